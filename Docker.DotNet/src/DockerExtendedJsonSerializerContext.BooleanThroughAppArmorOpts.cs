/*
 * Supplies System.Text.Json metadata for bool, bool?, byte[], float, three nested Docker context
 * types and AppArmorOpts, as one part of a serializer context. Each public property reads its
 * metadata from Options on first use and caches the cast result in a backing field. Each Create_
 * method builds that metadata, preferring any custom converter registered on the options at
 * runtime and otherwise using a built-in converter or object description. DockerContextMeta holds
 * Endpoints, which holds Docker, which holds a Host string, and their serialize handlers call down
 * that chain to write nested JSON objects without going through converters.
 */
using Docker.DotNet.Models;
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
#pragma warning disable CS9113 // Parameter is unread.
namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// The first read asks Options for bool metadata and stores it in _Boolean, so later reads
        /// return the same instance without another lookup; the cast assumes Options resolves a
        /// JsonTypeInfo&lt;bool&gt; for typeof(bool).
        /// </summary>
        public JsonTypeInfo<bool> Boolean => _Boolean ?? (_Boolean = (JsonTypeInfo<bool>)Options.GetTypeInfo(typeof(bool)));
        private JsonTypeInfo<bool> Create_Boolean(JsonSerializerOptions options)
        {
            // A converter for bool added to the options at runtime wins over the built-in one;
            // only when none is found is metadata built from BooleanConverter.
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out JsonTypeInfo<bool> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool>(options, JsonMetadataServices.BooleanConverter);
            }
            // Set on both branches, so metadata from a runtime custom converter also records this
            // context as the resolver it came from.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Same lazy caching as Boolean, keyed on typeof(bool?) and stored in _NullableBoolean.
        /// </summary>
        public JsonTypeInfo<bool?> NullableBoolean => _NullableBoolean ?? (_NullableBoolean = (JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?)));
        private JsonTypeInfo<bool?> Create_NullableBoolean(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool?>(options, out JsonTypeInfo<bool?> jsonTypeInfo))
            {
                // The nullable converter is built from the converter the options resolve for bool,
                // so JSON null maps to a null bool? and other values go through the bool
                // converter.
                JsonConverter<bool?> converter = JsonMetadataServices.GetNullableConverter<bool>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool?>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Cached the same way; byte[] is treated as a single value rather than as a collection of
        /// numbers.
        /// </summary>
        public JsonTypeInfo<byte[]> ByteArray => _ByteArray ?? (_ByteArray = (JsonTypeInfo<byte[]>)Options.GetTypeInfo(typeof(byte[])));
        private JsonTypeInfo<byte[]> Create_ByteArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<byte[]>(options, out JsonTypeInfo<byte[]> jsonTypeInfo))
            {
                // ByteArrayConverter reads and writes the array as one Base64 JSON string, not as
                // a JSON array of numbers.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<byte[]>(options, JsonMetadataServices.ByteArrayConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<float> Single => _Single ?? (_Single = (JsonTypeInfo<float>)Options.GetTypeInfo(typeof(float)));
        private JsonTypeInfo<float> Create_Single(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<float>(options, out JsonTypeInfo<float> jsonTypeInfo))
            {
                // float values use the built-in SingleConverter unless a runtime custom converter
                // was found above.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<float>(options, JsonMetadataServices.SingleConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<DockerConfig.DockerContextMeta> DockerContextMeta => _DockerContextMeta ?? (_DockerContextMeta = (JsonTypeInfo<DockerConfig.DockerContextMeta>)Options.GetTypeInfo(typeof(DockerConfig.DockerContextMeta)));
        /// <summary>
        /// Builds object metadata for DockerContextMeta; unlike bool or float it needs property,
        /// constructor and serialize-handler descriptions.
        /// </summary>
        private JsonTypeInfo<DockerConfig.DockerContextMeta> Create_DockerContextMeta(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<DockerConfig.DockerContextMeta>(options, out JsonTypeInfo<DockerConfig.DockerContextMeta> jsonTypeInfo))
            {
                // ObjectCreator is null because the type is built only through its one-argument
                // constructor: during deserialization args[0] holds the value read for the
                // endpoints parameter and is cast to DockerContextMetaEndpoints before the
                // constructor runs.
                JsonObjectInfoValues<DockerConfig.DockerContextMeta> objectInfo = new JsonObjectInfoValues<DockerConfig.DockerContextMeta>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new DockerConfig.DockerContextMeta((DockerConfig.DockerContextMetaEndpoints)args[0]),
                    PropertyMetadataInitializer = _ => DockerContextMetaPropInit(options),
                    ConstructorParameterMetadataInitializer = DockerContextMetaCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(DockerConfig.DockerContextMeta).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(DockerConfig.DockerContextMetaEndpoints) }, null),
                    SerializeHandler = DockerContextMetaSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<DockerConfig.DockerContextMeta>(options, objectInfo);
                // Null leaves number handling to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the single serialized property, Endpoints; with Setter null it cannot be
        /// assigned after construction, so its value reaches the object only through the
        /// constructor argument.
        /// </summary>
        private static JsonPropertyInfo[] DockerContextMetaPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];
            JsonPropertyInfoValues<DockerConfig.DockerContextMetaEndpoints> info0 = new JsonPropertyInfoValues<DockerConfig.DockerContextMetaEndpoints>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(DockerConfig.DockerContextMeta),
                Converter = null,
                Getter = static obj => ((DockerConfig.DockerContextMeta)obj).Endpoints,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Endpoints",
                JsonPropertyName = "Endpoints",
                AttributeProviderFactory = static () => typeof(DockerConfig.DockerContextMeta).GetProperty("Endpoints", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(DockerConfig.DockerContextMetaEndpoints), Type.EmptyTypes, null),
            };
            // The property metadata is bound to the same options that were passed to
            // Create_DockerContextMeta.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            return properties;
        }

        /// <summary>
        /// Writes DockerContextMeta directly: a null instance becomes JSON null, otherwise an
        /// object with one Endpoints member whose value the nested handler writes, so a null
        /// Endpoints appears as "Endpoints": null.
        /// </summary>
        private void DockerContextMetaSerializeHandler(Utf8JsonWriter writer, DockerConfig.DockerContextMeta? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_Endpoints);
            DockerContextMetaEndpointsSerializeHandler(writer, value.Endpoints);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Names the constructor parameter endpoints at position 0; System.Text.Json pairs it with
        /// the Endpoints property by a case-insensitive name match, and that is how the read value
        /// ends up in args[0].
        /// </summary>
        private static JsonParameterInfoValues[] DockerContextMetaCtorParamInit() =>
        [
            new()
            {
                Name = "endpoints",
                ParameterType = typeof(DockerConfig.DockerContextMetaEndpoints),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        ];
        /// <summary>
        /// Same lazy caching as the other properties, for DockerContextMetaEndpoints in
        /// _DockerContextMetaEndpoints.
        /// </summary>
        public JsonTypeInfo<DockerConfig.DockerContextMetaEndpoints> DockerContextMetaEndpoints => _DockerContextMetaEndpoints ?? (_DockerContextMetaEndpoints = (JsonTypeInfo<DockerConfig.DockerContextMetaEndpoints>)Options.GetTypeInfo(typeof(DockerConfig.DockerContextMetaEndpoints)));
        private JsonTypeInfo<DockerConfig.DockerContextMetaEndpoints> Create_DockerContextMetaEndpoints(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<DockerConfig.DockerContextMetaEndpoints>(options, out JsonTypeInfo<DockerConfig.DockerContextMetaEndpoints> jsonTypeInfo))
            {
                // As with DockerContextMeta, there is no parameterless creator; args[0] is the
                // value read for the docker parameter, cast to DockerContextMetaEndpointsDocker.
                JsonObjectInfoValues<DockerConfig.DockerContextMetaEndpoints> objectInfo = new JsonObjectInfoValues<DockerConfig.DockerContextMetaEndpoints>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new DockerConfig.DockerContextMetaEndpoints((DockerConfig.DockerContextMetaEndpointsDocker)args[0]),
                    PropertyMetadataInitializer = _ => DockerContextMetaEndpointsPropInit(options),
                    ConstructorParameterMetadataInitializer = DockerContextMetaEndpointsCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(DockerConfig.DockerContextMetaEndpoints).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(DockerConfig.DockerContextMetaEndpointsDocker) }, null),
                    SerializeHandler = DockerContextMetaEndpointsSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<DockerConfig.DockerContextMetaEndpoints>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// The CLR property is Docker but its JSON name is lowercase docker, so a full context meta
        /// serializes as {"Endpoints":{"docker":{"Host":"h"}}} while Endpoints and Host keep their
        /// capitals.
        /// </summary>
        private static JsonPropertyInfo[] DockerContextMetaEndpointsPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];
            JsonPropertyInfoValues<DockerConfig.DockerContextMetaEndpointsDocker> info0 = new JsonPropertyInfoValues<DockerConfig.DockerContextMetaEndpointsDocker>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(DockerConfig.DockerContextMetaEndpoints),
                Converter = null,
                Getter = static obj => ((DockerConfig.DockerContextMetaEndpoints)obj).Docker,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Docker",
                JsonPropertyName = "docker",
                AttributeProviderFactory = static () => typeof(DockerConfig.DockerContextMetaEndpoints).GetProperty("Docker", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(DockerConfig.DockerContextMetaEndpointsDocker), Type.EmptyTypes, null),
            };
            // The one property is read-only here too (Setter null), filled only through the
            // constructor.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            return properties;
        }

        /// <summary>
        /// Null writes JSON null; otherwise writes an object whose only member is docker and passes
        /// its value to the Docker-level handler.
        /// </summary>
        private void DockerContextMetaEndpointsSerializeHandler(Utf8JsonWriter writer, DockerConfig.DockerContextMetaEndpoints? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_docker);
            DockerContextMetaEndpointsDockerSerializeHandler(writer, value.Docker);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Parameter docker has the same name as the JSON property docker and matches the Docker
        /// property case-insensitively, so it receives the value read under that name.
        /// </summary>
        private static JsonParameterInfoValues[] DockerContextMetaEndpointsCtorParamInit() =>
        [
            new()
            {
                Name = "docker",
                ParameterType = typeof(DockerConfig.DockerContextMetaEndpointsDocker),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        ];
        /// <summary>
        /// Lazily cached metadata for the innermost type, DockerContextMetaEndpointsDocker.
        /// </summary>
        public JsonTypeInfo<DockerConfig.DockerContextMetaEndpointsDocker> DockerContextMetaEndpointsDocker => _DockerContextMetaEndpointsDocker ?? (_DockerContextMetaEndpointsDocker = (JsonTypeInfo<DockerConfig.DockerContextMetaEndpointsDocker>)Options.GetTypeInfo(typeof(DockerConfig.DockerContextMetaEndpointsDocker)));
        private JsonTypeInfo<DockerConfig.DockerContextMetaEndpointsDocker> Create_DockerContextMetaEndpointsDocker(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<DockerConfig.DockerContextMetaEndpointsDocker>(options, out JsonTypeInfo<DockerConfig.DockerContextMetaEndpointsDocker> jsonTypeInfo))
            {
                // Built only through its constructor that takes a string; args[0] is the Host
                // value read from JSON, cast to string.
                JsonObjectInfoValues<DockerConfig.DockerContextMetaEndpointsDocker> objectInfo = new JsonObjectInfoValues<DockerConfig.DockerContextMetaEndpointsDocker>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new DockerConfig.DockerContextMetaEndpointsDocker((string)args[0]),
                    PropertyMetadataInitializer = _ => DockerContextMetaEndpointsDockerPropInit(options),
                    ConstructorParameterMetadataInitializer = DockerContextMetaEndpointsDockerCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(DockerConfig.DockerContextMetaEndpointsDocker).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(string) }, null),
                    SerializeHandler = DockerContextMetaEndpointsDockerSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<DockerConfig.DockerContextMetaEndpointsDocker>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Host is the only property, a read-only string under the JSON name Host.
        /// </summary>
        private static JsonPropertyInfo[] DockerContextMetaEndpointsDockerPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];
            JsonPropertyInfoValues<string> info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(DockerConfig.DockerContextMetaEndpointsDocker),
                Converter = null,
                Getter = static obj => ((DockerConfig.DockerContextMetaEndpointsDocker)obj).Host,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Host",
                JsonPropertyName = "Host",
                AttributeProviderFactory = static () => typeof(DockerConfig.DockerContextMetaEndpointsDocker).GetProperty("Host", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Records that Host's getter is declared non-nullable; the serializer acts on this
            // only when the options are set to respect nullable annotations.
            properties[0].IsGetNullable = false;

            return properties;
        }

        /// <summary>
        /// Innermost handler of the chain: null writes JSON null, otherwise an object with a single
        /// Host string.
        /// </summary>
        private void DockerContextMetaEndpointsDockerSerializeHandler(Utf8JsonWriter writer, DockerConfig.DockerContextMetaEndpointsDocker? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // Utf8JsonWriter.WriteString writes JSON null for the value when Host is null.
            writer.WriteString(PropName_Host, value.Host);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The host parameter is declared non-nullable and has no default, so the constructor
        /// always takes an explicit value for it.
        /// </summary>
        private static JsonParameterInfoValues[] DockerContextMetaEndpointsDockerCtorParamInit() =>
        [
            new()
            {
                Name = "host",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        ];
        /// <summary>
        /// Cached like the other properties, in _AppArmorOpts.
        /// </summary>
        public JsonTypeInfo<AppArmorOpts> AppArmorOpts => _AppArmorOpts ?? (_AppArmorOpts = (JsonTypeInfo<AppArmorOpts>)Options.GetTypeInfo(typeof(AppArmorOpts)));
        private JsonTypeInfo<AppArmorOpts> Create_AppArmorOpts(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<AppArmorOpts>(options, out JsonTypeInfo<AppArmorOpts> jsonTypeInfo))
            {
                // Unlike the three context types, AppArmorOpts is created through its
                // parameterless constructor and its properties are then set one by one, so no
                // constructor parameter metadata is needed.
                JsonObjectInfoValues<AppArmorOpts> objectInfo = new JsonObjectInfoValues<AppArmorOpts>
                {
                    ObjectCreator = static () => new AppArmorOpts(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => AppArmorOptsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(AppArmorOpts).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null),
                    SerializeHandler = AppArmorOptsSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<AppArmorOpts>(options, objectInfo);
                // Null leaves number handling to the options, as for the other object types.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set whether the metadata came from a runtime custom converter or was built above.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS9113 // Parameter is unread.
