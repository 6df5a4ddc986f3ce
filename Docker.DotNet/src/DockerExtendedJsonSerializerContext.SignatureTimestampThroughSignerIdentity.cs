/*
 * Builds System.Text.Json metadata for the SignatureTimestamp and SignerIdentity models on this
 * serializer context. Each Create_ method either takes the type info from a converter found at
 * runtime or assembles object metadata from a parameterless constructor, a deferred property
 * initializer and a direct write handler. The property initializer gives per-member getters,
 * setters and names for reading and writing. The serialize handler writes members in a fixed order
 * using the PropName_ fields shared across the context. The SignerIdentity property caches its
 * type info in _SignerIdentity after the first lookup through Options.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker;
using Docker.DotNet.Models;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// If the runtime-converter check succeeds, no object metadata is built here. Either way,
        /// the result is tagged with this context before it is returned.
        /// </summary>
        private JsonTypeInfo<SignatureTimestamp> Create_SignatureTimestamp(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<SignatureTimestamp>(options, out JsonTypeInfo<SignatureTimestamp> jsonTypeInfo))
            {
                // The parameterized creator is null, so deserialization creates an empty instance
                // and then fills it through the property setters.
                JsonObjectInfoValues<SignatureTimestamp> objectInfo = new JsonObjectInfoValues<SignatureTimestamp>
                {
                    ObjectCreator = () => new SignatureTimestamp(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SignatureTimestampPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(SignatureTimestamp).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = SignatureTimestampSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                // A null NumberHandling leaves this type on whatever number handling the options
                // specify, rather than overriding it.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // This runs on both branches, so type info from the runtime-converter path also
            // reports this context as its origin.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Produces three descriptors in the order Type, URI, Timestamp. JSON names equal the CLR
        /// names, so a key such as "uri" matches "URI" only if the options make name matching
        /// case-insensitive.
        /// </summary>
        private static JsonPropertyInfo[] SignatureTimestampPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SignatureTimestamp),
                Converter = null,
                Getter = static obj => ((SignatureTimestamp)obj).Type,
                Setter = static (obj, value) => ((SignatureTimestamp)obj).Type = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Type",
                JsonPropertyName = "Type",
                AttributeProviderFactory = static () => typeof(SignatureTimestamp).GetProperty("Type", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Both strings are marked non-nullable. The serializer checks these flags only when
            // the options turn on nullable-annotation enforcement.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SignatureTimestamp),
                Converter = null,
                Getter = static obj => ((SignatureTimestamp)obj).URI,
                Setter = static (obj, value) => ((SignatureTimestamp)obj).URI = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "URI",
                JsonPropertyName = "URI",
                AttributeProviderFactory = static () => typeof(SignatureTimestamp).GetProperty("URI", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            // URI follows the same non-nullable rule as Type.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new JsonPropertyInfoValues<DateTime>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SignatureTimestamp),
                Converter = null,
                Getter = static obj => ((SignatureTimestamp)obj).Timestamp,
                Setter = static (obj, value) => ((SignatureTimestamp)obj).Timestamp = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Timestamp",
                JsonPropertyName = "Timestamp",
                AttributeProviderFactory = static () => typeof(SignatureTimestamp).GetProperty("Timestamp", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(DateTime), global::System.Array.Empty<global::System.Type>(), null)
            };
            // DateTime is a value type, so no nullability flags are set for this member.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<DateTime>(options, info2);

            return properties;
        }

        /// <summary>
        /// Writes the object straight to the writer without walking the property descriptors. The
        /// key order here matches the order in SignatureTimestampPropInit.
        /// </summary>
        private void SignatureTimestampSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.SignatureTimestamp? value)
        {
            // A null model becomes the JSON literal null rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Utf8JsonWriter writes a JSON null for a null string, so a missing Type or URI still
            // yields its key.
            writer.WriteString(PropName_Type, value.Type);
            writer.WriteString(PropName_URI, value.URI);
            // The DateTime overload writes an ISO 8601 string. For example, a UTC value comes out
            // in the form 2020-01-02T03:04:05Z, with a fractional part only when the ticks are
            // non-zero.
            writer.WriteString(PropName_Timestamp, value.Timestamp);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The first read resolves through Options.GetTypeInfo and casts to the typed form. Later
        /// reads return the value stored in _SignerIdentity.
        /// </summary>
        public JsonTypeInfo<SignerIdentity> SignerIdentity
        {
            get => _SignerIdentity ??= (JsonTypeInfo<SignerIdentity>)Options.GetTypeInfo(typeof(SignerIdentity));
        }

        /// <summary>
        /// Follows the same steps as Create_SignatureTimestamp, taking its members from
        /// SignerIdentityPropInit and its write path from SignerIdentitySerializeHandler.
        /// </summary>
        private JsonTypeInfo<SignerIdentity> Create_SignerIdentity(JsonSerializerOptions options)
        {
            // When a runtime converter applies, it replaces the object metadata and handler
            // assembled below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<SignerIdentity>(options, out JsonTypeInfo<SignerIdentity> jsonTypeInfo))
            {
                JsonObjectInfoValues<SignerIdentity> objectInfo = new JsonObjectInfoValues<SignerIdentity>
                {
                    ObjectCreator = () => new SignerIdentity(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SignerIdentityPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(SignerIdentity).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = SignerIdentitySerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                // The object metadata is fixed here, but its properties appear only when the
                // initializer callback runs.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Stamping this context as the origin lets type info be traced back to this resolver,
            // even when it came from the converter branch.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
