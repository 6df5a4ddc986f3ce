/*
 * Holds an error's numeric code and message text from the lowercase JSON keys code and message.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    public class JSONMessageError
    {
        [JsonPropertyName("code")]
        public long Code { get; set; }

        [JsonPropertyName("message")]
        public string Message { get; set; }
    }
}
