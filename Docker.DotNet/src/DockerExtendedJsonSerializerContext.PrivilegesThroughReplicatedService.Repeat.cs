/*
 * Builds System.Text.Json metadata and direct JSON writers for the Docker model types Privileges,
 * PullIdentity, ReplicatedJob and ReplicatedService, inside a serializer context that is also a
 * type-info resolver. The public accessors ask Options.GetTypeInfo for a type and cache the result
 * in a backing field. Each Create_ method returns either the info for a custom converter found in
 * the options or object metadata built from three parts: a parameterless constructor, a property
 * list that the matching PropInit method builds lazily, and a SerializeHandler that writes the
 * JSON directly. The PropName_ encoded names are shared by the property metadata and the handlers,
 * so both paths emit the same JSON keys.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;

namespace Docker.DotNet;

internal sealed partial class DockerExtendedJsonSerializerContext
    : JsonSerializerContext,
        IJsonTypeInfoResolver
{
#nullable enable
    /// <summary>
    /// Resolves the metadata for Privileges for the given options. Both branches end by setting
    /// OriginatingResolver, so the returned info is always tied to this context.
    /// </summary>
    private JsonTypeInfo<Privileges> Create_Privileges(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When the options supply a custom converter for Privileges, the out value already holds
        // the finished info and the object metadata below is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<Privileges>(options, out JsonTypeInfo<Privileges> jsonTypeInfo))
        {
            // The type has no parameterized constructor, so deserialization creates the object
            // through ObjectCreator and then sets each property. The property list comes from a
            // delegate and is only built when it is first needed. The constructor attribute lookup
            // is also a delegate, so the reflection runs only if attributes are asked for.
            JsonObjectInfoValues<Privileges> objectInfo = new()
            {
                ObjectCreator = () => new global::Docker.DotNet.Models.Privileges(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = (JsonSerializerContext _) => PrivilegesPropInit(options),
                ConstructorParameterMetadataInitializer = null!,
                ConstructorAttributeProviderFactory = () => typeof(Privileges).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = PrivilegesSerializeHandler
            };

            // CreateObjectInfo combines the options with objectInfo. The serializer can only call
            // SerializeHandler directly when the options are compatible with this context's
            // settings.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Privileges>(options, objectInfo);
            // A null NumberHandling sets no override for this type, so number handling falls back
            // to the options.
            jsonTypeInfo.NumberHandling = null;
        }

        // This is set after either branch, so converter-backed info and object info both record
        // this context as their source.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Builds the five property descriptors for Privileges. Each one pairs a CLR property name,
    /// used for the reflection attribute lookup, with a PropName_ encoded name used as the JSON
    /// key. Converter and IgnoreCondition are null, so the options decide how each value is
    /// converted and when it is skipped.
    /// </summary>
    private static JsonPropertyInfo[] PrivilegesPropInit(JsonSerializerOptions options)
    {
        // The array length must equal the number of descriptors filled in below. A larger size
        // would leave null entries, and a smaller one would throw IndexOutOfRangeException at the
        // last assignment.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[5];

        // Unsafe.As in the getter and setter does no runtime type check, so obj must really be a
        // Privileges instance. The metadata is only ever bound to Privileges, which is what makes
        // this hold.
        JsonPropertyInfoValues<CredentialSpec?> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Privileges),
            Converter = null,
            Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<Privileges>(obj).CredentialSpec,
            Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<Privileges>(obj).CredentialSpec = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CredentialSpec",
            JsonPropertyName = PropName_CredentialSpec,
            AttributeProviderFactory = () => typeof(Privileges).GetProperty("CredentialSpec", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(CredentialSpec), global::System.Array.Empty<global::System.Type>(), null)
        };
        // The index sets the order of the properties in the metadata, and that order matches the
        // order the handler writes them.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        JsonPropertyInfoValues<SELinuxContext?> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Privileges),
            Converter = null,
            Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<Privileges>(obj).SELinuxContext,
            Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<Privileges>(obj).SELinuxContext = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SELinuxContext",
            JsonPropertyName = PropName_SELinuxContext,
            AttributeProviderFactory = () => typeof(Privileges).GetProperty("SELinuxContext", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(SELinuxContext), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        JsonPropertyInfoValues<SeccompOpts?> info2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Privileges),
            Converter = null,
            Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<Privileges>(obj).Seccomp,
            Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<Privileges>(obj).Seccomp = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Seccomp",
            JsonPropertyName = PropName_Seccomp,
            AttributeProviderFactory = () => typeof(Privileges).GetProperty("Seccomp", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(SeccompOpts), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        JsonPropertyInfoValues<AppArmorOpts?> info3 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Privileges),
            Converter = null,
            Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<Privileges>(obj).AppArmor,
            Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<Privileges>(obj).AppArmor = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "AppArmor",
            JsonPropertyName = PropName_AppArmor,
            AttributeProviderFactory = () => typeof(Privileges).GetProperty("AppArmor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(AppArmorOpts), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

        // NoNewPrivileges is a non-nullable bool, so the null-forgiving value! in the setter has
        // no effect here. A missing JSON key leaves it at the object's initial value.
        JsonPropertyInfoValues<bool> info4 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Privileges),
            Converter = null,
            Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<Privileges>(obj).NoNewPrivileges,
            Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<Privileges>(obj).NoNewPrivileges = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "NoNewPrivileges",
            JsonPropertyName = PropName_NoNewPrivileges,
            AttributeProviderFactory = () => typeof(Privileges).GetProperty("NoNewPrivileges", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

        return properties;
    }
    /// <summary>
    /// Writes a Privileges object directly, bypassing the metadata-driven path. A null instance
    /// becomes the JSON literal null.
    /// </summary>
    private void PrivilegesSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, Privileges? value)
    {
        // This early return comes before WriteStartObject, so a null value never leaves an open
        // object behind.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // Every property is written even when it is null, because the handler never checks values
        // before writing. For example, a Privileges holding only NoNewPrivileges = true still
        // produces four nested keys before the boolean.
        writer.WriteStartObject();

        // Each nested value, null or not, is handed to its own type's handler after its key is
        // written. The handlers call into one another in this way.
        writer.WritePropertyName(PropName_CredentialSpec);
        CredentialSpecSerializeHandler(writer, value.CredentialSpec);
        writer.WritePropertyName(PropName_SELinuxContext);
        SELinuxContextSerializeHandler(writer, value.SELinuxContext);
        writer.WritePropertyName(PropName_Seccomp);
        SeccompOptsSerializeHandler(writer, value.Seccomp);
        writer.WritePropertyName(PropName_AppArmor);
        AppArmorOptsSerializeHandler(writer, value.AppArmor);
        // The boolean is written inline as the key and value together, giving either true or
        // false.
        writer.WriteBoolean(PropName_NoNewPrivileges, value.NoNewPrivileges);

        writer.WriteEndObject();
    }
#nullable restore

#nullable enable
    /// <summary>
    /// Gets the PullIdentity metadata from the options' resolver chain and keeps the first result
    /// in _PullIdentity.
    /// </summary>
    public JsonTypeInfo<global::Docker.DotNet.Models.PullIdentity> PullIdentity
    {
        // The ??= is not synchronized. If two threads read this at the same time on first use,
        // each may resolve and store a value, and the later store remains.
        get => _PullIdentity ??= (JsonTypeInfo<global::Docker.DotNet.Models.PullIdentity>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.PullIdentity));
    }

    /// <summary>
    /// Follows the same pattern as Create_Privileges: a custom converter from the options is used
    /// if present, and otherwise object metadata is built with one lazily initialized property.
    /// </summary>
    private JsonTypeInfo<PullIdentity> Create_PullIdentity(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<PullIdentity>(options, out JsonTypeInfo<PullIdentity> jsonTypeInfo))
        {
            JsonObjectInfoValues<PullIdentity> objectInfo = new()
            {
                ObjectCreator = () => new global::Docker.DotNet.Models.PullIdentity(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = (JsonSerializerContext _) => PullIdentityPropInit(options),
                ConstructorParameterMetadataInitializer = null!,
                ConstructorAttributeProviderFactory = () => typeof(PullIdentity).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = PullIdentitySerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<PullIdentity>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Builds a single descriptor, for the string property Repository.
    /// </summary>
    private static JsonPropertyInfo[] PullIdentityPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

        // The attribute lookup matches a non-indexed Repository property whose type is exactly
        // string. It finds public and non-public instance properties.
        JsonPropertyInfoValues<string?> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PullIdentity),
            Converter = null,
            Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<PullIdentity>(obj).Repository,
            Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<PullIdentity>(obj).Repository = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Repository",
            JsonPropertyName = PropName_Repository,
            AttributeProviderFactory = () => typeof(PullIdentity).GetProperty("Repository", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        return properties;
    }
    /// <summary>
    /// Writes a PullIdentity as an object with one key, or writes null for a null instance.
    /// </summary>
    private void PullIdentitySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, PullIdentity? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // The string overload of WriteString writes the JSON null literal when Repository is null.
        // For example, Repository = "alpine" produces a single key with the value "alpine".
        writer.WriteString(PropName_Repository, value.Repository);

        writer.WriteEndObject();
    }
#nullable restore

#nullable enable
    /// <summary>
    /// Uses the same lazy, cached lookup as PullIdentity. The first read stores the resolved info
    /// in _ReplicatedJob, and later reads return that stored value.
    /// </summary>
    public JsonTypeInfo<global::Docker.DotNet.Models.ReplicatedJob> ReplicatedJob
    {
        get => _ReplicatedJob ??= (JsonTypeInfo<global::Docker.DotNet.Models.ReplicatedJob>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ReplicatedJob));
    }

    private JsonTypeInfo<ReplicatedJob> Create_ReplicatedJob(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ReplicatedJob>(options, out JsonTypeInfo<ReplicatedJob> jsonTypeInfo))
        {
            JsonObjectInfoValues<ReplicatedJob> objectInfo = new()
            {
                ObjectCreator = () => new global::Docker.DotNet.Models.ReplicatedJob(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = (JsonSerializerContext _) => ReplicatedJobPropInit(options),
                ConstructorParameterMetadataInitializer = null!,
                ConstructorAttributeProviderFactory = () => typeof(ReplicatedJob).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = ReplicatedJobSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ReplicatedJob>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Builds two descriptors, both of type ulong?, for MaxConcurrent and TotalCompletions, at
    /// indexes 0 and 1.
    /// </summary>
    private static JsonPropertyInfo[] ReplicatedJobPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

        // Because the property type is ulong?, the attribute lookup passes typeof(ulong?). Passing
        // typeof(ulong) would not match the property.
        JsonPropertyInfoValues<ulong?> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ReplicatedJob),
            Converter = null,
            Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<ReplicatedJob>(obj).MaxConcurrent,
            Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<ReplicatedJob>(obj).MaxConcurrent = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MaxConcurrent",
            JsonPropertyName = PropName_MaxConcurrent,
            AttributeProviderFactory = () => typeof(ReplicatedJob).GetProperty("MaxConcurrent", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        JsonPropertyInfoValues<ulong?> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ReplicatedJob),
            Converter = null,
            Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<ReplicatedJob>(obj).TotalCompletions,
            Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<ReplicatedJob>(obj).TotalCompletions = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TotalCompletions",
            JsonPropertyName = PropName_TotalCompletions,
            AttributeProviderFactory = () => typeof(ReplicatedJob).GetProperty("TotalCompletions", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        return properties;
    }
    /// <summary>
    /// Writes both counters in a fixed order. A null instance becomes the JSON literal null.
    /// </summary>
    private void ReplicatedJobSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, ReplicatedJob? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WritePropertyName(PropName_MaxConcurrent);
        // Each nullable counter goes through JsonSerializer with the NullableUInt64 metadata
        // rather than a direct number write, so a null value is handled by that metadata. For
        // example, MaxConcurrent = 5 is written as the number 5.
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.MaxConcurrent, NullableUInt64);
        writer.WritePropertyName(PropName_TotalCompletions);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.TotalCompletions, NullableUInt64);

        writer.WriteEndObject();
    }
#nullable restore

#nullable enable
    /// <summary>
    /// Uses the same cached lookup for ReplicatedService, stored in _ReplicatedService after the
    /// first resolution.
    /// </summary>
    public JsonTypeInfo<global::Docker.DotNet.Models.ReplicatedService> ReplicatedService
    {
        get => _ReplicatedService ??= (JsonTypeInfo<global::Docker.DotNet.Models.ReplicatedService>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ReplicatedService));
    }

    /// <summary>
    /// Builds ReplicatedService metadata in the same way as the other Create_ methods.
    /// Deserialization uses the parameterless constructor, and writing goes through
    /// ReplicatedServiceSerializeHandler.
    /// </summary>
    private JsonTypeInfo<ReplicatedService> Create_ReplicatedService(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ReplicatedService>(options, out JsonTypeInfo<ReplicatedService> jsonTypeInfo))
        {
            JsonObjectInfoValues<ReplicatedService> objectInfo = new()
            {
                ObjectCreator = () => new global::Docker.DotNet.Models.ReplicatedService(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = (JsonSerializerContext _) => ReplicatedServicePropInit(options),
                ConstructorParameterMetadataInitializer = null!,
                ConstructorAttributeProviderFactory = () => typeof(ReplicatedService).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = ReplicatedServiceSerializeHandler
            };

            // As with the other types, the property list is built only when the property metadata
            // is first needed. Reading ReplicatedService metadata that never touches properties
            // does not run ReplicatedServicePropInit.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ReplicatedService>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // Setting OriginatingResolver here, outside the converter check, marks this context as the
        // source in both cases.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
#nullable restore
}
