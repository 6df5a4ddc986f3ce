/*
 * Supplies System.Text.Json metadata and direct writers for several Docker model types inside a
 * partial serializer context. For each type, a public property caches the JsonTypeInfo that
 * Options.GetTypeInfo returns on first use. A Create_ method builds that info, unless a converter
 * registered at runtime takes over, by wiring a parameterless constructor, a deferred property
 * initializer and a serialize handler. The PropInit methods describe each property's getter,
 * setter and JSON name for reading and metadata-driven writing. The SerializeHandler methods write
 * the same properties straight to a Utf8JsonWriter in the same order, using the PropName_ values
 * and nested type infos such as NullableBoolean.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;
#nullable disable
namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Describes the five BindOptions properties, each with a getter, a setter and a JSON name
        /// equal to the CLR name. The array length must match the number of slots filled below, or
        /// an unset slot stays null in the returned array. The slot order matches the write order
        /// in BindOptionsSerializeHandler, so a property added here must also be added there.
        /// </summary>
        private static JsonPropertyInfo[] BindOptionsPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[5];
            // A null Converter means the options' default converter for string is used, and a null
            // IgnoreCondition leaves ignoring to the options' DefaultIgnoreCondition. The
            // AttributeProviderFactory looks the property up by name and type through reflection,
            // and only when attribute data is asked for.
            JsonPropertyInfoValues<string> values = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BindOptions),
                Converter = null,
                Getter = static obj => ((BindOptions)obj).Propagation,
                Setter = static (obj, value) => ((BindOptions)obj).Propagation = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Propagation",
                JsonPropertyName = "Propagation",
                AttributeProviderFactory = static () => typeof(BindOptions).GetProperty("Propagation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            // CreatePropertyInfo binds these values to the given options, so the descriptor
            // honours that instance's settings, such as naming and number handling, where the
            // values leave them unset.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, values);
            // The four flags that follow are bool? rather than bool, so an absent or null JSON
            // value stays null instead of becoming false.
            JsonPropertyInfoValues<bool?> values2 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BindOptions),
                Converter = null,
                Getter = static obj => ((BindOptions)obj).NonRecursive,
                Setter = static (obj, value) => ((BindOptions)obj).NonRecursive = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "NonRecursive",
                JsonPropertyName = "NonRecursive",
                AttributeProviderFactory = static () => typeof(BindOptions).GetProperty("NonRecursive", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, values2);
            JsonPropertyInfoValues<bool?> values3 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BindOptions),
                Converter = null,
                Getter = static obj => ((BindOptions)obj).CreateMountpoint,
                Setter = static (obj, value) => ((BindOptions)obj).CreateMountpoint = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "CreateMountpoint",
                JsonPropertyName = "CreateMountpoint",
                AttributeProviderFactory = static () => typeof(BindOptions).GetProperty("CreateMountpoint", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, values3);
            JsonPropertyInfoValues<bool?> values4 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BindOptions),
                Converter = null,
                Getter = static obj => ((BindOptions)obj).ReadOnlyNonRecursive,
                Setter = static (obj, value) => ((BindOptions)obj).ReadOnlyNonRecursive = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "ReadOnlyNonRecursive",
                JsonPropertyName = "ReadOnlyNonRecursive",
                AttributeProviderFactory = static () => typeof(BindOptions).GetProperty("ReadOnlyNonRecursive", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, values4);
            JsonPropertyInfoValues<bool?> values5 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BindOptions),
                Converter = null,
                Getter = static obj => ((BindOptions)obj).ReadOnlyForceRecursive,
                Setter = static (obj, value) => ((BindOptions)obj).ReadOnlyForceRecursive = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "ReadOnlyForceRecursive",
                JsonPropertyName = "ReadOnlyForceRecursive",
                AttributeProviderFactory = static () => typeof(BindOptions).GetProperty("ReadOnlyForceRecursive", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, values5);
            // The caller receives exactly five descriptors: Propagation, NonRecursive,
            // CreateMountpoint, ReadOnlyNonRecursive and ReadOnlyForceRecursive.
            return properties;
        }
        /// <summary>
        /// Writes a BindOptions without going through per-property metadata. A null instance
        /// becomes the JSON literal null rather than an empty object.
        /// </summary>
        private void BindOptionsSerializeHandler(Utf8JsonWriter writer, BindOptions value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            // Every property is written even when it is null. For example, new BindOptions {
            // Propagation = "x" } produces
            // {"Propagation":"x","NonRecursive":null,"CreateMountpoint":null,"ReadOnlyNonRecursive":null,"ReadOnlyForceRecursive":null}.
            writer.WriteStartObject();
            // Utf8JsonWriter.WriteString writes JSON null when the string is null, so a missing
            // Propagation still yields its key.
            writer.WriteString(PropName_Propagation, value.Propagation);
            writer.WritePropertyName(PropName_NonRecursive);
            // The bool? goes through the NullableBoolean type info, which emits true, false or
            // null. The property name has to be written first because Serialize writes only a
            // value at this point.
            JsonSerializer.Serialize(writer, value.NonRecursive, NullableBoolean);
            writer.WritePropertyName(PropName_CreateMountpoint);
            JsonSerializer.Serialize(writer, value.CreateMountpoint, NullableBoolean);
            writer.WritePropertyName(PropName_ReadOnlyNonRecursive);
            JsonSerializer.Serialize(writer, value.ReadOnlyNonRecursive, NullableBoolean);
            writer.WritePropertyName(PropName_ReadOnlyForceRecursive);
            JsonSerializer.Serialize(writer, value.ReadOnlyForceRecursive, NullableBoolean);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Lazily caches the BuildIdentity type info. Without a lock, two threads may both call
        /// GetTypeInfo the first time, and the field simply keeps whichever result is assigned
        /// last.
        /// </summary>
        public JsonTypeInfo<BuildIdentity> BuildIdentity
        {
            get
            {
                return _BuildIdentity ?? (_BuildIdentity = (JsonTypeInfo<BuildIdentity>)Options.GetTypeInfo(typeof(BuildIdentity)));
            }
        }
        /// <summary>
        /// Returns the type info from TryGetTypeInfoForRuntimeCustomConverter when a converter is
        /// registered at runtime for BuildIdentity, and otherwise builds object metadata. Either
        /// way, OriginatingResolver is set afterwards so the info records this context as its
        /// source.
        /// </summary>
        private JsonTypeInfo<BuildIdentity> Create_BuildIdentity(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<BuildIdentity>(options, out JsonTypeInfo<BuildIdentity> jsonTypeInfo))
            {
                // ObjectCreator requires a parameterless constructor. PropertyMetadataInitializer
                // ignores its argument and captures options, so the property list is only built
                // when the serializer first needs it.
                JsonObjectInfoValues<BuildIdentity> objectInfo = new JsonObjectInfoValues<BuildIdentity>
                {
                    ObjectCreator = () => new BuildIdentity(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => BuildIdentityPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(BuildIdentity).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = BuildIdentitySerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<BuildIdentity>(options, objectInfo);
                // A null NumberHandling makes the type inherit the number handling set on the
                // options.
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes the two BuildIdentity properties, Ref and CreatedAt, with JSON names identical
        /// to their CLR names.
        /// </summary>
        private static JsonPropertyInfo[] BuildIdentityPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
            JsonPropertyInfoValues<string> values = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BuildIdentity),
                Converter = null,
                Getter = static obj => ((BuildIdentity)obj).Ref,
                Setter = static (obj, value) => ((BuildIdentity)obj).Ref = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Ref",
                JsonPropertyName = "Ref",
                AttributeProviderFactory = static () => typeof(BuildIdentity).GetProperty("Ref", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, values);
            // CreatedAt is a DateTime?, so it uses the default DateTime converter, which reads and
            // writes ISO 8601 text, and it stays null when the JSON value is null.
            JsonPropertyInfoValues<DateTime?> values2 = new JsonPropertyInfoValues<DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BuildIdentity),
                Converter = null,
                Getter = static obj => ((BuildIdentity)obj).CreatedAt,
                Setter = static (obj, value) => ((BuildIdentity)obj).CreatedAt = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "CreatedAt",
                JsonPropertyName = "CreatedAt",
                AttributeProviderFactory = static () => typeof(BuildIdentity).GetProperty("CreatedAt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(DateTime?), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, values2);
            return properties;
        }
        /// <summary>
        /// Writes {"Ref":...,"CreatedAt":...} with both keys always present. A null Ref or
        /// CreatedAt becomes JSON null, and a null instance becomes the null literal.
        /// </summary>
        private void BuildIdentitySerializeHandler(Utf8JsonWriter writer, BuildIdentity value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WriteString(PropName_Ref, value.Ref);
            writer.WritePropertyName(PropName_CreatedAt);
            // NullableDateTime serializes the nullable value, so CreatedAt = null writes null
            // instead of a default date.
            JsonSerializer.Serialize(writer, value.CreatedAt, NullableDateTime);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Same lazy caching pattern as BuildIdentity, keyed on the ClusterOptions type.
        /// </summary>
        public JsonTypeInfo<ClusterOptions> ClusterOptions
        {
            get
            {
                return _ClusterOptions ?? (_ClusterOptions = (JsonTypeInfo<ClusterOptions>)Options.GetTypeInfo(typeof(ClusterOptions)));
            }
        }
        /// <summary>
        /// Builds the ClusterOptions info the same way as Create_BuildIdentity, with a
        /// parameterless creator, deferred properties and a direct serialize handler, unless a
        /// converter registered at runtime for the type takes over.
        /// </summary>
        private JsonTypeInfo<ClusterOptions> Create_ClusterOptions(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ClusterOptions>(options, out JsonTypeInfo<ClusterOptions> jsonTypeInfo))
            {
                JsonObjectInfoValues<ClusterOptions> objectInfo = new JsonObjectInfoValues<ClusterOptions>
                {
                    ObjectCreator = () => new ClusterOptions(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ClusterOptionsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(ClusterOptions).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ClusterOptionsSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ClusterOptions>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// ClusterOptions exposes no serializable properties, so reading any JSON object yields a
        /// fresh ClusterOptions. Under the default unmapped-member handling, every incoming key is
        /// skipped.
        /// </summary>
        private static JsonPropertyInfo[] ClusterOptionsPropInit(JsonSerializerOptions options)
        {
            return new JsonPropertyInfo[0];
        }
        /// <summary>
        /// With no properties to emit, a non-null instance always serializes as the empty object
        /// {}, and a null one as null.
        /// </summary>
        private void ClusterOptionsSerializeHandler(Utf8JsonWriter writer, ClusterOptions value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WriteEndObject();
        }
        /// <summary>
        /// Caches the ConfigReference type info on first access, just as the properties above do.
        /// </summary>
        public JsonTypeInfo<ConfigReference> ConfigReference
        {
            get
            {
                return _ConfigReference ?? (_ConfigReference = (JsonTypeInfo<ConfigReference>)Options.GetTypeInfo(typeof(ConfigReference)));
            }
        }
        /// <summary>
        /// Resolves ConfigReference metadata: a converter registered at runtime wins, and otherwise
        /// the object info below is built. OriginatingResolver is then set to this context in both
        /// cases.
        /// </summary>
        private JsonTypeInfo<ConfigReference> Create_ConfigReference(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ConfigReference>(options, out JsonTypeInfo<ConfigReference> jsonTypeInfo))
            {
                JsonObjectInfoValues<ConfigReference> objectInfo = new JsonObjectInfoValues<ConfigReference>
                {
                    ObjectCreator = () => new ConfigReference(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ConfigReferencePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(ConfigReference).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ConfigReferenceSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ConfigReference>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes the single ConfigReference property, Network, whose JSON name is also
        /// "Network".
        /// </summary>
        private static JsonPropertyInfo[] ConfigReferencePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];
            JsonPropertyInfoValues<string> values = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ConfigReference),
                Converter = null,
                Getter = static obj => ((ConfigReference)obj).Network,
                Setter = static (obj, value) => ((ConfigReference)obj).Network = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Network",
                JsonPropertyName = "Network",
                AttributeProviderFactory = static () => typeof(ConfigReference).GetProperty("Network", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, values);
            // Marks Network as non-nullable for both reading and writing. When the options set
            // RespectNullableAnnotations, a JSON null read into Network, or a null Network met by
            // metadata-driven writing, raises a JsonException; with that setting off, these flags
            // change nothing.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            return properties;
        }
        /// <summary>
        /// Writes a ConfigReference as a one-key object, for example {"Network":"n"}, or the null
        /// literal when the instance itself is null.
        /// </summary>
        private void ConfigReferenceSerializeHandler(Utf8JsonWriter writer, ConfigReference value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // This path calls WriteString directly and does not consult the nullability flags set
            // in ConfigReferencePropInit.
            writer.WriteString(PropName_Network, value.Network);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Exposes the ConfigReferenceFileTarget type info through the same first-use cache, so
        /// every caller after the first gets the stored instance without asking Options again.
        /// </summary>
        public JsonTypeInfo<ConfigReferenceFileTarget> ConfigReferenceFileTarget
        {
            get
            {
                return _ConfigReferenceFileTarget ?? (_ConfigReferenceFileTarget = (JsonTypeInfo<ConfigReferenceFileTarget>)Options.GetTypeInfo(typeof(ConfigReferenceFileTarget)));
            }
        }
    }
}
