/*
 * Read walks one JSON object by hand and leaves the reader on its closing brace, as a
 * JsonConverter must. Write mirrors that shape. Both delegate the message value to one shared
 * ErrorMessageConverter instead of reading it as a plain string.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Reads and writes an error body in the engine's shape, <c>{"message": "..."}</c>, with the
    /// stack trace under "stacktrace" when there is one. Names are matched ignoring case.
    /// </summary>
    internal sealed class ErrorResponseConverter : JsonConverter<ErrorResponse>
    {
        /// <summary>
        /// One instance is shared by every Read and Write call of this converter.
        /// </summary>
        private static readonly ErrorMessageConverter MessageConverter = new();

        public override ErrorResponse Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // A bare string, array or number body fails here with a JsonException that names the
            // token found.
            if (reader.TokenType != JsonTokenType.StartObject)
            {
                throw new JsonException($"An error response must be a JSON object, not {reader.TokenType}.");
            }

            var response = new ErrorResponse();
            // The loop stops at EndObject, leaving the reader where the serializer expects it. A
            // repeated key overwrites the earlier value, so the last one wins.
            while (reader.Read() && reader.TokenType == JsonTokenType.PropertyName)
            {
                var name = reader.GetString();
                // Moves from the property name to its value token before the value is read.
                reader.Read();
                if (string.Equals(name, "message", StringComparison.OrdinalIgnoreCase))
                {
                    response.Message = MessageConverter.Read(ref reader, typeof(string), options);
                }
                else if (string.Equals(name, "stacktrace", StringComparison.OrdinalIgnoreCase))
                {
                    // GetString returns null for a JSON null and throws for a number, object or
                    // other non-string value.
                    response.Stacktrace = reader.GetString();
                }
                else
                {
                    // Skip passes over the whole value, including any nested objects or arrays, so
                    // unknown members do not break the loop.
                    reader.Skip();
                }
            }

            return response;
        }

        public override void Write(Utf8JsonWriter writer, ErrorResponse value, JsonSerializerOptions options)
        {
            writer.WriteStartObject();
            writer.WritePropertyName("message");
            MessageConverter.Write(writer, value.Message, options);
            // The stacktrace key is left out entirely when it is null, so the body then has only
            // message.
            if (value.Stacktrace != null)
            {
                writer.WriteString("stacktrace", value.Stacktrace);
            }
            writer.WriteEndObject();
        }
    }
}
