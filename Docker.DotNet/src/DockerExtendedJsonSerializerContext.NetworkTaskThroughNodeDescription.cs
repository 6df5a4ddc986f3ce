/*
 * Supplies System.Text.Json source-generated metadata and fast-path writers for the Docker models
 * NetworkTask, NodeCSIInfo and NodeDescription. Each PropInit method builds a fixed-size array of
 * property descriptors whose static getter and setter lambdas cast the boxed object back to the
 * model type. The Create_ methods wrap those descriptors in object metadata unless the options
 * carry a runtime converter for the type, and then stamp this context as the originating resolver.
 * The public type-info properties resolve through Options once and cache the result in a backing
 * field. The SerializeHandler methods write JSON directly in property order and hand nested values
 * to other handlers or to JsonSerializer with a specific type info.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;
using DockerConfig;

namespace Docker.DotNet;

#nullable disable annotations // Models are not yet fully updated with nullable annotations
#pragma warning disable CS8524

internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext
{
    /// <summary>
    /// Builds the descriptors for NetworkTask's four properties. Slots are fixed: 0 Name, 1
    /// EndpointID, 2 EndpointIP, 3 Info. Each block fills exactly one slot, so adding a property
    /// means growing the array and adding a block.
    /// </summary>
    private static JsonPropertyInfo[] NetworkTaskPropInit(JsonSerializerOptions options)
    {
        // The length must equal the number of blocks below; an unfilled slot would stay null.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[4];

        {
            // Only metadata is declared here. The serializer calls Getter and Setter with the
            // object typed as object, which is why each lambda casts to NetworkTask.
            // AttributeProviderFactory finds the reflection PropertyInfo by name and exact type,
            // so renaming or retyping the property must be mirrored in that string and type.
            var info = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NetworkTask),
                Converter = null,
                Getter = static obj => ((NetworkTask)obj).Name,
                Setter = static (obj, value) => ((NetworkTask)obj).Name = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = "Name",
                AttributeProviderFactory = static () => typeof(NetworkTask).GetProperty("Name", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null),
            };

            // Turns the values record into a live JsonPropertyInfo bound to these options.
            // Converter is null, so a converter for string is picked from the options.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info);
            // Marks the string property as non-nullable for both reading and writing. This only
            // has an effect when the options enforce nullable annotations, in which case a null
            // would be rejected rather than passed through.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
        }

        {
            var info = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NetworkTask),
                Converter = null,
                Getter = static obj => ((NetworkTask)obj).EndpointID,
                Setter = static (obj, value) => ((NetworkTask)obj).EndpointID = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EndpointID",
                JsonPropertyName = "EndpointID",
                AttributeProviderFactory = static () => typeof(NetworkTask).GetProperty("EndpointID", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
        }

        {
            var info = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NetworkTask),
                Converter = null,
                Getter = static obj => ((NetworkTask)obj).EndpointIP,
                Setter = static (obj, value) => ((NetworkTask)obj).EndpointIP = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EndpointIP",
                JsonPropertyName = "EndpointIP",
                AttributeProviderFactory = static () => typeof(NetworkTask).GetProperty("EndpointIP", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null),
            };

            // Same pattern as slots 0 and 1: EndpointIP is flagged non-nullable in both
            // directions.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;
        }

        {
            // Info is a string-to-string dictionary. Its element and key handling come from the
            // dictionary's own metadata in the options, not from this descriptor.
            var info = new JsonPropertyInfoValues<IDictionary<string, string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NetworkTask),
                Converter = null,
                Getter = static obj => ((NetworkTask)obj).Info,
                Setter = static (obj, value) => ((NetworkTask)obj).Info = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Info",
                JsonPropertyName = "Info",
                AttributeProviderFactory = static () => typeof(NetworkTask).GetProperty("Info", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(IDictionary<string, string>), System.Array.Empty<System.Type>(), null),
            };

            // Unlike the three string slots, Info gets no nullability flags, so the defaults stay
            // in place.
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info);
        }

        return properties;
    }

    /// <summary>
    /// Fast-path writer used in place of the metadata-driven path. A null object becomes the JSON
    /// literal null. Otherwise every property is written in a fixed order, and none is skipped for
    /// being null or default.
    /// </summary>
    private void NetworkTaskSerializeHandler(Utf8JsonWriter writer, NetworkTask value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // The PropName_ fields hold the pre-encoded property names. WriteString with a null string
        // emits a JSON null value, so a missing Name still appears as "Name": null.
        writer.WriteString(PropName_Name, value.Name);
        writer.WriteString(PropName_EndpointID, value.EndpointID);
        writer.WriteString(PropName_EndpointIP, value.EndpointIP);
        // The name is written separately because the value comes from another handler, which must
        // write exactly one JSON value after it.
        writer.WritePropertyName(PropName_Info);
        // Info is passed on even when it is null; the dictionary handler decides what gets written
        // in that case.
        IDictionaryStringStringSerializeHandler(writer, value.Info);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Builds the four descriptors for NodeCSIInfo in the slot order PluginName, NodeID,
    /// MaxVolumesPerNode, AccessibleTopology. None of these slots sets nullability flags.
    /// </summary>
    private static JsonPropertyInfo[] NodeCSIInfoPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[4];

        {
            var info = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NodeCSIInfo),
                Converter = null,
                Getter = static obj => ((NodeCSIInfo)obj).PluginName,
                Setter = static (obj, value) => ((NodeCSIInfo)obj).PluginName = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PluginName",
                JsonPropertyName = "PluginName",
                AttributeProviderFactory = static () => typeof(NodeCSIInfo).GetProperty("PluginName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info);
        }

        {
            var info = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NodeCSIInfo),
                Converter = null,
                Getter = static obj => ((NodeCSIInfo)obj).NodeID,
                Setter = static (obj, value) => ((NodeCSIInfo)obj).NodeID = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "NodeID",
                JsonPropertyName = "NodeID",
                AttributeProviderFactory = static () => typeof(NodeCSIInfo).GetProperty("NodeID", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info);
        }

        {
            // MaxVolumesPerNode is a long?, so JSON null round-trips as a null value rather than
            // 0.
            var info = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NodeCSIInfo),
                Converter = null,
                Getter = static obj => ((NodeCSIInfo)obj).MaxVolumesPerNode,
                Setter = static (obj, value) => ((NodeCSIInfo)obj).MaxVolumesPerNode = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MaxVolumesPerNode",
                JsonPropertyName = "MaxVolumesPerNode",
                AttributeProviderFactory = static () => typeof(NodeCSIInfo).GetProperty("MaxVolumesPerNode", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(long?), System.Array.Empty<System.Type>(), null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info);
        }

        {
            // AccessibleTopology is a nested object. Its converter is looked up from the options
            // at creation time because Converter is null.
            var info = new JsonPropertyInfoValues<Topology>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NodeCSIInfo),
                Converter = null,
                Getter = static obj => ((NodeCSIInfo)obj).AccessibleTopology,
                Setter = static (obj, value) => ((NodeCSIInfo)obj).AccessibleTopology = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AccessibleTopology",
                JsonPropertyName = "AccessibleTopology",
                AttributeProviderFactory = static () => typeof(NodeCSIInfo).GetProperty("AccessibleTopology", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Topology), System.Array.Empty<System.Type>(), null),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info);
        }

        return properties;
    }

    /// <summary>
    /// Resolves through Options rather than building directly, so whatever resolver chain the
    /// options hold is consulted. The result is stored in _NodeCSIInfo, and later reads return that
    /// cached instance without resolving again.
    /// </summary>
    public JsonTypeInfo<NodeCSIInfo> NodeCSIInfo
        => _NodeCSIInfo ?? (_NodeCSIInfo = (JsonTypeInfo<NodeCSIInfo>)Options.GetTypeInfo(typeof(NodeCSIInfo)));

    /// <summary>
    /// Produces the type info for NodeCSIInfo. If the options already supply a custom converter for
    /// it, that converter-backed info is used and none of the object metadata below is built.
    /// </summary>
    private JsonTypeInfo<NodeCSIInfo> Create_NodeCSIInfo(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<NodeCSIInfo>(options, out JsonTypeInfo<NodeCSIInfo> jsonTypeInfo))
        {
            // The values below describe a type with a public parameterless constructor and no
            // constructor parameters. Deserialization therefore creates an empty instance and
            // assigns properties through the setters.
            JsonObjectInfoValues<NodeCSIInfo> objectInfo = new JsonObjectInfoValues<NodeCSIInfo>
            {
                ObjectCreator = static () => new NodeCSIInfo(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => NodeCSIInfoPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(NodeCSIInfo).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Array.Empty<System.Type>(), null),
                SerializeHandler = NodeCSIInfoSerializeHandler,
                PolymorphismOptions = new(),
                TypeClassifierFactory = null
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Default number handling means numbers must be JSON numbers; a quoted "5" would not
            // be read as a number.
            jsonTypeInfo.NumberHandling = default;
        }

        // Set in both branches, so even converter-backed info is marked as coming from this
        // context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes NodeCSIInfo in slot order. A null object becomes JSON null, and null properties are
    /// written as null rather than omitted.
    /// </summary>
    private void NodeCSIInfoSerializeHandler(Utf8JsonWriter writer, NodeCSIInfo value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WriteString(PropName_PluginName, value.PluginName);
        writer.WriteString(PropName_NodeID, value.NodeID);
        writer.WritePropertyName(PropName_MaxVolumesPerNode);
        // The nullable long is routed through the NullableInt64 type info. A value of 5 writes 5,
        // and a null writes null.
        JsonSerializer.Serialize(writer, value.MaxVolumesPerNode, NullableInt64);
        writer.WritePropertyName(PropName_AccessibleTopology);
        // The nested topology is delegated to its own handler, which writes the single value that
        // follows the name written just above.
        TopologySerializeHandler(writer, value.AccessibleTopology);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Same lazy pattern as NodeCSIInfo: the first read resolves through Options, and later reads
    /// return the instance cached in _NodeDescription.
    /// </summary>
    public JsonTypeInfo<NodeDescription> NodeDescription
        => _NodeDescription ?? (_NodeDescription = (JsonTypeInfo<NodeDescription>)Options.GetTypeInfo(typeof(NodeDescription)));

    /// <summary>
    /// Mirrors Create_NodeCSIInfo for NodeDescription. A runtime converter in the options takes
    /// precedence; otherwise object metadata is built with a parameterless creator, lazily
    /// initialized properties and the fast-path handler.
    /// </summary>
    private JsonTypeInfo<NodeDescription> Create_NodeDescription(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<NodeDescription>(options, out JsonTypeInfo<NodeDescription> jsonTypeInfo))
        {
            JsonObjectInfoValues<NodeDescription> objectInfo = new JsonObjectInfoValues<NodeDescription>
            {
                ObjectCreator = static () => new NodeDescription(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => NodeDescriptionPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(NodeDescription).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Array.Empty<System.Type>(), null),
                SerializeHandler = NodeDescriptionSerializeHandler,
                PolymorphismOptions = new(),
                TypeClassifierFactory = null
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        // The originating resolver is set whichever branch produced the info.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
