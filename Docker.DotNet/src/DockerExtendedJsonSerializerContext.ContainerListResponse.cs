/*
 * Describes to System.Text.Json how to read and write a ContainerListResponse, using direct getter
 * and setter delegates instead of reflective member access. ContainerListResponsePropInit builds
 * one property descriptor for each mapped property. Each descriptor pairs a JSON key with typed
 * accessors, and the method returns them in a fixed order. The attribute list on the context
 * declares the root types it offers typed metadata for, mostly response arrays and string
 * collections. The caller's options are passed into every descriptor, so converters and naming
 * resolve against one configuration. Most string properties, and the host config, are marked
 * non-nullable right after their descriptors are created.
 */
namespace Docker.DotNet;

// Each attribute names a root type the context supplies metadata for. Member types are reached
// through these roots; for example, ContainerListResponse[] leads to the per-property table built
// below for ContainerListResponse.
[System.Text.Json.Serialization.JsonSerializable(typeof(string))]
[System.Text.Json.Serialization.JsonSerializable(typeof(System.Collections.Generic.IList<string>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(System.Collections.Generic.IDictionary<string, System.Collections.Generic.IDictionary<string, bool>>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(System.Collections.Generic.IDictionary<string, string>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Docker.DotNet.Models.SwarmConfig[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Docker.DotNet.Models.ContainerFileSystemChangeResponse[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Docker.DotNet.Models.ContainerListResponse[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, string>[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Docker.DotNet.Models.ImageHistoryResponse[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Docker.DotNet.Models.ImagesListResponse[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, Docker.DotNet.Models.AuthConfig>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Docker.DotNet.Models.ImageSearchResponse[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Docker.DotNet.Models.NetworkResponse[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Docker.DotNet.Models.PluginPrivilege[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(System.Collections.Generic.IList<Docker.DotNet.Models.PluginPrivilege>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Docker.DotNet.Models.Plugin[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Docker.DotNet.Models.Secret[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Docker.DotNet.Models.NodeListResponse[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Docker.DotNet.Models.SwarmService[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(Docker.DotNet.Models.TaskResponse[]))]
[System.Text.Json.Serialization.JsonSerializable(typeof(DockerConfig.DockerContextMeta))]
internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    // Returns the 17 property descriptors for ContainerListResponse in a fixed order, which is
    // also the order in which properties are written. Each descriptor is created through
    // JsonMetadataServices.CreatePropertyInfo with the caller's options, so naming, converter and
    // number settings from those options apply. The method keeps no state between calls, and each
    // call allocates a fresh array.
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ContainerListResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The length must equal the number of descriptors filled in below, indexes 0 through 16.
        // Adding a property without growing the array throws IndexOutOfRangeException at the new
        // assignment. Growing the array without filling the new slot leaves a null entry in the
        // returned array.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[17];

        // The JSON key "Id" differs from the CLR name ID, so a payload like {"Id":"abc"} sets ID
        // to "abc". Whether a key with other casing also matches depends on the case-insensitivity
        // setting in options.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
        {
            // IsProperty, IsPublic and IsVirtual describe a public, non-virtual property.
            // DeclaringType and the casts in Getter and Setter tie the descriptor to
            // ContainerListResponse, so handing the delegates any other object type fails the
            // cast.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ContainerListResponse),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ContainerListResponse)obj).ID,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerListResponse)obj).ID = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ID",
            JsonPropertyName = "Id",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerListResponse).GetProperty("ID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)
        };
        // CreatePropertyInfo combines the static values in info0 with options and produces the
        // runtime descriptor. Its flags can still be adjusted before the array is returned.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);
        // Both flags record that ID is a non-nullable string. When options respect nullable
        // annotations, serializing a null ID or reading "Id": null raises a JsonException;
        // otherwise nulls pass through unchanged.
        properties[0].IsGetNullable = false;
        // IsSetNullable governs only the reading direction, so it has to be set alongside
        // IsGetNullable for the rule to hold both ways.
        properties[0].IsSetNullable = false;

        // Names is a string list with no converter, so the options' collection handling reads a
        // JSON array such as ["/web"] into an IList holding one element.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::System.String>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ContainerListResponse),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ContainerListResponse)obj).Names,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerListResponse)obj).Names = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Names",
            JsonPropertyName = "Names",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerListResponse).GetProperty("Names", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<global::System.String>), global::System.Array.Empty<global::System.Type>(), null)
        };
        // Names keeps the default nullability, unlike the strings at indexes 0, 2, 3, 5, 11 and
        // 12. A JSON null therefore stores null in both directions, even when annotations are
        // respected.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<global::System.String>>(options, info1);

        // Image follows the same pattern as ID, but its CLR and JSON names are identical, as they
        // are for every property after index 0.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ContainerListResponse),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ContainerListResponse)obj).Image,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerListResponse)obj).Image = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Image",
            JsonPropertyName = "Image",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerListResponse).GetProperty("Image", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)
        };
        // The descriptor lands at index 2, immediately after Names, so Image is written third.
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info2);
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        // The key "ImageID" is matched as written. With case-sensitive options, a payload spelling
        // it "ImageId" leaves this property untouched.
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ContainerListResponse),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ContainerListResponse)obj).ImageID,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerListResponse)obj).ImageID = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ImageID",
            JsonPropertyName = "ImageID",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerListResponse).GetProperty("ImageID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)
        };
        // Like ID and Image, ImageID gets both non-nullable flags right after creation. The flags
        // belong to each descriptor separately, so leaving them off one string property makes only
        // that property accept null.
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info3);
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;

        // ImageManifestDescriptor is a nested object whose own members come from the Descriptor
        // metadata resolved through options. No nullability flags follow, so
        // "ImageManifestDescriptor": null is accepted and stored as null.
        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.Descriptor>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ContainerListResponse),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ContainerListResponse)obj).ImageManifestDescriptor,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerListResponse)obj).ImageManifestDescriptor = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ImageManifestDescriptor",
            JsonPropertyName = "ImageManifestDescriptor",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerListResponse).GetProperty("ImageManifestDescriptor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.Descriptor), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.Descriptor>(options, info4);

        // Command is another non-nullable string. The Setter's value! only silences compiler
        // warnings and does no runtime check, so null rejection comes solely from the flags set
        // after creation.
        var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ContainerListResponse),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ContainerListResponse)obj).Command,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerListResponse)obj).Command = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Command",
            JsonPropertyName = "Command",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerListResponse).GetProperty("Command", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info5);
        properties[5].IsGetNullable = false;
        properties[5].IsSetNullable = false;

        // Created is a DateTime value type, so no nullability flags are needed. Because Converter
        // and NumberHandling are both null, its JSON form is whatever DateTime converter the
        // options supply.
        var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ContainerListResponse),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ContainerListResponse)obj).Created,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerListResponse)obj).Created = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Created",
            JsonPropertyName = "Created",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerListResponse).GetProperty("Created", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime), global::System.Array.Empty<global::System.Type>(), null)
        };
        // The value type passes through the generic Getter and Setter as object, so each read or
        // write of Created goes through that conversion.
        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime>(options, info6);

        // Ports holds PortSummary entries, with element metadata coming from options. An empty
        // JSON array yields an empty list, which differs from the null stored for "Ports": null.
        var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortSummary>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ContainerListResponse),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ContainerListResponse)obj).Ports,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerListResponse)obj).Ports = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Ports",
            JsonPropertyName = "Ports",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerListResponse).GetProperty("Ports", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortSummary>), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortSummary>>(options, info7);

        // SizeRw is a nullable long. A JSON null leaves it without a value, and a number such as
        // 1048576 is stored as is. NumberHandling is null, so a quoted "1048576" is accepted only
        // if the options allow reading numbers from strings.
        var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.Int64>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ContainerListResponse),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ContainerListResponse)obj).SizeRw,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerListResponse)obj).SizeRw = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SizeRw",
            JsonPropertyName = "SizeRw",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerListResponse).GetProperty("SizeRw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::System.Int64>), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.Int64>>(options, info8);

        // SizeRootFs shares SizeRw's type and number handling. The two are read independently, so
        // one may hold a value while the other is null.
        var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.Int64>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ContainerListResponse),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ContainerListResponse)obj).SizeRootFs,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerListResponse)obj).SizeRootFs = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SizeRootFs",
            JsonPropertyName = "SizeRootFs",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerListResponse).GetProperty("SizeRootFs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::System.Int64>), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.Int64>>(options, info9);

        // Labels maps string keys to string values with no custom converter. A JSON object such as
        // {"a":"1"} becomes a dictionary with one entry, and the whole dictionary may be null
        // because no flags follow.
        var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ContainerListResponse),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ContainerListResponse)obj).Labels,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerListResponse)obj).Labels = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Labels",
            JsonPropertyName = "Labels",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerListResponse).GetProperty("Labels", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>>(options, info10);

        // State and Status are separate non-nullable strings at indexes 11 and 12, written in that
        // order. Each gets its own pair of flags.
        var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ContainerListResponse),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ContainerListResponse)obj).State,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerListResponse)obj).State = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "State",
            JsonPropertyName = "State",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerListResponse).GetProperty("State", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info11);
        properties[11].IsGetNullable = false;
        properties[11].IsSetNullable = false;

        // Status follows State with identical settings. Swapping their indexes would change only
        // the order in which they are written.
        var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ContainerListResponse),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ContainerListResponse)obj).Status,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerListResponse)obj).Status = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Status",
            JsonPropertyName = "Status",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerListResponse).GetProperty("Status", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info12);
        properties[12].IsGetNullable = false;
        properties[12].IsSetNullable = false;

        // HostConfig is the only non-string reference property given non-nullable flags. Under
        // options that respect annotations, "HostConfig": null is rejected, while a null Health or
        // NetworkSettings is accepted.
        var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.SummaryHostConfig>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ContainerListResponse),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ContainerListResponse)obj).HostConfig,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerListResponse)obj).HostConfig = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "HostConfig",
            JsonPropertyName = "HostConfig",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerListResponse).GetProperty("HostConfig", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.SummaryHostConfig), global::System.Array.Empty<global::System.Type>(), null)
        };
        // SummaryHostConfig's own members are described elsewhere in the metadata. These flags
        // govern only whether the HostConfig value itself may be null.
        properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.SummaryHostConfig>(options, info13);
        properties[13].IsGetNullable = false;
        properties[13].IsSetNullable = false;

        // Health and NetworkSettings are nested summary objects left nullable. Their members come
        // from separate metadata resolved through the same options.
        var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.HealthSummary>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ContainerListResponse),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ContainerListResponse)obj).Health,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerListResponse)obj).Health = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Health",
            JsonPropertyName = "Health",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerListResponse).GetProperty("Health", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.HealthSummary), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.HealthSummary>(options, info14);

        // NetworkSettings is written fifteenth, at index 15.
        var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.NetworkSettingsSummary>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ContainerListResponse),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ContainerListResponse)obj).NetworkSettings,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerListResponse)obj).NetworkSettings = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "NetworkSettings",
            JsonPropertyName = "NetworkSettings",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerListResponse).GetProperty("NetworkSettings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.NetworkSettingsSummary), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.NetworkSettingsSummary>(options, info15);

        // Mounts fills index 16, the final slot of the 17-element array. A new property goes after
        // it, and the array length must be raised to match.
        var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.MountPoint>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ContainerListResponse),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ContainerListResponse)obj).Mounts,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerListResponse)obj).Mounts = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Mounts",
            JsonPropertyName = "Mounts",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerListResponse).GetProperty("Mounts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.MountPoint>), global::System.Array.Empty<global::System.Type>(), null)
        };
        // MountPoint list elements use metadata from options, as Ports does, and the whole list
        // may be null.
        properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.MountPoint>>(options, info16);

        // The array is returned in index order without further checks, so every slot must have
        // been assigned above.
        return properties;
    }
}
