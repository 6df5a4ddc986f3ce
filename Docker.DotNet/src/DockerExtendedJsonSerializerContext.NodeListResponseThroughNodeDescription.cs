/*
 * Supplies the System.Text.Json source-generation metadata and writer code for the
 * NodeListResponse and NodeDescription models, as one part of the
 * DockerExtendedJsonSerializerContext partial class. Create_NodeListResponse builds the type info
 * for NodeListResponse from a default constructor, a lazy property initializer and a fast-path
 * serialize handler, unless a converter supplied at runtime takes over. NodeDescriptionPropInit
 * describes the six NodeDescription properties for metadata-based reading and writing.
 * NodeDescriptionSerializeHandler writes the same six properties directly, handing each nested
 * value to that type's own handler. The public NodeListResponse property resolves this metadata
 * through Options once and then caches it.
 */
#pragma warning disable CS8618, SD0022

using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;

namespace Docker.DotNet;

internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    private JsonTypeInfo<NodeListResponse> Create_NodeListResponse(JsonSerializerOptions options)
    {
        // A converter registered on the options at runtime wins: when one is found, its type info
        // is used as is and none of the generated metadata below is built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<NodeListResponse>(options, out JsonTypeInfo<NodeListResponse> jsonTypeInfo))
        {
            // No parameterized constructor or constructor-parameter metadata is given, so reading
            // always creates an empty instance first and then fills it through the property
            // setters.
            JsonObjectInfoValues<NodeListResponse> objectInfo = new JsonObjectInfoValues<NodeListResponse>
            {
                ObjectCreator = static () => new NodeListResponse(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => NodeListResponsePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(NodeListResponse).GetConstructor(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, binder: null, [], modifiers: null),
                SerializeHandler = NodeListResponseSerializeHandler,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Null here means no number handling is set for this type itself, so the setting from
            // the options applies.
            jsonTypeInfo.NumberHandling = null;
        }

        // This is set on both branches, so even a runtime-converter type info is marked as coming
        // from this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static JsonPropertyInfo[] NodeDescriptionPropInit(JsonSerializerOptions options)
    {
        // The array length must equal the number of entries assigned below, and their index order
        // is the property order in the metadata.
        var properties = new JsonPropertyInfo[6];

        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(NodeDescription),
            Converter = null,
            Getter = static obj => ((NodeDescription)obj).Hostname,
            Setter = static (obj, value) => ((NodeDescription)obj).Hostname = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Hostname",
            JsonPropertyName = "Hostname",
            AttributeProviderFactory = static () => typeof(NodeDescription).GetProperty("Hostname", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(string), [], null)
        });

        properties[1] = JsonMetadataServices.CreatePropertyInfo<SwarmPlatform>(options, new JsonPropertyInfoValues<SwarmPlatform>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(NodeDescription),
            Converter = null,
            Getter = static obj => ((NodeDescription)obj).Platform,
            Setter = static (obj, value) => ((NodeDescription)obj).Platform = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Platform",
            JsonPropertyName = "Platform",
            AttributeProviderFactory = static () => typeof(NodeDescription).GetProperty("Platform", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(SwarmPlatform), [], null)
        });

        properties[2] = JsonMetadataServices.CreatePropertyInfo<SwarmResources>(options, new JsonPropertyInfoValues<SwarmResources>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(NodeDescription),
            Converter = null,
            Getter = static obj => ((NodeDescription)obj).Resources,
            Setter = static (obj, value) => ((NodeDescription)obj).Resources = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Resources",
            JsonPropertyName = "Resources",
            AttributeProviderFactory = static () => typeof(NodeDescription).GetProperty("Resources", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(SwarmResources), [], null)
        });

        properties[3] = JsonMetadataServices.CreatePropertyInfo<EngineDescription>(options, new JsonPropertyInfoValues<EngineDescription>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(NodeDescription),
            Converter = null,
            Getter = static obj => ((NodeDescription)obj).Engine,
            Setter = static (obj, value) => ((NodeDescription)obj).Engine = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Engine",
            JsonPropertyName = "Engine",
            AttributeProviderFactory = static () => typeof(NodeDescription).GetProperty("Engine", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(EngineDescription), [], null)
        });

        properties[4] = JsonMetadataServices.CreatePropertyInfo<TLSInfo>(options, new JsonPropertyInfoValues<TLSInfo>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(NodeDescription),
            Converter = null,
            Getter = static obj => ((NodeDescription)obj).TLSInfo,
            Setter = static (obj, value) => ((NodeDescription)obj).TLSInfo = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TLSInfo",
            JsonPropertyName = "TLSInfo",
            AttributeProviderFactory = static () => typeof(NodeDescription).GetProperty("TLSInfo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(TLSInfo), [], null)
        });

        // CSIInfo is exposed as the IList interface, so the type info for IList<NodeCSIInfo> on
        // the options decides how the collection is read and written.
        properties[5] = JsonMetadataServices.CreatePropertyInfo<IList<NodeCSIInfo>>(options, new JsonPropertyInfoValues<IList<NodeCSIInfo>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(NodeDescription),
            Converter = null,
            Getter = static obj => ((NodeDescription)obj).CSIInfo,
            Setter = static (obj, value) => ((NodeDescription)obj).CSIInfo = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CSIInfo",
            JsonPropertyName = "CSIInfo",
            AttributeProviderFactory = static () => typeof(NodeDescription).GetProperty("CSIInfo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(IList<NodeCSIInfo>), [], null)
        });

        return properties;
    }

    /// <summary>
    /// This fast path writes JSON with no metadata lookups, and it emits the properties in the same
    /// order as NodeDescriptionPropInit.
    /// </summary>
    private void NodeDescriptionSerializeHandler(Utf8JsonWriter writer, NodeDescription? value)
    {
        // A null description becomes a JSON null rather than an empty object, so callers can pass
        // a missing nested value straight through.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // Utf8JsonWriter.WriteString writes a JSON null when the string is null, so Hostname is
        // always present in the output.
        writer.WriteString(PropName_Hostname, value.Hostname);
        // Each nested value gets its property name first, then a call to that type's handler,
        // which writes the value that belongs to the name.
        writer.WritePropertyName(PropName_Platform);
        SwarmPlatformSerializeHandler(writer, value.Platform);
        writer.WritePropertyName(PropName_Resources);
        SwarmResourcesSerializeHandler(writer, value.Resources);
        writer.WritePropertyName(PropName_Engine);
        EngineDescriptionSerializeHandler(writer, value.Engine);
        writer.WritePropertyName(PropName_TLSInfo);
        TLSInfoSerializeHandler(writer, value.TLSInfo);
        writer.WritePropertyName(PropName_CSIInfo);
        IListNodeCSIInfoSerializeHandler(writer, value.CSIInfo);
        writer.WriteEndObject();
    }

    /// <summary>
    /// On first access the type info is resolved through Options.GetTypeInfo, which reaches
    /// Create_NodeListResponse by way of this context as the resolver, and it is stored in
    /// _NodeListResponse. Later reads return the stored instance.
    /// </summary>
    public JsonTypeInfo<NodeListResponse> NodeListResponse => _NodeListResponse ??= (JsonTypeInfo<NodeListResponse>)Options.GetTypeInfo(typeof(NodeListResponse));
}
