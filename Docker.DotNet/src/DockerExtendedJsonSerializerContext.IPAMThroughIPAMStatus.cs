/*
 * Builds System.Text.Json serialization metadata for the IPAM, IPAMConfig and IPAMOptions models,
 * and exposes cached type-info accessors for IPAMConfig, IPAMOptions and IPAMStatus on the shared
 * serializer context. Each Create_ method either takes a runtime custom converter from the options
 * or builds object metadata from three pieces: a parameterless constructor delegate, a lazily run
 * property initializer, and a hand-written serialize handler. The property initializer supplies
 * getters, setters and JSON names used when reading. The serialize handler writes each property
 * directly, without going through those descriptors. The two lists must stay in step, and nested
 * values are passed to other handlers in the same partial class.
 */
using System;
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
    /// Resolves the IPAM metadata for the given options. A converter supplied at runtime takes
    /// priority over the built-in object description. The OriginatingResolver is set to this
    /// context on both paths.
    /// </summary>
    private JsonTypeInfo<Docker.DotNet.Models.IPAM> Create_IPAM(JsonSerializerOptions options)
    {
        // When the options already carry a converter for IPAM, that converter's type info is used
        // as is. The object description below is skipped, and so is the NumberHandling reset.
        if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.IPAM>(options, out JsonTypeInfo<Docker.DotNet.Models.IPAM> jsonTypeInfo))
        {
            // PropertyMetadataInitializer ignores the context it is given and uses the captured
            // options. Property descriptors are therefore built only when the serializer first
            // needs them. ConstructorAttributeProviderFactory looks up the parameterless
            // constructor by reflection, including non-public ones, and only when attributes are
            // requested.
            JsonObjectInfoValues<Docker.DotNet.Models.IPAM> objectInfo = new JsonObjectInfoValues<Docker.DotNet.Models.IPAM>
            {
                ObjectCreator = () => new Docker.DotNet.Models.IPAM(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = (JsonSerializerContext _) => IPAMPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(Docker.DotNet.Models.IPAM).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
                SerializeHandler = IPAMSerializeHandler
            };
            // CreateObjectInfo binds the description to these options, so the resulting type info
            // belongs to this options instance and should not be reused with another one.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // A null NumberHandling means IPAM adds no override of its own, so the options-level
            // number handling applies.
            jsonTypeInfo.NumberHandling = null;
        }
        // Marking this context as the originating resolver ties the type info back to this
        // context, including type info that came from a runtime converter.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds the three IPAM property descriptors in the order Driver, Options, Config. Each
    /// descriptor's getter and setter cast the boxed object to IPAM, so they must only be called
    /// with IPAM instances. When reading, the serializer matches incoming JSON names against
    /// JsonPropertyName.
    /// </summary>
    private static JsonPropertyInfo[] IPAMPropInit(JsonSerializerOptions options)
    {
        // The array length must equal the number of descriptors filled in below; a new property
        // needs a larger array and a matching write in IPAMSerializeHandler.
        JsonPropertyInfo[] array = new JsonPropertyInfo[3];
        JsonPropertyInfoValues<string> propInfo = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.IPAM),
            Converter = null,
            Getter = (object obj) => ((Docker.DotNet.Models.IPAM)obj).Driver,
            Setter = delegate (object obj, string? value)
            {
                ((Docker.DotNet.Models.IPAM)obj).Driver = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Driver",
            JsonPropertyName = "Driver",
            AttributeProviderFactory = () => typeof(Docker.DotNet.Models.IPAM).GetProperty("Driver", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
        };
        array[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, propInfo);
        // Of the three IPAM properties, only Driver is marked non-nullable for both get and set;
        // Options and Config keep the library default. When the options enforce nullable
        // annotations, a null Driver is therefore rejected on write and on read.
        array[0].IsGetNullable = false;
        array[0].IsSetNullable = false;
        JsonPropertyInfoValues<IDictionary<string, string>> propInfo2 = new JsonPropertyInfoValues<IDictionary<string, string>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.IPAM),
            Converter = null,
            Getter = (object obj) => ((Docker.DotNet.Models.IPAM)obj).Options,
            Setter = delegate (object obj, IDictionary<string, string>? value)
            {
                ((Docker.DotNet.Models.IPAM)obj).Options = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Options",
            JsonPropertyName = "Options",
            AttributeProviderFactory = () => typeof(Docker.DotNet.Models.IPAM).GetProperty("Options", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(IDictionary<string, string>), Array.Empty<Type>(), null)
        };
        // Options has no converter of its own here, so its dictionary converter comes from the
        // options when the descriptor is built.
        array[1] = JsonMetadataServices.CreatePropertyInfo<IDictionary<string, string>>(options, propInfo2);
        JsonPropertyInfoValues<IList<Docker.DotNet.Models.IPAMConfig>> propInfo3 = new JsonPropertyInfoValues<IList<Docker.DotNet.Models.IPAMConfig>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.IPAM),
            Converter = null,
            Getter = (object obj) => ((Docker.DotNet.Models.IPAM)obj).Config,
            Setter = delegate (object obj, IList<Docker.DotNet.Models.IPAMConfig>? value)
            {
                ((Docker.DotNet.Models.IPAM)obj).Config = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Config",
            JsonPropertyName = "Config",
            AttributeProviderFactory = () => typeof(Docker.DotNet.Models.IPAM).GetProperty("Config", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(IList<Docker.DotNet.Models.IPAMConfig>), Array.Empty<Type>(), null)
        };
        // Config is a list of IPAMConfig, so reading it relies on the IPAMConfig metadata built
        // further down.
        array[2] = JsonMetadataServices.CreatePropertyInfo<IList<Docker.DotNet.Models.IPAMConfig>>(options, propInfo3);
        return array;
    }

    /// <summary>
    /// Writes an IPAM as a JSON object with Driver, Options and Config, in that order. A null IPAM
    /// becomes a JSON null.
    /// </summary>
    private void IPAMSerializeHandler(Utf8JsonWriter writer, Docker.DotNet.Models.IPAM? value)
    {
        // The null check comes first because every write below dereferences value.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // Every property is written even when it is null. A null Driver comes out as "Driver":
        // null rather than being left out, because this handler never looks at IgnoreCondition.
        writer.WriteString(PropName_Driver, value.Driver);
        writer.WritePropertyName(PropName_Options);
        // The property name is written first and the value is then left to the shared dictionary
        // handler, so the writer must be positioned after a property name when that handler runs.
        IDictionaryStringStringSerializeHandler(writer, value.Options);
        writer.WritePropertyName(PropName_Config);
        // Config is written through the shared IList<IPAMConfig> handler. For each element that
        // handler presumably ends up in IPAMConfigSerializeHandler below.
        IListIPAMConfigSerializeHandler(writer, value.Config);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Cached type info for IPAMConfig, looked up through Options so that any resolver chain on the
    /// options is honoured.
    /// </summary>
    public JsonTypeInfo<Docker.DotNet.Models.IPAMConfig> IPAMConfig
    {
        get
        {
            // The ??= stores the first result in _IPAMConfig, and later calls return that field
            // without asking Options again. The cast assumes the options resolve IPAMConfig to a
            // JsonTypeInfo of exactly that type.
            return _IPAMConfig ??= (JsonTypeInfo<Docker.DotNet.Models.IPAMConfig>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.IPAMConfig));
        }
    }

    /// <summary>
    /// Same pattern as Create_IPAM: a runtime converter wins, otherwise the object is described by
    /// a parameterless constructor, lazily built property descriptors and
    /// IPAMConfigSerializeHandler.
    /// </summary>
    private JsonTypeInfo<Docker.DotNet.Models.IPAMConfig> Create_IPAMConfig(JsonSerializerOptions options)
    {
        // A false result leaves jsonTypeInfo unassigned for use, so the object description below
        // must set it before OriginatingResolver is written.
        if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.IPAMConfig>(options, out JsonTypeInfo<Docker.DotNet.Models.IPAMConfig> jsonTypeInfo))
        {
            JsonObjectInfoValues<Docker.DotNet.Models.IPAMConfig> objectInfo = new JsonObjectInfoValues<Docker.DotNet.Models.IPAMConfig>
            {
                ObjectCreator = () => new Docker.DotNet.Models.IPAMConfig(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = (JsonSerializerContext _) => IPAMConfigPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(Docker.DotNet.Models.IPAMConfig).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
                SerializeHandler = IPAMConfigSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds four descriptors in the order Subnet, IPRange, Gateway, AuxAddress. Unlike
    /// IPAM.Driver, none of them sets IsGetNullable or IsSetNullable, so null strings keep the
    /// default treatment.
    /// </summary>
    private static JsonPropertyInfo[] IPAMConfigPropInit(JsonSerializerOptions options)
    {
        // Four slots, one per descriptor; keep in step with the writes in
        // IPAMConfigSerializeHandler.
        JsonPropertyInfo[] array = new JsonPropertyInfo[4];
        JsonPropertyInfoValues<string> propInfo = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.IPAMConfig),
            Converter = null,
            Getter = (object obj) => ((Docker.DotNet.Models.IPAMConfig)obj).Subnet,
            Setter = delegate (object obj, string? value)
            {
                ((Docker.DotNet.Models.IPAMConfig)obj).Subnet = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Subnet",
            JsonPropertyName = "Subnet",
            AttributeProviderFactory = () => typeof(Docker.DotNet.Models.IPAMConfig).GetProperty("Subnet", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
        };
        array[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, propInfo);
        JsonPropertyInfoValues<string> propInfo2 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.IPAMConfig),
            Converter = null,
            Getter = (object obj) => ((Docker.DotNet.Models.IPAMConfig)obj).IPRange,
            Setter = delegate (object obj, string? value)
            {
                ((Docker.DotNet.Models.IPAMConfig)obj).IPRange = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IPRange",
            JsonPropertyName = "IPRange",
            AttributeProviderFactory = () => typeof(Docker.DotNet.Models.IPAMConfig).GetProperty("IPRange", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
        };
        array[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, propInfo2);
        JsonPropertyInfoValues<string> propInfo3 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.IPAMConfig),
            Converter = null,
            Getter = (object obj) => ((Docker.DotNet.Models.IPAMConfig)obj).Gateway,
            Setter = delegate (object obj, string? value)
            {
                ((Docker.DotNet.Models.IPAMConfig)obj).Gateway = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Gateway",
            JsonPropertyName = "Gateway",
            AttributeProviderFactory = () => typeof(Docker.DotNet.Models.IPAMConfig).GetProperty("Gateway", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
        };
        array[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, propInfo3);
        JsonPropertyInfoValues<IDictionary<string, string>> propInfo4 = new JsonPropertyInfoValues<IDictionary<string, string>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.IPAMConfig),
            Converter = null,
            Getter = (object obj) => ((Docker.DotNet.Models.IPAMConfig)obj).AuxAddress,
            Setter = delegate (object obj, IDictionary<string, string>? value)
            {
                ((Docker.DotNet.Models.IPAMConfig)obj).AuxAddress = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "AuxAddress",
            JsonPropertyName = "AuxiliaryAddresses",
            AttributeProviderFactory = () => typeof(Docker.DotNet.Models.IPAMConfig).GetProperty("AuxAddress", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(IDictionary<string, string>), Array.Empty<Type>(), null)
        };
        array[3] = JsonMetadataServices.CreatePropertyInfo<IDictionary<string, string>>(options, propInfo4);
        return array;
    }

    /// <summary>
    /// Writes an IPAMConfig object in the fixed order Subnet, IPRange, Gateway, AuxiliaryAddresses.
    /// A null config becomes a JSON null.
    /// </summary>
    private void IPAMConfigSerializeHandler(Utf8JsonWriter writer, Docker.DotNet.Models.IPAMConfig? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // WriteString with a null string writes a JSON null, so all three string fields always
        // appear, for example "IPRange": null when no range is set.
        writer.WriteString(PropName_Subnet, value.Subnet);
        writer.WriteString(PropName_IPRange, value.IPRange);
        writer.WriteString(PropName_Gateway, value.Gateway);
        // The name written here has to stay in step with the AuxiliaryAddresses JsonPropertyName
        // above, or round-tripping through this context will lose the dictionary.
        writer.WritePropertyName(PropName_AuxiliaryAddresses);
        IDictionaryStringStringSerializeHandler(writer, value.AuxAddress);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Cached type info for IPAMOptions, resolved through Options on first access and then served
    /// from _IPAMOptions.
    /// </summary>
    public JsonTypeInfo<Docker.DotNet.Models.IPAMOptions> IPAMOptions
    {
        get
        {
            return _IPAMOptions ??= (JsonTypeInfo<Docker.DotNet.Models.IPAMOptions>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.IPAMOptions));
        }
    }

    /// <summary>
    /// Resolves IPAMOptions metadata, preferring a runtime converter and otherwise building an
    /// object description with IPAMOptionsSerializeHandler as the write path.
    /// </summary>
    private JsonTypeInfo<Docker.DotNet.Models.IPAMOptions> Create_IPAMOptions(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.IPAMOptions>(options, out JsonTypeInfo<Docker.DotNet.Models.IPAMOptions> jsonTypeInfo))
        {
            JsonObjectInfoValues<Docker.DotNet.Models.IPAMOptions> objectInfo = new JsonObjectInfoValues<Docker.DotNet.Models.IPAMOptions>
            {
                ObjectCreator = () => new Docker.DotNet.Models.IPAMOptions(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = (JsonSerializerContext _) => IPAMOptionsPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(Docker.DotNet.Models.IPAMOptions).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
                SerializeHandler = IPAMOptionsSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds two descriptors, Driver of type SwarmDriver and Configs as a list of SwarmIPAMConfig.
    /// Both use their C# names as JSON names.
    /// </summary>
    private static JsonPropertyInfo[] IPAMOptionsPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] array = new JsonPropertyInfo[2];
        // Unlike IPAM.Driver, which is a string, this Driver is a SwarmDriver object, so it is
        // read and written as a nested JSON object, not a plain string.
        JsonPropertyInfoValues<Docker.DotNet.Models.SwarmDriver> propInfo = new JsonPropertyInfoValues<Docker.DotNet.Models.SwarmDriver>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.IPAMOptions),
            Converter = null,
            Getter = (object obj) => ((Docker.DotNet.Models.IPAMOptions)obj).Driver,
            Setter = delegate (object obj, Docker.DotNet.Models.SwarmDriver? value)
            {
                ((Docker.DotNet.Models.IPAMOptions)obj).Driver = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Driver",
            JsonPropertyName = "Driver",
            AttributeProviderFactory = () => typeof(Docker.DotNet.Models.IPAMOptions).GetProperty("Driver", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(Docker.DotNet.Models.SwarmDriver), Array.Empty<Type>(), null)
        };
        array[0] = JsonMetadataServices.CreatePropertyInfo<Docker.DotNet.Models.SwarmDriver>(options, propInfo);
        JsonPropertyInfoValues<IList<Docker.DotNet.Models.SwarmIPAMConfig>> propInfo2 = new JsonPropertyInfoValues<IList<Docker.DotNet.Models.SwarmIPAMConfig>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.IPAMOptions),
            Converter = null,
            Getter = (object obj) => ((Docker.DotNet.Models.IPAMOptions)obj).Configs,
            Setter = delegate (object obj, IList<Docker.DotNet.Models.SwarmIPAMConfig>? value)
            {
                ((Docker.DotNet.Models.IPAMOptions)obj).Configs = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Configs",
            JsonPropertyName = "Configs",
            AttributeProviderFactory = () => typeof(Docker.DotNet.Models.IPAMOptions).GetProperty("Configs", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(IList<Docker.DotNet.Models.SwarmIPAMConfig>), Array.Empty<Type>(), null)
        };
        // Configs holds SwarmIPAMConfig items rather than IPAMConfig, so the list is read using
        // that type's metadata.
        array[1] = JsonMetadataServices.CreatePropertyInfo<IList<Docker.DotNet.Models.SwarmIPAMConfig>>(options, propInfo2);
        return array;
    }

    /// <summary>
    /// Writes IPAMOptions as an object with Driver then Configs, delegating both values to their
    /// type-specific handlers. A null IPAMOptions becomes a JSON null.
    /// </summary>
    private void IPAMOptionsSerializeHandler(Utf8JsonWriter writer, Docker.DotNet.Models.IPAMOptions? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WritePropertyName(PropName_Driver);
        // The nested driver object, or null, is written by SwarmDriverSerializeHandler right after
        // the property name.
        SwarmDriverSerializeHandler(writer, value.Driver);
        writer.WritePropertyName(PropName_Configs);
        // The Configs list is written by the shared IList<SwarmIPAMConfig> handler, under the
        // PropName_Configs name written just before.
        IListSwarmIPAMConfigSerializeHandler(writer, value.Configs);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Cached type info for IPAMStatus, obtained the same way as the other accessors: resolved once
    /// through Options, then reused from _IPAMStatus.
    /// </summary>
    public JsonTypeInfo<Docker.DotNet.Models.IPAMStatus> IPAMStatus
    {
        get
        {
            // As with the other accessors, the cast assumes the options hand back a
            // JsonTypeInfo<IPAMStatus> for this type.
            return _IPAMStatus ??= (JsonTypeInfo<Docker.DotNet.Models.IPAMStatus>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.IPAMStatus));
        }
    }
}
