/*
 * Supplies System.Text.Json contract metadata and direct JSON writers for PluginPrivilege arrays,
 * PluginRootFS, PluginSettings and PluginUser, and exposes cached type-info properties for these
 * types and for PortConfig. Each Create_ method first asks the options for a type info from a
 * runtime custom converter. Only when none is found does it build metadata from the matching
 * property initializer and serialize handler. In both cases it then marks this context as the
 * originating resolver. The serialize handlers write straight to a Utf8JsonWriter and pass nested
 * lists and nullable numbers on to other handlers or type infos of this context. Each public
 * property fetches its type info from Options once and keeps it in a backing field, so later reads
 * skip the lookup.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;

namespace Docker.DotNet;

internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds the contract for PluginPrivilege arrays. If the options yield a type info from a
    /// runtime custom converter, that one is used as it is, and no array metadata is built.
    /// </summary>
    private JsonTypeInfo<PluginPrivilege[]> Create_PluginPrivilegeArray(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<PluginPrivilege[]>(options, out JsonTypeInfo<PluginPrivilege[]> jsonTypeInfo))
        {
            // ObjectCreator is null because an array has no parameterless constructor. Only the
            // writer side is given a handler here.
            JsonCollectionInfoValues<PluginPrivilege[]> objectInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = PluginPrivilegeArraySerializeHandler
            };

            // CreateArrayInfo turns the collection values into a type info, and SerializeHandler
            // lets writing go straight through PluginPrivilegeArraySerializeHandler.
            jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, objectInfo);
            // Null means no per-type override, so number handling falls back to whatever the
            // options specify.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both paths, so a type info supplied through a custom converter is also attributed
        // to this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes the array by hand. A null array becomes a JSON null, an empty array becomes [], and
    /// two elements produce a start bracket, two objects from PluginPrivilegeSerializeHandler and
    /// an end bracket, with the writer inserting the separating comma.
    /// </summary>
    private void PluginPrivilegeArraySerializeHandler(Utf8JsonWriter writer, PluginPrivilege[]? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // Start and end calls must pair up; if an element handler throws partway, the writer is
        // left inside an open array.
        writer.WriteStartArray();

        for (int i = 0; i < value.Length; i++)
        {
            // Elements are handed over unchanged, null ones included, and the element handler
            // decides how each is written.
            PluginPrivilegeSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<PluginRootFS> PluginRootFS => _PluginRootFS ??= (JsonTypeInfo<PluginRootFS>)Options.GetTypeInfo(typeof(PluginRootFS));

    /// <summary>
    /// Follows the same converter-first scheme as the array contract, but for an object. Instances
    /// come from the parameterless constructor, and property metadata comes from
    /// PluginRootFSPropInit.
    /// </summary>
    private JsonTypeInfo<PluginRootFS> Create_PluginRootFS(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<PluginRootFS>(options, out JsonTypeInfo<PluginRootFS> jsonTypeInfo))
        {
            // The property initializer ignores the context argument it receives and uses the
            // captured options. The constructor lookup runs through reflection only when its
            // factory is invoked.
            JsonObjectInfoValues<PluginRootFS> objectInfo = new()
            {
                ObjectCreator = static () => new PluginRootFS(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => PluginRootFSPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static() => typeof(global::Docker.DotNet.Models.PluginRootFS).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = PluginRootFSSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Returns one JsonPropertyInfo per serialized property, mapping DiffIds to diff_ids and Type
    /// to type. The array size must equal the number of entries filled in, and their index order
    /// sets the property order in the metadata.
    /// </summary>
    private static JsonPropertyInfo[] PluginRootFSPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        // The getter and setter cast the boxed object to PluginRootFS. The setter's null-forgiving
        // operator adds no runtime check, so a JSON null stores a null list.
        JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.PluginRootFS),
            Converter = null,
            Getter = static (obj) => ((global::Docker.DotNet.Models.PluginRootFS)obj).DiffIds,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginRootFS)obj).DiffIds = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DiffIds",
            JsonPropertyName = "diff_ids",
            AttributeProviderFactory = static() => typeof(global::Docker.DotNet.Models.PluginRootFS).GetProperty("DiffIds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.IList<string>), types: System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        JsonPropertyInfoValues<string> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.PluginRootFS),
            Converter = null,
            Getter = static (obj) => ((global::Docker.DotNet.Models.PluginRootFS)obj).Type,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginRootFS)obj).Type = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Type",
            JsonPropertyName = "type",
            AttributeProviderFactory = static() => typeof(global::Docker.DotNet.Models.PluginRootFS).GetProperty("Type", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        return properties;
    }
      
    /// <summary>
    /// Writes diff_ids and then type, the same order the property metadata uses. Keep the two in
    /// step so the output does not depend on which path serializes.
    /// </summary>
    private void PluginRootFSSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.PluginRootFS? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // The list goes through IListStringSerializeHandler, and a null DiffIds is passed on to it
        // rather than skipped.
        writer.WritePropertyName(PropName_diff_ids);
        IListStringSerializeHandler(writer, value.DiffIds);

        // A null Type is written as a JSON null literal, so the type key is always present in the
        // output.
        writer.WriteString(PropName_type, value.Type);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<PluginSettings> PluginSettings => _PluginSettings ??= (JsonTypeInfo<PluginSettings>)Options.GetTypeInfo(typeof(PluginSettings));

    /// <summary>
    /// Builds the PluginSettings contract in the same converter-first way. Instances come from the
    /// parameterless constructor and property metadata from PluginSettingsPropInit.
    /// </summary>
    private JsonTypeInfo<PluginSettings> Create_PluginSettings(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<PluginSettings>(options, out JsonTypeInfo<PluginSettings> jsonTypeInfo))
        {
            JsonObjectInfoValues<PluginSettings> objectInfo = new()
            {
                ObjectCreator = static () => new PluginSettings(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => PluginSettingsPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static() => typeof(global::Docker.DotNet.Models.PluginSettings).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = PluginSettingsSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes the four list properties Args, Devices, Env and Mounts, whose JSON names equal
    /// their C# names.
    /// </summary>
    private static JsonPropertyInfo[] PluginSettingsPropInit(JsonSerializerOptions options)
    {
        // The size of four matches info0 through info3 below; adding a property means growing this
        // array and filling the new slot.
        var properties = new JsonPropertyInfo[4];

        JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.PluginSettings),
            Converter = null,
            Getter = static (obj) => ((global::Docker.DotNet.Models.PluginSettings)obj).Args,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginSettings)obj).Args = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Args",
            JsonPropertyName = "Args",
            AttributeProviderFactory = static() => typeof(global::Docker.DotNet.Models.PluginSettings).GetProperty("Args", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.IList<string>), types: System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        JsonPropertyInfoValues<global::System.Collections.Generic.IList<PluginDevice>> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.PluginSettings),
            Converter = null,
            Getter = static (obj) => ((global::Docker.DotNet.Models.PluginSettings)obj).Devices,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginSettings)obj).Devices = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Devices",
            JsonPropertyName = "Devices",
            AttributeProviderFactory = static() => typeof(global::Docker.DotNet.Models.PluginSettings).GetProperty("Devices", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.IList<PluginDevice>), types: System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>> info2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.PluginSettings),
            Converter = null,
            Getter = static (obj) => ((global::Docker.DotNet.Models.PluginSettings)obj).Env,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginSettings)obj).Env = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Env",
            JsonPropertyName = "Env",
            AttributeProviderFactory = static() => typeof(global::Docker.DotNet.Models.PluginSettings).GetProperty("Env", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.IList<string>), types: System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginMount>> info3 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.PluginSettings),
            Converter = null,
            Getter = static (obj) => ((global::Docker.DotNet.Models.PluginSettings)obj).Mounts,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginSettings)obj).Mounts = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Mounts",
            JsonPropertyName = "Mounts",
            AttributeProviderFactory = static() => typeof(global::Docker.DotNet.Models.PluginSettings).GetProperty("Mounts", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginMount>), types: System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

        return properties;
    }
      
    /// <summary>
    /// Writes all four keys unconditionally, even when a list is null. Each list goes to a handler
    /// for its element type, and Args and Env share the string-list handler.
    /// </summary>
    private void PluginSettingsSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.PluginSettings? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // The property name is written before the value handler runs, so the handler must emit
        // exactly one JSON value, null included.
        writer.WritePropertyName(PropName_Args);
        IListStringSerializeHandler(writer, value.Args);

        writer.WritePropertyName(PropName_Devices);
        IListPluginDeviceSerializeHandler(writer, value.Devices);

        writer.WritePropertyName(PropName_Env);
        IListStringSerializeHandler(writer, value.Env);

        writer.WritePropertyName(PropName_Mounts);
        IListPluginMountSerializeHandler(writer, value.Mounts);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<PluginUser> PluginUser => _PluginUser ??= (JsonTypeInfo<PluginUser>)Options.GetTypeInfo(typeof(PluginUser));

    /// <summary>
    /// Builds the PluginUser contract in the same converter-first way, using the parameterless
    /// constructor and PluginUserPropInit.
    /// </summary>
    private JsonTypeInfo<PluginUser> Create_PluginUser(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<PluginUser>(options, out JsonTypeInfo<PluginUser> jsonTypeInfo))
        {
            JsonObjectInfoValues<PluginUser> objectInfo = new()
            {
                ObjectCreator = static () => new PluginUser(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => PluginUserPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static() => typeof(global::Docker.DotNet.Models.PluginUser).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = PluginUserSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Both IDs are typed uint?, so a JSON null stays null instead of becoming 0.
    /// </summary>
    private static JsonPropertyInfo[] PluginUserPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        // For a nullable value type, the setter's value! is only a compiler annotation, and a null
        // is stored as null.
        JsonPropertyInfoValues<uint?> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.PluginUser),
            Converter = null,
            Getter = static (obj) => ((global::Docker.DotNet.Models.PluginUser)obj).GID,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginUser)obj).GID = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GID",
            JsonPropertyName = "GID",
            AttributeProviderFactory = static() => typeof(global::Docker.DotNet.Models.PluginUser).GetProperty("GID", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(uint?), types: System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        JsonPropertyInfoValues<uint?> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.PluginUser),
            Converter = null,
            Getter = static (obj) => ((global::Docker.DotNet.Models.PluginUser)obj).UID,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginUser)obj).UID = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "UID",
            JsonPropertyName = "UID",
            AttributeProviderFactory = static() => typeof(global::Docker.DotNet.Models.PluginUser).GetProperty("UID", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(uint?), types: System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        return properties;
    }
      
    /// <summary>
    /// Writes GID and then UID. For example, GID 1000 with a null UID gives the number 1000
    /// followed by a JSON null, so both keys always appear.
    /// </summary>
    private void PluginUserSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.PluginUser? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // The nullable numbers go through JsonSerializer with the NullableUInt32 type info instead
        // of a direct writer call; that type info covers both the null case and the numeric case.
        writer.WritePropertyName(PropName_GID);
        JsonSerializer.Serialize(writer, value.GID, NullableUInt32);

        writer.WritePropertyName(PropName_UID);
        JsonSerializer.Serialize(writer, value.UID, NullableUInt32);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<PortConfig> PortConfig => _PortConfig ??= (JsonTypeInfo<PortConfig>)Options.GetTypeInfo(typeof(PortConfig));
}
