/*
 * Supplies System.Text.Json metadata for several Docker model types as one slice of a partial
 * serializer context: GlobalJob, GlobalService and HealthcheckConfig in full, the property list
 * and writer for GenericResource, and a cached accessor for HealthSummary. For GlobalJob,
 * GlobalService and HealthcheckConfig, a public property lazily fetches and caches a JsonTypeInfo
 * through Options.GetTypeInfo. A matching Create_ method builds that metadata from a parameterless
 * constructor, a property initializer and a serialize handler, unless a runtime custom converter
 * supplies it first. The property initializers describe each JSON member with a getter, a setter
 * and a reflection lookup. The serialize handlers write the same members straight to a
 * Utf8JsonWriter in a fixed order, handing nested values to other handlers or type infos of this
 * context.
 */
namespace Docker.DotNet
{
    using System;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using System.Collections.Generic;
    using Docker.DotNet.Models;

    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext
    {
        /// <summary>
        /// Entry point for GlobalJob metadata, passed to JsonSerializer calls that take a
        /// JsonTypeInfo&lt;GlobalJob&gt;.
        /// </summary>
        public JsonTypeInfo<GlobalJob> GlobalJob
        {
            // Memoizes in _GlobalJob: the first read resolves through the context's Options and
            // casts the untyped result, and later reads return the stored instance without another
            // lookup.
            get => this._GlobalJob ?? (this._GlobalJob = (JsonTypeInfo<GlobalJob>)Options.GetTypeInfo(typeof(GlobalJob)));
        }

        /// <summary>
        /// Builds GlobalJob metadata against the given options; the options are captured by the
        /// property initializer lambda so the members are created with the same settings as the
        /// type.
        /// </summary>
        private JsonTypeInfo<GlobalJob> Create_GlobalJob(JsonSerializerOptions options)
        {
            // When the helper yields type info for a runtime custom converter, that result is used
            // as is and the whole object-info build below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<GlobalJob>(options, out JsonTypeInfo<GlobalJob> objectInfo))
            {
                // Describes how to create and serialize a GlobalJob: construction uses the
                // parameterless constructor, there is no parameterized-constructor path, and the
                // attribute provider finds that same constructor by reflection.
                JsonObjectInfoValues<GlobalJob> objectInfoValues = new()
                {
                    ObjectCreator = static () => new Docker.DotNet.Models.GlobalJob(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GlobalJobPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(Docker.DotNet.Models.GlobalJob).GetConstructor(InstanceMemberBindingFlags, binder: null, [], null),
                    SerializeHandler = GlobalJobSerializeHandler
                };

                // CreateObjectInfo turns the description into a JsonTypeInfo; the property
                // initializer runs later, when the metadata needs its members.
                objectInfo = JsonMetadataServices.CreateObjectInfo<Docker.DotNet.Models.GlobalJob>(options, objectInfoValues);

                // Configure "externally" visible "satellite" options.
                // Currently the only thing like this is number handling,
                // but it is a forward-looking approach in case others are
                // added in the future.

                objectInfo.NumberHandling = null;
            }

            // Runs on both branches, so even converter-backed metadata is marked as coming from
            // this context.
            objectInfo.OriginatingResolver = this;
            return objectInfo;
        }

        /// <summary>
        /// GlobalJob exposes no JSON members, so the initializer returns an empty array and no
        /// properties are bound on read or write.
        /// </summary>
        private static JsonPropertyInfo[] GlobalJobPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = [];

            return properties;
        }

        /// <summary>
        /// Fast-path writer for GlobalJob: emits JSON null for a null reference, otherwise an empty
        /// object, because the type has no members to write.
        /// </summary>
        private void GlobalJobSerializeHandler(Utf8JsonWriter writer, Docker.DotNet.Models.GlobalJob value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Start and end are written with nothing between them, so a non-null GlobalJob always
            // serializes as {}.
            writer.WriteStartObject();

            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes the two JSON members of GenericResource; both keep their C# names as JSON
        /// names, so the keys are "NamedResourceSpec" and "DiscreteResourceSpec".
        /// </summary>
        private static JsonPropertyInfo[] GenericResourcePropInit(JsonSerializerOptions options)
        {
            // Each entry casts the untyped object to GenericResource in its getter and setter, and
            // its attribute provider finds the property by name, declared type and an empty index
            // list via reflection.
            JsonPropertyInfo[] properties =
            [
                JsonMetadataServices.CreatePropertyInfo(
                    options,
                    new JsonPropertyInfoValues<NamedGenericResource>
                    {
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(GenericResource),
                        Converter = null,
                        Getter = static obj => ((GenericResource)obj).NamedResourceSpec,
                        Setter = static (obj, value) => ((GenericResource)obj).NamedResourceSpec = value,
                        IgnoreCondition = null,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = "NamedResourceSpec",
                        JsonPropertyName = "NamedResourceSpec",
                        AttributeProviderFactory = static () => typeof(GenericResource).GetProperty("NamedResourceSpec", InstanceMemberBindingFlags,
                        null, typeof(NamedGenericResource), Array.Empty<Type>(), null),
                    }
                ),
                JsonMetadataServices.CreatePropertyInfo(
                    options,
                    new JsonPropertyInfoValues<DiscreteGenericResource>
                    {
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(GenericResource),
                        Converter = null,
                        Getter = static obj => ((GenericResource)obj).DiscreteResourceSpec,
                        Setter = static (obj, value) => ((GenericResource)obj).DiscreteResourceSpec = value,
                        IgnoreCondition = null,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = "DiscreteResourceSpec",
                        JsonPropertyName = "DiscreteResourceSpec",
                        AttributeProviderFactory = static () => typeof(GenericResource).GetProperty("DiscreteResourceSpec", InstanceMemberBindingFlags,
                        null, typeof(DiscreteGenericResource), Array.Empty<Type>(), null),
                    }
                ),
            ];

            return properties;
        }

        /// <summary>
        /// Writes a GenericResource directly: null becomes JSON null, otherwise an object holding
        /// both specs.
        /// </summary>
        private void GenericResourceSerializeHandler(Utf8JsonWriter writer, GenericResource value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Both names are always written, with no skipping of null specs here; each value goes
            // unchanged to the nested handler, which decides what a null spec looks like.
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_NamedResourceSpec);
            NamedGenericResourceSerializeHandler(writer, value.NamedResourceSpec);
            writer.WritePropertyName(PropName_DiscreteResourceSpec);
            DiscreteGenericResourceSerializeHandler(writer, value.DiscreteResourceSpec);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached accessor for GlobalService metadata; it works like the GlobalJob accessor,
        /// storing the first resolved instance in _GlobalService.
        /// </summary>
        public JsonTypeInfo<GlobalService> GlobalService
        {
            get => this._GlobalService ?? (this._GlobalService = (JsonTypeInfo<GlobalService>)Options.GetTypeInfo(typeof(GlobalService)));
        }

        /// <summary>
        /// Same build sequence as for GlobalJob: a runtime converter takes precedence, otherwise
        /// object info is assembled, and in either case the originating resolver is set to this
        /// context.
        /// </summary>
        private JsonTypeInfo<GlobalService> Create_GlobalService(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<GlobalService>(options, out JsonTypeInfo<GlobalService> objectInfo))
            {
                JsonObjectInfoValues<GlobalService> objectInfoValues = new()
                {
                    ObjectCreator = () => new GlobalService(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (JsonSerializerContext _) => GlobalServicePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(Docker.DotNet.Models.GlobalService).GetConstructor(InstanceMemberBindingFlags, binder: null, [], null),
                    SerializeHandler = GlobalServiceSerializeHandler
                };

                objectInfo = JsonMetadataServices.CreateObjectInfo<GlobalService>(options, objectInfoValues);

                // Configure "externally" visible "satellite" options.
                // Currently the only thing like this is number handling,
                // but it is a forward-looking approach in case others are
                // added in the future.

                objectInfo.NumberHandling = null;
            }

            objectInfo.OriginatingResolver = this;
            return objectInfo;
        }

        /// <summary>
        /// GlobalService has no JSON members, so this returns an empty array just as for GlobalJob.
        /// </summary>
        private static JsonPropertyInfo[] GlobalServicePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = [];

            return properties;
        }

        /// <summary>
        /// Writes null for a null GlobalService and {} otherwise, since there are no members to
        /// emit.
        /// </summary>
        private void GlobalServiceSerializeHandler(Utf8JsonWriter writer, Docker.DotNet.Models.GlobalService value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached accessor for HealthcheckConfig metadata, held in _HealthcheckConfig after the
        /// first resolution through Options.
        /// </summary>
        public JsonTypeInfo<HealthcheckConfig> HealthcheckConfig
        {
            get => this._HealthcheckConfig ?? (this._HealthcheckConfig = (JsonTypeInfo<HealthcheckConfig>)Options.GetTypeInfo(typeof(HealthcheckConfig)));
        }

        /// <summary>
        /// Builds HealthcheckConfig metadata in the same order as the other Create_ methods; the
        /// six members come from HealthcheckConfigPropInit with the captured options.
        /// </summary>
        private JsonTypeInfo<HealthcheckConfig> Create_HealthcheckConfig(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<HealthcheckConfig>(options, out JsonTypeInfo<HealthcheckConfig> objectInfo))
            {
                JsonObjectInfoValues<HealthcheckConfig> objectInfoValues = new()
                {
                    ObjectCreator = () => new Docker.DotNet.Models.HealthcheckConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (JsonSerializerContext _) => HealthcheckConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(Docker.DotNet.Models.HealthcheckConfig).GetConstructor(InstanceMemberBindingFlags, binder: null, [], null),
                    SerializeHandler = HealthcheckConfigSerializeHandler
                };

                objectInfo = JsonMetadataServices.CreateObjectInfo<HealthcheckConfig>(options, objectInfoValues);

                // Configure "externally" visible "satellite" options.
                // Currently the only thing like this is number handling,
                // but it is a forward-looking approach in case others are
                // added in the future.

                objectInfo.NumberHandling = null;
            }

            objectInfo.OriginatingResolver = this;
            return objectInfo;
        }

        /// <summary>
        /// Declares six members: Test as a list of strings, four nullable TimeSpan durations
        /// (Interval, Timeout, StartPeriod, StartInterval) and Retries as a nullable Int64. JSON
        /// names match the C# names exactly.
        /// </summary>
        private static JsonPropertyInfo[] HealthcheckConfigPropInit(JsonSerializerOptions options)
        {
            // The array order matches the order the serialize handler below writes in; each setter
            // assigns through a cast, so null is an accepted value for every member.
            JsonPropertyInfo[] properties =
            [
                JsonMetadataServices.CreatePropertyInfo(
                    options,
                    new JsonPropertyInfoValues<IList<String>>
                    {
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(HealthcheckConfig),
                        Converter = null,
                        Getter = static obj => ((HealthcheckConfig)obj).Test,
                        Setter = static (obj, value) => ((HealthcheckConfig)obj).Test = value,
                        IgnoreCondition = null,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = "Test",
                        JsonPropertyName = "Test",
                        AttributeProviderFactory = static () => typeof(HealthcheckConfig).GetProperty("Test", InstanceMemberBindingFlags,
                        null, typeof(IList<string>), Array.Empty<Type>(), null),
                    }
                ),
                JsonMetadataServices.CreatePropertyInfo(
                    options,
                    new JsonPropertyInfoValues<TimeSpan?>
                    {
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(HealthcheckConfig),
                        Converter = null,
                        Getter = static obj => ((HealthcheckConfig)obj).Interval,
                        Setter = static (obj, value) => ((HealthcheckConfig)obj).Interval = value,
                        IgnoreCondition = null,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = "Interval",
                        JsonPropertyName = "Interval",
                        AttributeProviderFactory = static () => typeof(HealthcheckConfig).GetProperty("Interval", InstanceMemberBindingFlags,
                        null, typeof(TimeSpan?), Array.Empty<Type>(), null),
                    }
                ),
                JsonMetadataServices.CreatePropertyInfo(
                    options,
                    new JsonPropertyInfoValues<TimeSpan?>
                    {
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(HealthcheckConfig),
                        Converter = null,
                        Getter = static obj => ((HealthcheckConfig)obj).Timeout,
                        Setter = static (obj, value) => ((HealthcheckConfig)obj).Timeout = value,
                        IgnoreCondition = null,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = "Timeout",
                        JsonPropertyName = "Timeout",
                        AttributeProviderFactory = static () => typeof(HealthcheckConfig).GetProperty("Timeout", InstanceMemberBindingFlags,
                        null, typeof(TimeSpan?), Array.Empty<Type>(), null),
                    }
                ),
                JsonMetadataServices.CreatePropertyInfo(
                    options,
                    new JsonPropertyInfoValues<TimeSpan?>
                    {
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(HealthcheckConfig),
                        Converter = null,
                        Getter = static obj => ((HealthcheckConfig)obj).StartPeriod,
                        Setter = static (obj, value) => ((HealthcheckConfig)obj).StartPeriod = value,
                        IgnoreCondition = null,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = "StartPeriod",
                        JsonPropertyName = "StartPeriod",
                        AttributeProviderFactory = static () => typeof(HealthcheckConfig).GetProperty("StartPeriod", InstanceMemberBindingFlags,
                        null, typeof(TimeSpan?), Array.Empty<Type>(), null),
                    }
                ),
                JsonMetadataServices.CreatePropertyInfo(
                    options,
                    new JsonPropertyInfoValues<TimeSpan?>
                    {
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(HealthcheckConfig),
                        Converter = null,
                        Getter = static obj => ((HealthcheckConfig)obj).StartInterval,
                        Setter = static (obj, value) => ((HealthcheckConfig)obj).StartInterval = value,
                        IgnoreCondition = null,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = "StartInterval",
                        JsonPropertyName = "StartInterval",
                        AttributeProviderFactory = static () => typeof(HealthcheckConfig).GetProperty("StartInterval", InstanceMemberBindingFlags,
                        null, typeof(TimeSpan?), Array.Empty<Type>(), null),
                    }
                ),
                JsonMetadataServices.CreatePropertyInfo(
                    options,
                    new JsonPropertyInfoValues<Int64?>
                    {
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(HealthcheckConfig),
                        Converter = null,
                        Getter = static obj => ((HealthcheckConfig)obj).Retries,
                        Setter = static (obj, value) => ((HealthcheckConfig)obj).Retries = value,
                        IgnoreCondition = null,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = "Retries",
                        JsonPropertyName = "Retries",
                        AttributeProviderFactory = static () => typeof(HealthcheckConfig).GetProperty("Retries", InstanceMemberBindingFlags,
                        null, typeof(Int64?), Array.Empty<Type>(), null),
                    }
                ),
            ];

            return properties;
        }

        /// <summary>
        /// Writes a HealthcheckConfig member by member instead of walking the property metadata;
        /// null input yields JSON null.
        /// </summary>
        private void HealthcheckConfigSerializeHandler(Utf8JsonWriter writer, HealthcheckConfig value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Every one of the six names is written every time, so null members appear as explicit
            // entries rather than being left out.
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_Test);
            // The string list goes to this context's IList<string> handler, which receives the
            // value even when it is null.
            IListStringSerializeHandler(writer, value.Test);
            writer.WritePropertyName(PropName_Interval);
            // The durations are serialized through the NullableTimeSpan type info, so their JSON
            // form is set by that metadata and not written inline here; the same path is used for
            // all four TimeSpan members.
            JsonSerializer.Serialize(writer, value.Interval, NullableTimeSpan);
            writer.WritePropertyName(PropName_Timeout);
            JsonSerializer.Serialize(writer, value.Timeout, NullableTimeSpan);
            writer.WritePropertyName(PropName_StartPeriod);
            JsonSerializer.Serialize(writer, value.StartPeriod, NullableTimeSpan);
            writer.WritePropertyName(PropName_StartInterval);
            JsonSerializer.Serialize(writer, value.StartInterval, NullableTimeSpan);
            writer.WritePropertyName(PropName_Retries);
            // Retries goes through the NullableInt64 type info, so a missing count and a count of
            // zero stay distinct in the output.
            JsonSerializer.Serialize(writer, value.Retries, NullableInt64);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached accessor for HealthSummary metadata; like the others, it resolves through Options
        /// once and keeps the result in _HealthSummary.
        /// </summary>
        public JsonTypeInfo<HealthSummary> HealthSummary
        {
            get => this._HealthSummary ?? (this._HealthSummary = (JsonTypeInfo<HealthSummary>)Options.GetTypeInfo(typeof(HealthSummary)));
        }
    }
}
