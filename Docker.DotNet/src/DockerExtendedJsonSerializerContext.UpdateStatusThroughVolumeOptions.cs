/*
 * Supplies System.Text.Json metadata and direct writers for the UpdateStatus, Version,
 * VolumeAttachment and VolumeOptions models, spelling out member access in delegates instead of
 * discovering members at run time. A cached public property asks Options for a model's
 * JsonTypeInfo. A Create_ method builds that info from a parameterless constructor, a property
 * initializer and a serialize handler, unless a runtime custom converter takes over. The PropInit
 * methods fix each property's getter, setter and JSON name in array order. The SerializeHandler
 * methods write objects straight to a Utf8JsonWriter, so PropInit names and handler keys must be
 * kept in step.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Docker.DotNet;

// Lists the root types this context provides metadata for, mostly response arrays and string-keyed
// dictionaries; a type passed to JsonSerializer with this context must be listed here or be
// reachable from a listed type.
[System.Text.Json.Serialization.JsonSerializable(typeof(string))]
[JsonSerializable(typeof(global::System.Collections.Generic.IList<string>))]
[JsonSerializable(typeof(global::Docker.DotNet.Models.SwarmConfig[]))]
[JsonSerializable(typeof(global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]))]
[JsonSerializable(typeof(global::Docker.DotNet.Models.ContainerListResponse[]))]
[JsonSerializable(typeof(global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, bool>>))]
[JsonSerializable(typeof(global::System.Collections.Generic.IDictionary<string, string>))]
[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, string>[]))]
[JsonSerializable(typeof(global::Docker.DotNet.Models.ImageHistoryResponse[]))]
[JsonSerializable(typeof(global::Docker.DotNet.Models.ImagesListResponse[]))]
[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::Docker.DotNet.Models.AuthConfig>))]
[JsonSerializable(typeof(global::Docker.DotNet.Models.ImageSearchResponse[]))]
[JsonSerializable(typeof(global::Docker.DotNet.Models.NetworkResponse[]))]
[JsonSerializable(typeof(global::Docker.DotNet.Models.PluginPrivilege[]))]
[JsonSerializable(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginPrivilege>))]
[JsonSerializable(typeof(global::Docker.DotNet.Models.Plugin[]))]
[JsonSerializable(typeof(global::Docker.DotNet.Models.Secret[]))]
[JsonSerializable(typeof(global::Docker.DotNet.Models.NodeListResponse[]))]
[JsonSerializable(typeof(global::Docker.DotNet.Models.SwarmService[]))]
[JsonSerializable(typeof(global::Docker.DotNet.Models.TaskResponse[]))]
[JsonSerializable(typeof(global::DockerConfig.DockerContextMeta))]
internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext
{
    // Returns the four UpdateStatus property descriptions used for metadata-driven reading and
    // writing; each JSON name equals the CLR property name, so the payload keys are State,
    // StartedAt, CompletedAt and Message, matched exactly unless the options make names
    // case-insensitive.
    private static JsonPropertyInfo[] UpdateStatusPropInit(JsonSerializerOptions options)
    {
        // The length must equal the number of slots filled below; an extra slot would leave a null
        // entry in the returned array.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[4];
        // Getter and setter cast the boxed object to UpdateStatus, so they only work on instances
        // of that model; Converter null lets the options choose the string converter.
        JsonPropertyInfoValues<string> stateInfo = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.UpdateStatus),
            Converter = null,
            Getter = (object obj) => ((global::Docker.DotNet.Models.UpdateStatus)obj).State,
            Setter = delegate(object obj, string? value)
            {
                ((global::Docker.DotNet.Models.UpdateStatus)obj).State = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "State",
            JsonPropertyName = "State",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.UpdateStatus).GetProperty("State", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
        };
        // Slot order sets the order properties are listed in the metadata: State 0, StartedAt 1,
        // CompletedAt 2, Message 3.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, stateInfo);
        // Nullable DateTime so an absent or null StartedAt in the JSON leaves the property null
        // instead of forcing DateTime.MinValue.
        JsonPropertyInfoValues<DateTime?> startedAtInfo = new JsonPropertyInfoValues<DateTime?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.UpdateStatus),
            Converter = null,
            Getter = (object obj) => ((global::Docker.DotNet.Models.UpdateStatus)obj).StartedAt,
            Setter = delegate(object obj, DateTime? value)
            {
                ((global::Docker.DotNet.Models.UpdateStatus)obj).StartedAt = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "StartedAt",
            JsonPropertyName = "StartedAt",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.UpdateStatus).GetProperty("StartedAt", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(DateTime?), Array.Empty<Type>(), null)
        };
        // The reflection lookup in AttributeProviderFactory only runs when attributes are
        // requested, and it matches on the exact property type, so a property whose type no longer
        // matches yields no attribute provider.
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, startedAtInfo);
        // Same shape as StartedAt; both timestamps are written through the same NullableDateTime
        // metadata in the handler below.
        JsonPropertyInfoValues<DateTime?> completedAtInfo = new JsonPropertyInfoValues<DateTime?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.UpdateStatus),
            Converter = null,
            Getter = (object obj) => ((global::Docker.DotNet.Models.UpdateStatus)obj).CompletedAt,
            Setter = delegate(object obj, DateTime? value)
            {
                ((global::Docker.DotNet.Models.UpdateStatus)obj).CompletedAt = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CompletedAt",
            JsonPropertyName = "CompletedAt",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.UpdateStatus).GetProperty("CompletedAt", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(DateTime?), Array.Empty<Type>(), null)
        };
        // CompletedAt sits at index 2, after StartedAt and before Message.
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, completedAtInfo);
        // Message is a free string; the setter accepts null, so a JSON null clears it.
        JsonPropertyInfoValues<string> messageInfo = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.UpdateStatus),
            Converter = null,
            Getter = (object obj) => ((global::Docker.DotNet.Models.UpdateStatus)obj).Message,
            Setter = delegate(object obj, string? value)
            {
                ((global::Docker.DotNet.Models.UpdateStatus)obj).Message = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Message",
            JsonPropertyName = "Message",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.UpdateStatus).GetProperty("Message", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
        };
        // Every one of the four slots is filled before the array is returned.
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, messageInfo);
        // The array is built anew on each call, so callers own what they receive.
        return properties;
    }

    // Writes an UpdateStatus without walking property metadata; all four keys are always written,
    // nulls included, so no ignore condition applies on this path.
    private void UpdateStatusSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.UpdateStatus? value)
    {
        // A null model becomes the JSON literal null rather than an empty object.
        if (value == null)
        {
            // Returning here keeps the writer balanced, since no start-object token has been
            // opened yet.
            writer.WriteNullValue();
            return;
        }
        // Example: State "updating" with the other three properties null writes
        // {"State":"updating","StartedAt":null,"CompletedAt":null,"Message":null}.
        writer.WriteStartObject();
        // WriteString writes JSON null when State is null, so the key is never dropped.
        writer.WriteString(PropName_State, value.State);
        // The name is written separately because the value goes through JsonSerializer, which
        // emits only the value token.
        writer.WritePropertyName(PropName_StartedAt);
        // Delegating to the NullableDateTime metadata gives null for an empty value and otherwise
        // the date format its converter uses.
        JsonSerializer.Serialize(writer, value.StartedAt, NullableDateTime);
        writer.WritePropertyName(PropName_CompletedAt);
        JsonSerializer.Serialize(writer, value.CompletedAt, NullableDateTime);
        // Message is written last, matching its slot in UpdateStatusPropInit.
        writer.WriteString(PropName_Message, value.Message);
        // Closes the object opened above; every non-null path opens and closes exactly one object.
        writer.WriteEndObject();
    }

    // Typed metadata for Version, fetched once and cached.
    public JsonTypeInfo<global::Docker.DotNet.Models.Version> Version
    {
        get
        {
            // The first call resolves through Options.GetTypeInfo and stores the result in
            // _Version; later calls return the stored instance. The double cast only changes the
            // static type of the returned info.
            return _Version ?? (_Version = (JsonTypeInfo<global::Docker.DotNet.Models.Version>)(object)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.Version)));
        }
    }

    // Builds Version metadata: a converter-based info when the options carry a runtime custom
    // converter for Version, otherwise object metadata built from the pieces below.
    private JsonTypeInfo<global::Docker.DotNet.Models.Version> Create_Version(JsonSerializerOptions options)
    {
        // When this returns true, jsonTypeInfo already wraps the custom converter and the object
        // description is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.Version>(options, out JsonTypeInfo<global::Docker.DotNet.Models.Version> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::Docker.DotNet.Models.Version> objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.Version>
            {
                // Reading needs a public parameterless constructor; properties are then filled one
                // by one through the setters.
                ObjectCreator = () => new global::Docker.DotNet.Models.Version(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = (JsonSerializerContext _) => VersionPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.Version).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
                SerializeHandler = VersionSerializeHandler
            };
            // Combines creator, property initializer and SerializeHandler into one JsonTypeInfo
            // bound to options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Null leaves number handling to the options instead of a type-level override.
            jsonTypeInfo.NumberHandling = null;
        }
        // Set on both branches so the info is marked as produced by this context, including the
        // converter-based one.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    // Version carries a single property, Index, under the JSON key Index.
    private static JsonPropertyInfo[] VersionPropInit(JsonSerializerOptions options)
    {
        // One slot for the single property.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[1];
        // Nullable ulong, so a missing Index stays null and values up to ulong.MaxValue fit.
        JsonPropertyInfoValues<ulong?> indexInfo = new JsonPropertyInfoValues<ulong?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.Version),
            Converter = null,
            Getter = (object obj) => ((global::Docker.DotNet.Models.Version)obj).Index,
            Setter = delegate(object obj, ulong? value)
            {
                ((global::Docker.DotNet.Models.Version)obj).Index = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Index",
            JsonPropertyName = "Index",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.Version).GetProperty("Index", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(ulong?), Array.Empty<Type>(), null)
        };
        // Index fills the only slot.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, indexInfo);
        return properties;
    }

    // Writes Version directly: null becomes JSON null, otherwise one object with the Index key.
    private void VersionSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.Version? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        // Example: Index 42 writes {"Index":42}; Index null writes {"Index":null}.
        writer.WriteStartObject();
        writer.WritePropertyName(PropName_Index);
        // NullableUInt64 metadata writes the number, or null when Index has no value.
        JsonSerializer.Serialize(writer, value.Index, NullableUInt64);
        writer.WriteEndObject();
    }

    // Typed metadata for VolumeAttachment, cached after first use.
    public JsonTypeInfo<global::Docker.DotNet.Models.VolumeAttachment> VolumeAttachment
    {
        get
        {
            // Same lazy pattern as Version, stored in _VolumeAttachment.
            return _VolumeAttachment ?? (_VolumeAttachment = (JsonTypeInfo<global::Docker.DotNet.Models.VolumeAttachment>)(object)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.VolumeAttachment)));
        }
    }

    // Same construction as Create_Version, using VolumeAttachmentPropInit and
    // VolumeAttachmentSerializeHandler.
    private JsonTypeInfo<global::Docker.DotNet.Models.VolumeAttachment> Create_VolumeAttachment(JsonSerializerOptions options)
    {
        // A runtime custom converter for VolumeAttachment in the options replaces the object
        // description below.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.VolumeAttachment>(options, out JsonTypeInfo<global::Docker.DotNet.Models.VolumeAttachment> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::Docker.DotNet.Models.VolumeAttachment> objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.VolumeAttachment>
            {
                // Reading creates an empty VolumeAttachment and then sets ID, Source and Target
                // from the JSON.
                ObjectCreator = () => new global::Docker.DotNet.Models.VolumeAttachment(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = (JsonSerializerContext _) => VolumeAttachmentPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.VolumeAttachment).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
                SerializeHandler = VolumeAttachmentSerializeHandler
            };
            // Binds the object description to options; property metadata is built later through
            // the initializer.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // No type-level number handling; the options decide.
            jsonTypeInfo.NumberHandling = null;
        }
        // Marks the info as coming from this context on either branch.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    // Three string properties, with JSON keys equal to their CLR names: ID, Source and Target.
    private static JsonPropertyInfo[] VolumeAttachmentPropInit(JsonSerializerOptions options)
    {
        // Length matches the three slots filled below.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[3];
        // The key is ID in upper case, exactly as the CLR property; it is not rewritten to Id.
        JsonPropertyInfoValues<string> idInfo = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.VolumeAttachment),
            Converter = null,
            Getter = (object obj) => ((global::Docker.DotNet.Models.VolumeAttachment)obj).ID,
            Setter = delegate(object obj, string? value)
            {
                ((global::Docker.DotNet.Models.VolumeAttachment)obj).ID = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ID",
            JsonPropertyName = "ID",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.VolumeAttachment).GetProperty("ID", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
        };
        // ID is slot 0.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, idInfo);
        // Source is slot 1; it is a plain nullable string.
        JsonPropertyInfoValues<string> sourceInfo = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.VolumeAttachment),
            Converter = null,
            Getter = (object obj) => ((global::Docker.DotNet.Models.VolumeAttachment)obj).Source,
            Setter = delegate(object obj, string? value)
            {
                ((global::Docker.DotNet.Models.VolumeAttachment)obj).Source = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Source",
            JsonPropertyName = "Source",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.VolumeAttachment).GetProperty("Source", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, sourceInfo);
        // Target is slot 2.
        JsonPropertyInfoValues<string> targetInfo = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.VolumeAttachment),
            Converter = null,
            Getter = (object obj) => ((global::Docker.DotNet.Models.VolumeAttachment)obj).Target,
            Setter = delegate(object obj, string? value)
            {
                ((global::Docker.DotNet.Models.VolumeAttachment)obj).Target = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Target",
            JsonPropertyName = "Target",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.VolumeAttachment).GetProperty("Target", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
        };
        // Filling slot 2 completes the array.
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, targetInfo);
        return properties;
    }

    // Writes VolumeAttachment directly with all three string keys, in the same order as the
    // property slots.
    private void VolumeAttachmentSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.VolumeAttachment? value)
    {
        // Null model writes JSON null and stops before any object is opened.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        // Example: ID "a1", Source "vol", Target null writes
        // {"ID":"a1","Source":"vol","Target":null}.
        writer.WriteStartObject();
        // A null string is written as JSON null, not omitted.
        writer.WriteString(PropName_ID, value.ID);
        writer.WriteString(PropName_Source, value.Source);
        writer.WriteString(PropName_Target, value.Target);
        // Closes the single object opened for this value.
        writer.WriteEndObject();
    }

    // Typed metadata for VolumeOptions, cached after first use.
    public JsonTypeInfo<global::Docker.DotNet.Models.VolumeOptions> VolumeOptions
    {
        get
        {
            // Resolved once through Options and kept in _VolumeOptions.
            return _VolumeOptions ?? (_VolumeOptions = (JsonTypeInfo<global::Docker.DotNet.Models.VolumeOptions>)(object)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.VolumeOptions)));
        }
    }

    // Same construction as the other Create_ methods, wired to VolumeOptionsPropInit and
    // VolumeOptionsSerializeHandler.
    private JsonTypeInfo<global::Docker.DotNet.Models.VolumeOptions> Create_VolumeOptions(JsonSerializerOptions options)
    {
        // If the options hold a runtime custom converter for VolumeOptions, that converter-based
        // info is used as is.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.VolumeOptions>(options, out JsonTypeInfo<global::Docker.DotNet.Models.VolumeOptions> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::Docker.DotNet.Models.VolumeOptions> objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.VolumeOptions>
            {
                // Reading needs a public parameterless VolumeOptions constructor.
                ObjectCreator = () => new global::Docker.DotNet.Models.VolumeOptions(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = (JsonSerializerContext _) => VolumeOptionsPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.VolumeOptions).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
                SerializeHandler = VolumeOptionsSerializeHandler
            };
            // Builds the object metadata from the pieces above for these options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        // Set on both branches before returning, like the other Create_ methods.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
