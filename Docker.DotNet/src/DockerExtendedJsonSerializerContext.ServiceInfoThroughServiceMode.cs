/*
 * Describes how System.Text.Json reads and writes ServiceInfo and ServiceMode through this
 * serializer context, by building metadata by hand instead of using reflection.
 * ServiceInfoPropInit supplies the getter, setter and JSON name of each of ServiceInfo's four
 * properties. ServiceInfoSerializeHandler writes those same four properties directly, in the same
 * order. The ServiceMode property caches the type info that Options resolves. Create_ServiceMode
 * either takes a runtime custom converter's type info or builds object metadata that pairs a
 * parameterless creator with ServiceModePropInit and ServiceModeSerializeHandler.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;

namespace Docker.DotNet;

internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext
{

    private static JsonPropertyInfo[] ServiceInfoPropInit(JsonSerializerOptions options)
    {
        // The array length must equal the number of slots filled below, and each index sets that
        // property's place in the metadata order: VIP, Ports, LocalLBIndex, Tasks.
        var properties = new JsonPropertyInfo[4];

        // VIP
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ServiceInfo),
            Converter = null,
            Getter = static obj => ((ServiceInfo)obj).VIP,
            Setter = static (obj, value) => ((ServiceInfo)obj).VIP = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "VIP",
            JsonPropertyName = "VIP",
            AttributeProviderFactory = static () => typeof(ServiceInfo).GetProperty("VIP", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), [], null),
        });
        // VIP is declared as string? here, and these flags mark it nullable. Under
        // RespectNullableAnnotations a null VIP is accepted, as are Ports and Tasks, which carry no
        // such flags.
        properties[0].IsGetNullable = true;
        properties[0].IsSetNullable = true;

        // Ports
        properties[1] = JsonMetadataServices.CreatePropertyInfo<IList<string>?>(options, new JsonPropertyInfoValues<IList<string>?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ServiceInfo),
            Converter = null,
            Getter = static obj => ((ServiceInfo)obj).Ports,
            Setter = static (obj, value) => ((ServiceInfo)obj).Ports = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Ports",
            JsonPropertyName = "Ports",
            AttributeProviderFactory = static () => typeof(ServiceInfo).GetProperty("Ports", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IList<string>), [], null),
        });

        // LocalLBIndex
        properties[2] = JsonMetadataServices.CreatePropertyInfo<long>(options, new JsonPropertyInfoValues<long>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ServiceInfo),
            Converter = null,
            Getter = static obj => ((ServiceInfo)obj).LocalLBIndex,
            Setter = static (obj, value) => ((ServiceInfo)obj).LocalLBIndex = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "LocalLBIndex",
            JsonPropertyName = "LocalLBIndex",
            AttributeProviderFactory = static () => typeof(ServiceInfo).GetProperty("LocalLBIndex", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long), [], null),
        });

        // Tasks
        properties[3] = JsonMetadataServices.CreatePropertyInfo<IList<NetworkTask>?>(options, new JsonPropertyInfoValues<IList<NetworkTask>?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ServiceInfo),
            Converter = null,
            Getter = static obj => ((ServiceInfo)obj).Tasks,
            Setter = static (obj, value) => ((ServiceInfo)obj).Tasks = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Tasks",
            JsonPropertyName = "Tasks",
            AttributeProviderFactory = static () => typeof(ServiceInfo).GetProperty("Tasks", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IList<NetworkTask>), [], null),
        });

        // The returned array becomes ServiceInfo's property metadata, which the serializer uses
        // when it reads ServiceInfo.
        return properties;
    }

    private void ServiceInfoSerializeHandler(Utf8JsonWriter writer, ServiceInfo value)
    {
        // A null ServiceInfo is written as a JSON null literal, with no object braces.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // Utf8JsonWriter.WriteString writes a JSON null when the string is null, so a missing VIP
        // still produces a "VIP" key.
        writer.WriteString(PropName_VIP, value.VIP);
        // The property name is written first, and the list handler then writes the value, so the
        // key and its array stay paired.
        writer.WritePropertyName(PropName_Ports);
        IListStringSerializeHandler(writer, value.Ports);
        // LocalLBIndex is a long and is always written as a bare JSON number; with NumberHandling
        // left null, it is never quoted.
        writer.WriteNumber(PropName_LocalLBIndex, value.LocalLBIndex);
        writer.WritePropertyName(PropName_Tasks);
        IListNetworkTaskSerializeHandler(writer, value.Tasks);
        writer.WriteEndObject();
    }

    /// <summary>
    /// The first access resolves the type info through Options and stores it in _ServiceMode, and
    /// later accesses reuse that field; the cast throws if the resolver returns type info for
    /// another type.
    /// </summary>
    public JsonTypeInfo<ServiceMode> ServiceMode => _ServiceMode ??= (JsonTypeInfo<ServiceMode>)Options.GetTypeInfo(typeof(ServiceMode));

    private JsonTypeInfo<ServiceMode> Create_ServiceMode(JsonSerializerOptions options)
    {
        // When a custom converter for ServiceMode is registered at runtime, its type info is used
        // as is, and the object metadata below is not built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<ServiceMode>(options, out JsonTypeInfo<ServiceMode> jsonTypeInfo))
        {
            // Deserialization creates ServiceMode with its parameterless constructor and then
            // assigns properties, since no parameterized creator is set. ServiceModePropInit runs
            // only when the property metadata is first needed.
            var objectInfo = new JsonObjectInfoValues<ServiceMode>
            {
                ObjectCreator = static () => new ServiceMode(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ServiceModePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(ServiceMode).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [], null),
                SerializeHandler = ServiceModeSerializeHandler,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ServiceMode>(options, objectInfo);
            // Null here means the number handling set in the options applies to ServiceMode.
            jsonTypeInfo.NumberHandling = null;
        }
        // This is set in both branches, so the returned type info is attributed to this context
        // even when it comes from a custom converter.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
