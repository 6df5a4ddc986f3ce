/*
 * Supplies System.Text.Json metadata and serialization code for the Docker node models.
 * NodeDescriptionPropInit builds one property descriptor per NodeDescription property, with
 * getters, setters and names fixed at compile time. NodeDescriptionSerializeHandler writes the
 * same properties in the same order straight to a Utf8JsonWriter. It hands each nested value to
 * that type's own handler. Create_NodeListResponse builds the object metadata for NodeListResponse
 * from a creator, a property initializer and a serialize handler. The NodeListResponse property
 * fetches that metadata through Options once and caches it in a field.
 */
using System;


namespace Docker.DotNet {
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using Docker.DotNet.Models;
    using Models = global::Docker.DotNet.Models;
    using DockerConfig = global::Docker.DotNet.DockerConfig;

    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IList<string>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, bool>>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IDictionary<string, string>))]
    [JsonSerializable(typeof(Models.SwarmConfig[]))]
    [JsonSerializable(typeof(Models.ContainerFileSystemChangeResponse[]))]
    [JsonSerializable(typeof(Models.ContainerListResponse[]))]
    [JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, string>[]))]
    [JsonSerializable(typeof(Models.ImageHistoryResponse[]))]
    [JsonSerializable(typeof(Models.ImagesListResponse[]))]
    [JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, Models.AuthConfig>))]
    [JsonSerializable(typeof(Models.ImageSearchResponse[]))]
    [JsonSerializable(typeof(Models.NetworkResponse[]))]
    [JsonSerializable(typeof(Models.PluginPrivilege[]))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IList<Models.PluginPrivilege>))]
    [JsonSerializable(typeof(Models.Plugin[]))]
    [JsonSerializable(typeof(Models.Secret[]))]
    [JsonSerializable(typeof(Models.NodeListResponse[]))]
    [JsonSerializable(typeof(Models.SwarmService[]))]
    [JsonSerializable(typeof(Models.TaskResponse[]))]
    [JsonSerializable(typeof(DockerConfig.DockerContextMeta))]
    sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver {
        // Returns the property descriptors for NodeDescription in one fixed order, Hostname to
        // CSIInfo. The serialize handler below writes the properties in this same order, so
        // adding, removing or reordering a property means changing both places.
        private static JsonPropertyInfo[] NodeDescriptionPropInit(JsonSerializerOptions options) {
            // The length must equal the number of descriptors filled below. With six properties,
            // indices 0 to 5 are all used, and a seventh property would need a larger array.
            var props = new JsonPropertyInfo[6];

            // The getter and setter cast the untyped object to NodeDescription, so this descriptor
            // only works for instances of that type. A null Converter leaves the converter for
            // string to be resolved from the options.
            var info0 = new JsonPropertyInfoValues<string>() {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NodeDescription),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.NodeDescription)obj).Hostname,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NodeDescription)obj).Hostname = value,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = default,
                NumberHandling = default,
                PropertyName = "Hostname",
                JsonPropertyName = "Hostname",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NodeDescription).GetProperty("Hostname", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Turns the raw values into a JsonPropertyInfo bound to the given options. Both the
            // JSON name and the CLR name are "Hostname", so no renaming policy is baked in here.
            props[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Platform is a nested object, so its converter comes from the options through the
            // metadata registered for SwarmPlatform.
            var info1 = new JsonPropertyInfoValues<Models.SwarmPlatform>() {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NodeDescription),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.NodeDescription)obj).Platform,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NodeDescription)obj).Platform = value,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = default,
                NumberHandling = default,
                PropertyName = "Platform",
                JsonPropertyName = "Platform",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NodeDescription).GetProperty("Platform", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.SwarmPlatform), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 1 keeps the descriptor array in the same order as the writes in
            // NodeDescriptionSerializeHandler.
            props[1] = JsonMetadataServices.CreatePropertyInfo<Models.SwarmPlatform>(options, info1);

            // Resources is a nested object, handled the same way as Platform.
            var info2 = new JsonPropertyInfoValues<Models.SwarmResources>() {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NodeDescription),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.NodeDescription)obj).Resources,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NodeDescription)obj).Resources = value,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = default,
                NumberHandling = default,
                PropertyName = "Resources",
                JsonPropertyName = "Resources",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NodeDescription).GetProperty("Resources", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.SwarmResources), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[2] = JsonMetadataServices.CreatePropertyInfo<Models.SwarmResources>(options, info2);

            // Engine is a nested object, handled the same way as Platform.
            var info3 = new JsonPropertyInfoValues<Models.EngineDescription>() {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NodeDescription),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.NodeDescription)obj).Engine,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NodeDescription)obj).Engine = value,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = default,
                NumberHandling = default,
                PropertyName = "Engine",
                JsonPropertyName = "Engine",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NodeDescription).GetProperty("Engine", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.EngineDescription), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[3] = JsonMetadataServices.CreatePropertyInfo<Models.EngineDescription>(options, info3);

            // The TLSInfo property and its type share one name, and the property lookup in
            // AttributeProviderFactory passes that type as the expected return type.
            var info4 = new JsonPropertyInfoValues<Models.TLSInfo>() {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NodeDescription),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.NodeDescription)obj).TLSInfo,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NodeDescription)obj).TLSInfo = value,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = default,
                NumberHandling = default,
                PropertyName = "TLSInfo",
                JsonPropertyName = "TLSInfo",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NodeDescription).GetProperty("TLSInfo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.TLSInfo), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[4] = JsonMetadataServices.CreatePropertyInfo<Models.TLSInfo>(options, info4);

            // CSIInfo is declared as IList of NodeCSIInfo, so the options must be able to resolve
            // metadata for that interface type when it is read or written.
            var info5 = new JsonPropertyInfoValues<global::System.Collections.Generic.IList<Models.NodeCSIInfo>>() {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NodeDescription),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.NodeDescription)obj).CSIInfo,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NodeDescription)obj).CSIInfo = value,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = default,
                NumberHandling = default,
                PropertyName = "CSIInfo",
                JsonPropertyName = "CSIInfo",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NodeDescription).GetProperty("CSIInfo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<Models.NodeCSIInfo>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // This fills the last slot, index 5, so the array is full before it is returned.
            props[5] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<Models.NodeCSIInfo>>(options, info5);

            // The caller gets a new array on each call, because nothing here caches it.
            return props;
        }

        // Fast-path writer for NodeDescription that bypasses the descriptor-driven converter. The
        // output property order is Hostname, Platform, Resources, Engine, TLSInfo, CSIInfo.
        private void NodeDescriptionSerializeHandler(Utf8JsonWriter writer, Models.NodeDescription? value) {
            // A null NodeDescription becomes a JSON null and not an empty object. No property
            // names are written in that case.
            if (value == null) {
                writer.WriteNullValue();
                return;
            }

            // Each property name comes from a precomputed PropName_ field, so names are not
            // re-encoded on each call.
            writer.WriteStartObject();
            // Utf8JsonWriter.WriteString writes a JSON null when Hostname is null, so the property
            // is always present in the output.
            writer.WriteString(PropName_Hostname, value.Hostname);
            // For a nested value, the property name is written first and the value's own handler
            // then writes the object or null in that slot.
            writer.WritePropertyName(PropName_Platform);
            // Platform is passed as is and may be null, so null handling for it rests with
            // SwarmPlatformSerializeHandler.
            this.SwarmPlatformSerializeHandler(writer, value.Platform);
            writer.WritePropertyName(PropName_Resources);
            this.SwarmResourcesSerializeHandler(writer, value.Resources);
            writer.WritePropertyName(PropName_Engine);
            this.EngineDescriptionSerializeHandler(writer, value.Engine);
            writer.WritePropertyName(PropName_TLSInfo);
            this.TLSInfoSerializeHandler(writer, value.TLSInfo);
            writer.WritePropertyName(PropName_CSIInfo);
            // The list goes to the handler for IList of NodeCSIInfo, which writes the array and
            // its elements.
            this.IListNodeCSIInfoSerializeHandler(writer, value.CSIInfo);
            // Closes the object opened above. Every non-null path writes exactly one start and one
            // end.
            writer.WriteEndObject();
        }

        // Lazily resolves NodeListResponse metadata through Options on first access and stores it
        // in _NodeListResponse. Later reads return the cached instance, and the cast assumes
        // Options returns the generic form for this type.
        public JsonTypeInfo<global::Docker.DotNet.Models.NodeListResponse> NodeListResponse => this._NodeListResponse ??= (JsonTypeInfo<global::Docker.DotNet.Models.NodeListResponse>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.NodeListResponse));



        // Builds metadata for NodeListResponse against the given options.
        private JsonTypeInfo<global::Docker.DotNet.Models.NodeListResponse> Create_NodeListResponse(JsonSerializerOptions options) {

            // When the helper yields type info for this type, that info is used as is and the
            // object metadata below is skipped. Only OriginatingResolver is still set on it.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.NodeListResponse>(options, out JsonTypeInfo<global::Docker.DotNet.Models.NodeListResponse> jsonTypeInfo)) {
                // Describes NodeListResponse as a plain object built through its parameterless
                // constructor. Properties are set afterward, and no constructor parameters are
                // bound.
                var objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.NodeListResponse>
                {
                    // Deserialization creates the instance here before any property is set, which
                    // requires NodeListResponse to have an accessible parameterless constructor.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.NodeListResponse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (_) => NodeListResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NodeListResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = NodeListResponseSerializeHandler
                };

                // Combines the creator, property initializer and serialize handler into a
                // JsonTypeInfo for these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.NodeListResponse>(options, objectInfo);
                // A null value sets no type-level number handling, so number handling is left to
                // the options or to individual properties.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so the returned metadata always reports this context as its
            // resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
