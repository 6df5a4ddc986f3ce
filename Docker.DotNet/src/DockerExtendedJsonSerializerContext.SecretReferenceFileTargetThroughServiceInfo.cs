/*
 * Supplies System.Text.Json metadata for three Docker model types: SecretReferenceFileTarget,
 * SELinuxContext and ServiceInfo. For each type, a Create_ method either takes the type info
 * returned by the runtime-converter helper or builds one from three parts: a parameterless object
 * creator, a property initializer that runs only when needed, and a serialize handler that writes
 * straight to a Utf8JsonWriter. The PropInit methods list getters, setters, JSON names and
 * nullability in the same order the handlers write the members. The public typed properties
 * resolve their type info once through Options and then cache it. Enabling nullable annotations
 * makes the string properties non-nullable, and the PropInit flags follow that.
 */
#nullable enable annotations

using System;
using System.Buffers;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Docker.DotNet;

internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds the metadata the serializer uses for SecretReferenceFileTarget, covering object
    /// creation, property access and a direct write path, and tags the result as coming from this
    /// context.
    /// </summary>
    private JsonTypeInfo<global::Docker.DotNet.Models.SecretReferenceFileTarget> Create_SecretReferenceFileTarget(JsonSerializerOptions options)
    {
        // When the helper returns true, its jsonTypeInfo is used unchanged and none of the
        // delegates below are built; only OriginatingResolver is still set on it.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SecretReferenceFileTarget>(options, out JsonTypeInfo<global::Docker.DotNet.Models.SecretReferenceFileTarget> jsonTypeInfo))
        {
            // Deserialization builds instances with the parameterless constructor and then uses
            // property setters, so there is no constructor-parameter binding. The property
            // initializer is a delegate that captures options, so the property array is built only
            // when the library asks for it. The constructor reflection lookup also runs only when
            // attributes are requested.
            JsonObjectInfoValues<global::Docker.DotNet.Models.SecretReferenceFileTarget> objectInfo = new()
            {
                ObjectCreator = () => new global::Docker.DotNet.Models.SecretReferenceFileTarget(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => SecretReferenceFileTargetPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SecretReferenceFileTarget).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),
                SerializeHandler = SecretReferenceFileTargetSerializeHandler
            };

            // Combines the creator, the lazy property initializer and the serialize handler into
            // one JsonTypeInfo bound to these options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.SecretReferenceFileTarget>(options, objectInfo);
            // A null type-level NumberHandling leaves number reading and writing to whatever the
            // options specify.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both branches so that the returned type info always reports this context as its
        // resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes the four serializable properties in the same order
    /// SecretReferenceFileTargetSerializeHandler writes them, and gives each one a typed getter, a
    /// typed setter and a JSON name identical to the CLR name.
    /// </summary>
    private static JsonPropertyInfo[] SecretReferenceFileTargetPropInit(JsonSerializerOptions options)
    {
        // The array length has to match the number of entries filled below, because any slot left
        // unfilled would stay null.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[4];

        // A null Converter makes the string converter come from the options. A null
        // IgnoreCondition leaves ignore behaviour to the options. The AttributeProviderFactory
        // lambda does its reflection lookup only when someone asks for the property's attributes.
        JsonPropertyInfoValues<string> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.SecretReferenceFileTarget),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.SecretReferenceFileTarget)obj).Name,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.SecretReferenceFileTarget)obj).Name = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Name",
            JsonPropertyName = "Name",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SecretReferenceFileTarget).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null)
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        // These flags follow the non-nullable string annotation. When the options have
        // nullable-annotation enforcement turned on, a null Name is rejected on write and on read,
        // and when enforcement is off the flags have no effect.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        JsonPropertyInfoValues<string> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.SecretReferenceFileTarget),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.SecretReferenceFileTarget)obj).UID,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.SecretReferenceFileTarget)obj).UID = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "UID",
            JsonPropertyName = "UID",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SecretReferenceFileTarget).GetProperty("UID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null)
        };

        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        JsonPropertyInfoValues<string> info2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.SecretReferenceFileTarget),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.SecretReferenceFileTarget)obj).GID,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.SecretReferenceFileTarget)obj).GID = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GID",
            JsonPropertyName = "GID",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SecretReferenceFileTarget).GetProperty("GID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null)
        };

        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        // Mode is a uint, which is a value type that can never be null, so after its entry is
        // created at index 3 no nullability flags are set on it.
        JsonPropertyInfoValues<uint> info3 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.SecretReferenceFileTarget),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.SecretReferenceFileTarget)obj).Mode,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.SecretReferenceFileTarget)obj).Mode = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Mode",
            JsonPropertyName = "Mode",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SecretReferenceFileTarget).GetProperty("Mode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(uint), global::System.Type.EmptyTypes, null)
        };

        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

        return properties;
    }

    /// <summary>
    /// Writes a SecretReferenceFileTarget in one pass without going through the property metadata.
    /// It emits Name, UID, GID and Mode in that fixed order.
    /// </summary>
    private void SecretReferenceFileTargetSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.SecretReferenceFileTarget? value)
    {
        // A null reference becomes the JSON literal null instead of an empty object.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // The three string members go through WriteString, and a null string there comes out as a
        // JSON null value.
        writer.WriteString(PropName_Name, value.Name);
        writer.WriteString(PropName_UID, value.UID);
        writer.WriteString(PropName_GID, value.GID);
        // Mode is written as a bare JSON number. For example, a value with Name "a", UID "0", GID
        // "0" and Mode 256 produces an object holding those three strings followed by the number
        // 256.
        writer.WriteNumber(PropName_Mode, value.Mode);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Obtains SELinuxContext type info from Options on first read, casts it to the typed form and
    /// caches it in _SELinuxContext, so later reads return the cached value without another lookup.
    /// </summary>
    public JsonTypeInfo<global::Docker.DotNet.Models.SELinuxContext> SELinuxContext
        => _SELinuxContext ??= (JsonTypeInfo<global::Docker.DotNet.Models.SELinuxContext>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.SELinuxContext));

    /// <summary>
    /// Uses the same build-or-reuse sequence as Create_SecretReferenceFileTarget, this time with
    /// SELinuxContextPropInit and SELinuxContextSerializeHandler.
    /// </summary>
    private JsonTypeInfo<global::Docker.DotNet.Models.SELinuxContext> Create_SELinuxContext(JsonSerializerOptions options)
    {
        // When the helper returns true, the metadata construction below is skipped and only the
        // resolver tag is applied.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SELinuxContext>(options, out JsonTypeInfo<global::Docker.DotNet.Models.SELinuxContext> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::Docker.DotNet.Models.SELinuxContext> objectInfo = new()
            {
                ObjectCreator = () => new global::Docker.DotNet.Models.SELinuxContext(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => SELinuxContextPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SELinuxContext).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),
                SerializeHandler = SELinuxContextSerializeHandler
            };

            // Until the library runs the property initializer, the type info it produces does not
            // contain the property list.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.SELinuxContext>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes five properties: the bool Disable comes first and is followed by four non-nullable
    /// strings. This matches the order in which SELinuxContextSerializeHandler writes them.
    /// </summary>
    private static JsonPropertyInfo[] SELinuxContextPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[5];

        // Disable is a bool, so after its entry is created at index 0 no nullability flags are set
        // on it.
        JsonPropertyInfoValues<bool> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.SELinuxContext),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.SELinuxContext)obj).Disable,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.SELinuxContext)obj).Disable = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Disable",
            JsonPropertyName = "Disable",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SELinuxContext).GetProperty("Disable", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Type.EmptyTypes, null)
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        JsonPropertyInfoValues<string> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.SELinuxContext),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.SELinuxContext)obj).User,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.SELinuxContext)obj).User = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "User",
            JsonPropertyName = "User",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SELinuxContext).GetProperty("User", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null)
        };

        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        // User is treated as non-nullable in both directions, in the same way as the strings of
        // SecretReferenceFileTarget. Role, Type and Level below get the same pair of flags.
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        JsonPropertyInfoValues<string> info2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.SELinuxContext),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.SELinuxContext)obj).Role,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.SELinuxContext)obj).Role = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Role",
            JsonPropertyName = "Role",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SELinuxContext).GetProperty("Role", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null)
        };

        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        JsonPropertyInfoValues<string> info3 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.SELinuxContext),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.SELinuxContext)obj).Type,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.SELinuxContext)obj).Type = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Type",
            JsonPropertyName = "Type",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SELinuxContext).GetProperty("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null)
        };

        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;

        JsonPropertyInfoValues<string> info4 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.SELinuxContext),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.SELinuxContext)obj).Level,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.SELinuxContext)obj).Level = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Level",
            JsonPropertyName = "Level",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SELinuxContext).GetProperty("Level", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null)
        };

        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Writes an SELinuxContext directly, starting with the bool Disable and following it with
    /// User, Role, Type and Level.
    /// </summary>
    private void SELinuxContextSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.SELinuxContext? value)
    {
        // A null context becomes the JSON literal null.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // A Disable value of false is written as the literal false. For example, a context with
        // Disable false and User "u" starts as an object holding false followed by the string "u".
        writer.WriteBoolean(PropName_Disable, value.Disable);
        writer.WriteString(PropName_User, value.User);
        writer.WriteString(PropName_Role, value.Role);
        writer.WriteString(PropName_Type, value.Type);
        writer.WriteString(PropName_Level, value.Level);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Lazily resolves the ServiceInfo type info through Options and caches it in _ServiceInfo,
    /// using the same pattern as the SELinuxContext property.
    /// </summary>
    public JsonTypeInfo<global::Docker.DotNet.Models.ServiceInfo> ServiceInfo
        => _ServiceInfo ??= (JsonTypeInfo<global::Docker.DotNet.Models.ServiceInfo>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ServiceInfo));

    /// <summary>
    /// Builds or reuses ServiceInfo metadata. Its properties are listed by ServiceInfoPropInit, and
    /// its direct write path is ServiceInfoSerializeHandler.
    /// </summary>
    private JsonTypeInfo<global::Docker.DotNet.Models.ServiceInfo> Create_ServiceInfo(JsonSerializerOptions options)
    {
        // If the helper returns true, its result skips the object-info construction.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ServiceInfo>(options, out JsonTypeInfo<global::Docker.DotNet.Models.ServiceInfo> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::Docker.DotNet.Models.ServiceInfo> objectInfo = new()
            {
                ObjectCreator = () => new global::Docker.DotNet.Models.ServiceInfo(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ServiceInfoPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.ServiceInfo).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),
                SerializeHandler = ServiceInfoSerializeHandler
            };

            // Instances of ServiceInfo are created with the public or non-public parameterless
            // constructor that the factory above looks up.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.ServiceInfo>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // Tagging the type info here means that every ServiceInfo type info returned by this
        // method points back to this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
