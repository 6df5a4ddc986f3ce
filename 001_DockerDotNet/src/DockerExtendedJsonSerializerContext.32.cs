using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;

namespace Docker.DotNet;

internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext
{
    /// <summary>
    /// This builds property metadata for SELinuxContext in declaration order. Each entry's JSON
    /// name equals its CLR name, so payload keys are case-exact, for example "Disable" rather than
    /// "disable".
    /// </summary>
    private static JsonPropertyInfo[] SELinuxContextPropInit(JsonSerializerOptions options)
    {
        // The array size must match the number of entries filled. Index 4 is the last slot, and a
        // sixth property needs the size raised.
        var properties = new JsonPropertyInfo[5];
        properties[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SELinuxContext),
            Converter = null,
            Getter = static obj => ((SELinuxContext)obj).Disable,
            Setter = static (obj, value) => ((SELinuxContext)obj).Disable = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Disable",
            JsonPropertyName = "Disable",
            AttributeProviderFactory = static () => typeof(SELinuxContext).GetProperty("Disable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), [], null),
        });
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SELinuxContext),
            Converter = null,
            Getter = static obj => ((SELinuxContext)obj).User,
            Setter = static (obj, value) => ((SELinuxContext)obj).User = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "User",
            JsonPropertyName = "User",
            AttributeProviderFactory = static () => typeof(SELinuxContext).GetProperty("User", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), [], null),
        });
        // With RespectNullableAnnotations enabled in the options, these two flags make a JSON null
        // for User fail on read, and a null User fail on write. Role, Type and Level follow the
        // same rule.
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;
        properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SELinuxContext),
            Converter = null,
            Getter = static obj => ((SELinuxContext)obj).Role,
            Setter = static (obj, value) => ((SELinuxContext)obj).Role = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Role",
            JsonPropertyName = "Role",
            AttributeProviderFactory = static () => typeof(SELinuxContext).GetProperty("Role", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), [], null),
        });
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;
        properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SELinuxContext),
            Converter = null,
            Getter = static obj => ((SELinuxContext)obj).Type,
            Setter = static (obj, value) => ((SELinuxContext)obj).Type = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Type",
            JsonPropertyName = "Type",
            AttributeProviderFactory = static () => typeof(SELinuxContext).GetProperty("Type", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), [], null),
        });
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;
        properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SELinuxContext),
            Converter = null,
            Getter = static obj => ((SELinuxContext)obj).Level,
            Setter = static (obj, value) => ((SELinuxContext)obj).Level = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Level",
            JsonPropertyName = "Level",
            AttributeProviderFactory = static () => typeof(SELinuxContext).GetProperty("Level", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), [], null),
        });
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;
        return properties;
    }

    private void SELinuxContextSerializeHandler(Utf8JsonWriter writer, SELinuxContext value)
    {
        // A null instance becomes the JSON literal null rather than an empty object, so callers
        // can pass null.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // The fast path writes directly and bypasses the property metadata above. Any rename,
        // reorder or added member must be made in both places, or reflection-free writes will
        // differ from metadata-driven reads.
        writer.WriteBoolean(PropName_Disable, value.Disable);
        // A null string is written as a JSON null literal, not an empty string.
        writer.WriteString(PropName_User, value.User);
        writer.WriteString(PropName_Role, value.Role);
        writer.WriteString(PropName_Type, value.Type);
        writer.WriteString(PropName_Level, value.Level);
        writer.WriteEndObject();
    }

    /// <summary>
    /// The first access goes through Options.GetTypeInfo, so the options' resolver chain and its
    /// caching decide the result. The field only memoizes that answer.
    /// </summary>
    public JsonTypeInfo<ServiceInfo> ServiceInfo => _ServiceInfo ??= (JsonTypeInfo<ServiceInfo>)Options.GetTypeInfo(typeof(ServiceInfo));

    /// <summary>
    /// This builds ServiceInfo metadata with a parameterless constructor, so properties are
    /// assigned through setters after construction.
    /// </summary>
    private JsonTypeInfo<ServiceInfo> Create_ServiceInfo(JsonSerializerOptions options)
    {
        // A converter registered on the options at runtime takes precedence, and then the
        // generated metadata below is never built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<ServiceInfo>(options, out JsonTypeInfo<ServiceInfo> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<ServiceInfo>
            {
                ObjectCreator = static () => new ServiceInfo(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ServiceInfoPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(ServiceInfo).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [], null),
                SerializeHandler = ServiceInfoSerializeHandler,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ServiceInfo>(options, objectInfo);
            // Null means the type inherits the NumberHandling set on the options instead of
            // overriding it.
            jsonTypeInfo.NumberHandling = null;
        }
        // This is set on both branches so that the options attribute the type info to this
        // context, even when it came from a runtime converter.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// This is called lazily through PropertyMetadataInitializer with the options captured when the
    /// type info was created.
    /// </summary>
    private static JsonPropertyInfo[] ServiceInfoPropInit(JsonSerializerOptions options)
    {
        // There are four slots, one each for VIP, Ports, LocalLBIndex and Tasks.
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
        // VIP is declared as string? here, but these flags still mark it non-nullable. Under
        // RespectNullableAnnotations a null VIP is rejected, while Ports and Tasks, which carry no
        // such flags, accept null.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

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

        return properties;
    }

    private void ServiceInfoSerializeHandler(Utf8JsonWriter writer, ServiceInfo value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(PropName_VIP, value.VIP);
        // The name is written first, and the list handler then emits either the array or null for
        // a missing list.
        writer.WritePropertyName(PropName_Ports);
        IListStringSerializeHandler(writer, value.Ports);
        // This is written as a plain JSON number. With NumberHandling left null, it is never
        // quoted as a string.
        writer.WriteNumber(PropName_LocalLBIndex, value.LocalLBIndex);
        writer.WritePropertyName(PropName_Tasks);
        IListNetworkTaskSerializeHandler(writer, value.Tasks);
        writer.WriteEndObject();
    }

    /// <summary>
    /// This is memoized the same way as ServiceInfo. It resolves through the options on the first
    /// access only.
    /// </summary>
    public JsonTypeInfo<ServiceMode> ServiceMode => _ServiceMode ??= (JsonTypeInfo<ServiceMode>)Options.GetTypeInfo(typeof(ServiceMode));

    /// <summary>
    /// This has the same structure as Create_ServiceInfo. ServiceMode is created through its
    /// parameterless constructor and filled through setters.
    /// </summary>
    private JsonTypeInfo<ServiceMode> Create_ServiceMode(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ServiceMode>(options, out JsonTypeInfo<ServiceMode> jsonTypeInfo))
        {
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
            // Null here inherits the options' number handling, matching ServiceInfo.
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
