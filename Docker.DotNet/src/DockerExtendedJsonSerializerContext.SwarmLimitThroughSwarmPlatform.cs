/*
 * Provides System.Text.Json metadata and fast-path writers for SwarmLimit and SwarmNetwork, plus a
 * cached accessor for SwarmPlatform, as one part of a partial serializer context. Each public
 * property lazily asks Options for the type's JsonTypeInfo and keeps the result in a backing
 * field. Each Create_ method either takes the info from the runtime-converter helper or builds
 * object metadata: a parameterless creator, a deferred property initializer and a serialize
 * handler. The serialize handlers write JSON straight to a Utf8JsonWriter and pass nested values
 * to other handlers or cached type infos of the same context.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext
    {
        /// <summary>
        /// Typed entry point for SwarmLimit metadata. Callers use this instead of resolving the
        /// type through Options themselves.
        /// </summary>
        public JsonTypeInfo<SwarmLimit> SwarmLimit
        {
            // The ??= assignment means only the first read calls Options.GetTypeInfo, and later
            // reads return the cached field. If two threads read at the same moment, both may
            // resolve it, and whichever assignment runs last is kept.
            get => _SwarmLimit ??= (JsonTypeInfo<SwarmLimit>)Options.GetTypeInfo(typeof(SwarmLimit));
        }

        /// <summary>
        /// Builds the SwarmLimit type info for the given options. If the runtime-converter helper
        /// returns true, its info is used unchanged. Otherwise the object metadata below is
        /// assembled.
        /// </summary>
        private JsonTypeInfo<SwarmLimit> Create_SwarmLimit(JsonSerializerOptions options)
        {
            // jsonTypeInfo is only assigned by the helper's out parameter on this path, so the
            // branch below must assign it before the shared code after the if block uses it.
            if (!TryGetTypeInfoForRuntimeCustomConverter<SwarmLimit>(options, out JsonTypeInfo<SwarmLimit> jsonTypeInfo))
            {
                // SwarmLimit is built through its parameterless constructor, so both
                // constructor-parameter slots stay null. Property metadata is not produced here:
                // the initializer lambda calls SwarmLimitPropInit with the captured options only
                // when the serializer asks for properties, and it ignores its own argument.
                JsonObjectInfoValues<SwarmLimit> objectInfo = new JsonObjectInfoValues<SwarmLimit>
                {
                    ObjectCreator = static () => new SwarmLimit(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SwarmLimitPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(SwarmLimit).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
                        binder: null, Array.Empty<System.Type>(), modifiers: null),
                    SerializeHandler = SwarmLimitSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // Wraps the collected values into a JsonTypeInfo bound to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SwarmLimit>(options, objectInfo);
                // Null means no number-handling override at the type level. Each property below
                // also leaves NumberHandling null, so the options' setting applies throughout.
                jsonTypeInfo.NumberHandling = null;
            }

            // Runs on both paths, so a helper-supplied info is also tagged with this context as
            // the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the three long? properties of SwarmLimit: NanoCPUs, MemoryBytes and Pids. Each
        /// entry gives a static getter and setter that cast the boxed object to SwarmLimit. Each
        /// JSON name equals the CLR property name. Each AttributeProviderFactory looks the property
        /// up by reflection only when attribute data is requested.
        /// </summary>
        private static JsonPropertyInfo[] SwarmLimitPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties =
            [
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<long?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmLimit),
                    Converter = null,
                    Getter = static obj => ((SwarmLimit)obj).NanoCPUs,
                    Setter = static (obj, value) => ((SwarmLimit)obj).NanoCPUs = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "NanoCPUs",
                    JsonPropertyName = "NanoCPUs",
                    AttributeProviderFactory = static () => typeof(SwarmLimit).GetProperty("NanoCPUs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(long?), types: Array.Empty<System.Type>(), modifiers: null),
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<long?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmLimit),
                    Converter = null,
                    Getter = static obj => ((SwarmLimit)obj).MemoryBytes,
                    Setter = static (obj, value) => ((SwarmLimit)obj).MemoryBytes = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "MemoryBytes",
                    JsonPropertyName = "MemoryBytes",
                    AttributeProviderFactory = static () => typeof(SwarmLimit).GetProperty("MemoryBytes", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(long?), types: Array.Empty<System.Type>(), modifiers: null),
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<long?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmLimit),
                    Converter = null,
                    Getter = static obj => ((SwarmLimit)obj).Pids,
                    Setter = static (obj, value) => ((SwarmLimit)obj).Pids = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Pids",
                    JsonPropertyName = "Pids",
                    AttributeProviderFactory = static () => typeof(SwarmLimit).GetProperty("Pids", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(long?), types: Array.Empty<System.Type>(), modifiers: null),
                }),
            ];

            // The array order is NanoCPUs, MemoryBytes, Pids. This matches the order used by
            // SwarmLimitSerializeHandler.
            return properties;
        }

        /// <summary>
        /// Fast-path writer that emits SwarmLimit without going through property metadata. A null
        /// instance becomes a bare JSON null. Otherwise all three properties are written in a fixed
        /// order.
        /// </summary>
        private void SwarmLimitSerializeHandler(Utf8JsonWriter writer, SwarmLimit? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Every property is written even when it is null, because no ignore condition is
            // checked. With NanoCPUs = 500000000 and both other values null, the output is
            // {"NanoCPUs":500000000,"MemoryBytes":null,"Pids":null}.
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_NanoCPUs);
            // Each long? value goes through the NullableInt64 type info. That info writes the
            // number, or null when the value has none.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.NanoCPUs, NullableInt64);
            writer.WritePropertyName(PropName_MemoryBytes);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.MemoryBytes, NullableInt64);
            writer.WritePropertyName(PropName_Pids);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Pids, NullableInt64);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Typed entry point for SwarmNetwork metadata. It caches the same way as the SwarmLimit
        /// property.
        /// </summary>
        public JsonTypeInfo<SwarmNetwork> SwarmNetwork
        {
            // Same lazy pattern as above: Options resolves the info once, and the _SwarmNetwork
            // field holds it afterwards.
            get => _SwarmNetwork ??= (JsonTypeInfo<SwarmNetwork>)Options.GetTypeInfo(typeof(SwarmNetwork));
        }

        /// <summary>
        /// Follows the same steps as Create_SwarmLimit: use the helper's info if it reports
        /// success, otherwise build object metadata with a parameterless creator, deferred
        /// properties and SwarmNetworkSerializeHandler. Either way, this context is set as the
        /// originating resolver.
        /// </summary>
        private JsonTypeInfo<SwarmNetwork> Create_SwarmNetwork(JsonSerializerOptions options)
        {
            // On the helper path, the rest of the metadata below is skipped and only
            // OriginatingResolver is set.
            if (!TryGetTypeInfoForRuntimeCustomConverter<SwarmNetwork>(options, out JsonTypeInfo<SwarmNetwork> jsonTypeInfo))
            {
                // There is no parameterized constructor, so deserialization creates an empty
                // SwarmNetwork and then fills it through the property setters from
                // SwarmNetworkPropInit.
                JsonObjectInfoValues<SwarmNetwork> objectInfo = new JsonObjectInfoValues<SwarmNetwork>
                {
                    ObjectCreator = static () => new SwarmNetwork(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SwarmNetworkPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(SwarmNetwork).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
                        binder: null, Array.Empty<System.Type>(), modifiers: null),
                    SerializeHandler = SwarmNetworkSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SwarmNetwork>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes seven SwarmNetwork properties in this order: ID (string?), Version, CreatedAt
        /// and UpdatedAt (DateTime?), Spec, DriverState and IPAMOptions. As for SwarmLimit, each
        /// entry pairs a casting getter and setter with a JSON name equal to the CLR name.
        /// </summary>
        private static JsonPropertyInfo[] SwarmNetworkPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties =
            [
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmNetwork),
                    Converter = null,
                    Getter = static obj => ((SwarmNetwork)obj).ID,
                    Setter = static (obj, value) => ((SwarmNetwork)obj).ID = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "ID",
                    JsonPropertyName = "ID",
                    AttributeProviderFactory = static () => typeof(SwarmNetwork).GetProperty("ID", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<System.Type>(), modifiers: null),
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<Models.Version>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmNetwork),
                    Converter = null,
                    Getter = static obj => ((SwarmNetwork)obj).Version,
                    Setter = static (obj, value) => ((SwarmNetwork)obj).Version = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Version",
                    JsonPropertyName = "Version",
                    AttributeProviderFactory = static () => typeof(SwarmNetwork).GetProperty("Version", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(Models.Version), types: Array.Empty<System.Type>(), modifiers: null),
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<DateTime?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmNetwork),
                    Converter = null,
                    Getter = static obj => ((SwarmNetwork)obj).CreatedAt,
                    Setter = static (obj, value) => ((SwarmNetwork)obj).CreatedAt = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "CreatedAt",
                    JsonPropertyName = "CreatedAt",
                    AttributeProviderFactory = static () => typeof(SwarmNetwork).GetProperty("CreatedAt", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(DateTime?), types: Array.Empty<System.Type>(), modifiers: null),
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<DateTime?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmNetwork),
                    Converter = null,
                    Getter = static obj => ((SwarmNetwork)obj).UpdatedAt,
                    Setter = static (obj, value) => ((SwarmNetwork)obj).UpdatedAt = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "UpdatedAt",
                    JsonPropertyName = "UpdatedAt",
                    AttributeProviderFactory = static () => typeof(SwarmNetwork).GetProperty("UpdatedAt", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(DateTime?), types: Array.Empty<System.Type>(), modifiers: null),
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<NetworkSpec>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmNetwork),
                    Converter = null,
                    Getter = static obj => ((SwarmNetwork)obj).Spec,
                    Setter = static (obj, value) => ((SwarmNetwork)obj).Spec = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Spec",
                    JsonPropertyName = "Spec",
                    AttributeProviderFactory = static () => typeof(SwarmNetwork).GetProperty("Spec", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(NetworkSpec), types: Array.Empty<System.Type>(), modifiers: null),
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<SwarmDriver>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmNetwork),
                    Converter = null,
                    Getter = static obj => ((SwarmNetwork)obj).DriverState,
                    Setter = static (obj, value) => ((SwarmNetwork)obj).DriverState = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "DriverState",
                    JsonPropertyName = "DriverState",
                    AttributeProviderFactory = static () => typeof(SwarmNetwork).GetProperty("DriverState", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(SwarmDriver), types: Array.Empty<System.Type>(), modifiers: null),
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<IPAMOptions>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmNetwork),
                    Converter = null,
                    Getter = static obj => ((SwarmNetwork)obj).IPAMOptions,
                    Setter = static (obj, value) => ((SwarmNetwork)obj).IPAMOptions = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "IPAMOptions",
                    JsonPropertyName = "IPAMOptions",
                    AttributeProviderFactory = static () => typeof(SwarmNetwork).GetProperty("IPAMOptions", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(IPAMOptions), types: Array.Empty<System.Type>(), modifiers: null),
                }),
            ];

            // Index 0 is the ID entry because of the array order above. Inserting or reordering
            // entries would move these flags onto a different property. Marking the getter and
            // setter as not nullable lets the serializer reject a null ID, but only when the
            // options enforce nullable annotations.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Fast-path writer for SwarmNetwork. A null instance is written as JSON null. Otherwise
        /// the seven properties are written in the same order as the metadata array. Nested objects
        /// go directly to their own serialize handlers, and DateTime? values go through the
        /// NullableDateTime type info.
        /// </summary>
        private void SwarmNetworkSerializeHandler(Utf8JsonWriter writer, SwarmNetwork? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Utf8JsonWriter.WriteString writes a JSON null for a null string, so a missing ID
            // still produces an "ID" property rather than being omitted.
            writer.WriteString(PropName_ID, value.ID);
            writer.WritePropertyName(PropName_Version);
            // The property name is written before the nested handler runs. That handler therefore
            // has to produce exactly one JSON value, including when value.Version is null, or the
            // object would be malformed.
            VersionSerializeHandler(writer, value.Version);
            writer.WritePropertyName(PropName_CreatedAt);
            // CreatedAt and UpdatedAt use the NullableDateTime info, so a DateTime? without a
            // value becomes null and a set value is written in the format that info produces.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.CreatedAt, NullableDateTime);
            writer.WritePropertyName(PropName_UpdatedAt);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.UpdatedAt, NullableDateTime);
            writer.WritePropertyName(PropName_Spec);
            // Spec, DriverState and IPAMOptions follow the same pattern as Version: a property
            // name, then a direct call to that type's handler with a possibly null value.
            NetworkSpecSerializeHandler(writer, value.Spec);
            writer.WritePropertyName(PropName_DriverState);
            SwarmDriverSerializeHandler(writer, value.DriverState);
            writer.WritePropertyName(PropName_IPAMOptions);
            IPAMOptionsSerializeHandler(writer, value.IPAMOptions);
            // Closes the object opened at the start. Every path between WriteStartObject and this
            // call writes name and value pairs, which keeps the writer's nesting balanced.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Typed entry point for SwarmPlatform metadata. Like the others, it resolves the info once
        /// through Options.
        /// </summary>
        public JsonTypeInfo<SwarmPlatform> SwarmPlatform
        {
            // The cast relies on Options.GetTypeInfo returning an info whose runtime type is
            // JsonTypeInfo<SwarmPlatform> for this type. If it returned anything else, the cast
            // would throw InvalidCastException on first access.
            get => _SwarmPlatform ??= (JsonTypeInfo<SwarmPlatform>)Options.GetTypeInfo(typeof(SwarmPlatform));
        }
    }
}
