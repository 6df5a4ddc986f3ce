/*
 * Builds and caches the System.Text.Json metadata that lets DockerExtendedJsonSerializerContext
 * read and write three Docker model types without reflection-based discovery: HealthcheckConfig,
 * HealthSummary and Identity. Each public type-info property resolves its metadata through Options
 * on first read and keeps it in a backing field. Each Create_ method either takes the info
 * returned by TryGetTypeInfoForRuntimeCustomConverter or assembles an object description from a
 * parameterless constructor, a property initializer and a serialize handler. The property
 * initializers return getter and setter lambdas that the serializer uses when reading, while the
 * serialize handlers write JSON straight to a Utf8JsonWriter in a fixed property order.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext
    {
        /// <summary>
        /// Returns one JsonPropertyInfo for each of the six HealthcheckConfig properties, in
        /// declaration order: Test, Interval, Timeout, StartPeriod, StartInterval, Retries. Each
        /// entry reads and writes its property through a static lambda that casts the boxed object
        /// to HealthcheckConfig, so passing any other type throws InvalidCastException.
        /// </summary>
        private static JsonPropertyInfo[] HealthcheckConfigPropInit(JsonSerializerOptions options)
        {
            // The array length must equal the number of entries filled below; with six entries,
            // indices 0 through 5 are all assigned and none is left null.
            var properties = new JsonPropertyInfo[6];
            // JSON name and CLR name are both "Test", and Converter is null, so the converter for
            // IList<string> comes from the options rather than from a property-level override.
            var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>?>
            {
                // AttributeProviderFactory is a lambda, so the reflection lookup of the property,
                // matched by name, by type and by an empty index-parameter list, runs only if the
                // serializer asks for its attributes.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.HealthcheckConfig),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.HealthcheckConfig)obj).Test,
                Setter = static (obj, value) => ((Docker.DotNet.Models.HealthcheckConfig)obj).Test = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Test",
                JsonPropertyName = "Test",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.HealthcheckConfig).GetProperty("Test", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<string>), Array.Empty<Type>(), null)
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // The three TimeSpan? entries that follow differ only in the property they read and
            // write; a null TimeSpan? round-trips as JSON null.
            var info1 = new JsonPropertyInfoValues<global::System.TimeSpan?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.HealthcheckConfig),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.HealthcheckConfig)obj).Interval,
                Setter = static (obj, value) => ((Docker.DotNet.Models.HealthcheckConfig)obj).Interval = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Interval",
                JsonPropertyName = "Interval",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.HealthcheckConfig).GetProperty("Interval", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::System.TimeSpan?), Array.Empty<Type>(), null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            var info2 = new JsonPropertyInfoValues<global::System.TimeSpan?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.HealthcheckConfig),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.HealthcheckConfig)obj).Timeout,
                Setter = static (obj, value) => ((Docker.DotNet.Models.HealthcheckConfig)obj).Timeout = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Timeout",
                JsonPropertyName = "Timeout",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.HealthcheckConfig).GetProperty("Timeout", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::System.TimeSpan?), Array.Empty<Type>(), null)
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            var info3 = new JsonPropertyInfoValues<global::System.TimeSpan?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.HealthcheckConfig),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.HealthcheckConfig)obj).StartPeriod,
                Setter = static (obj, value) => ((Docker.DotNet.Models.HealthcheckConfig)obj).StartPeriod = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StartPeriod",
                JsonPropertyName = "StartPeriod",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.HealthcheckConfig).GetProperty("StartPeriod", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::System.TimeSpan?), Array.Empty<Type>(), null)
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            var info4 = new JsonPropertyInfoValues<global::System.TimeSpan?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.HealthcheckConfig),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.HealthcheckConfig)obj).StartInterval,
                Setter = static (obj, value) => ((Docker.DotNet.Models.HealthcheckConfig)obj).StartInterval = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StartInterval",
                JsonPropertyName = "StartInterval",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.HealthcheckConfig).GetProperty("StartInterval", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::System.TimeSpan?), Array.Empty<Type>(), null)
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            // Retries is a nullable 64-bit integer. NumberHandling is null here and at the type
            // level, so the options decide whether quoted numbers are accepted.
            var info5 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.HealthcheckConfig),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.HealthcheckConfig)obj).Retries,
                Setter = static (obj, value) => ((Docker.DotNet.Models.HealthcheckConfig)obj).Retries = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Retries",
                JsonPropertyName = "Retries",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.HealthcheckConfig).GetProperty("Retries", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long?), Array.Empty<Type>(), null)
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            // The serializer uses this array to bind JSON property names to setters when reading.
            return properties;
        }

        /// <summary>
        /// Writes a HealthcheckConfig as a JSON object with all six properties in the same order as
        /// the metadata above. Null property values are written rather than skipped, so an empty
        /// config still produces every key.
        /// </summary>
        private void HealthcheckConfigSerializeHandler(Utf8JsonWriter writer, Docker.DotNet.Models.HealthcheckConfig? value)
        {
            // A null config becomes the JSON literal null and no object is opened, which keeps the
            // writer's nesting balanced.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_Test);
            // The list is written by the IListStringSerializeHandler of this context rather than
            // through the general serializer entry point.
            IListStringSerializeHandler(writer, value.Test);
            writer.WritePropertyName(PropName_Interval);
            // Each nullable TimeSpan is passed to JsonSerializer with the NullableTimeSpan type
            // info, so the same converter handles both a value and null. For example, a null
            // Interval writes the JSON value null.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Interval, NullableTimeSpan);
            writer.WritePropertyName(PropName_Timeout);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Timeout, NullableTimeSpan);
            writer.WritePropertyName(PropName_StartPeriod);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.StartPeriod, NullableTimeSpan);
            writer.WritePropertyName(PropName_StartInterval);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.StartInterval, NullableTimeSpan);
            writer.WritePropertyName(PropName_Retries);
            // Retries uses the NullableInt64 info; a value of 3 is written as the number 3, and
            // null as null.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Retries, NullableInt64);
            writer.WriteEndObject();
        }

        /// <summary>
        /// On first access, metadata is fetched through Options.GetTypeInfo and stored in
        /// _HealthSummary; later reads return the cached instance. The cast assumes the options
        /// resolve HealthSummary to a JsonTypeInfo of that exact generic type, otherwise it throws.
        /// </summary>
        public JsonTypeInfo<Docker.DotNet.Models.HealthSummary> HealthSummary
        {
            get
            {
                return _HealthSummary ??= (JsonTypeInfo<Docker.DotNet.Models.HealthSummary>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.HealthSummary))!;
            }
        }

        /// <summary>
        /// Produces the HealthSummary metadata. The object-info path below runs only when the
        /// helper reports no type info to use.
        /// </summary>
        private JsonTypeInfo<Docker.DotNet.Models.HealthSummary> Create_HealthSummary(JsonSerializerOptions options)
        {
            // When the helper supplies a type info, it is used as is and only its
            // OriginatingResolver is set below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.HealthSummary>(options, out JsonTypeInfo<Docker.DotNet.Models.HealthSummary> jsonTypeInfo))
            {
                // The object is built through its parameterless constructor and then filled
                // through property setters, since both constructor-parameter fields are null. The
                // property initializer is a lambda that captures options, so HealthSummaryPropInit
                // runs only when the properties are first needed.
                var objectInfo = new JsonObjectInfoValues<Docker.DotNet.Models.HealthSummary>
                {
                    ObjectCreator = static () => new Docker.DotNet.Models.HealthSummary(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => HealthSummaryPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Docker.DotNet.Models.HealthSummary).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null),
                    SerializeHandler = HealthSummarySerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                // The empty JsonPolymorphismOptions registers no derived types, so HealthSummary
                // is written and read only as itself.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Docker.DotNet.Models.HealthSummary>(options, objectInfo);
                // Clearing type-level number handling leaves the options setting in charge.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so every info returned here is tied to this context as its
            // resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns the two HealthSummary properties: Status at index 0 and FailingStreak at index
        /// 1.
        /// </summary>
        private static JsonPropertyInfo[] HealthSummaryPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];
            var info0 = new JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.HealthSummary),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.HealthSummary)obj).Status,
                Setter = static (obj, value) => ((Docker.DotNet.Models.HealthSummary)obj).Status = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Status",
                JsonPropertyName = "Status",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.HealthSummary).GetProperty("Status", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::System.String), Array.Empty<Type>(), null)
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Status is marked non-nullable for both reading and writing. When the options enable
            // RespectNullableAnnotations, a null Status makes the serializer throw a
            // JsonException; otherwise these flags change nothing.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            // FailingStreak is a non-nullable Int64, so a JSON null for it cannot be stored and
            // makes deserialization fail.
            var info1 = new JsonPropertyInfoValues<global::System.Int64>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.HealthSummary),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.HealthSummary)obj).FailingStreak,
                Setter = static (obj, value) => ((Docker.DotNet.Models.HealthSummary)obj).FailingStreak = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FailingStreak",
                JsonPropertyName = "FailingStreak",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.HealthSummary).GetProperty("FailingStreak", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::System.Int64), Array.Empty<Type>(), null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            return properties;
        }

        /// <summary>
        /// Writes a HealthSummary as a two-property JSON object, or null for a null instance.
        /// </summary>
        private void HealthSummarySerializeHandler(Utf8JsonWriter writer, Docker.DotNet.Models.HealthSummary? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // WriteString writes JSON null when Status is null, so this path does not enforce the
            // non-null marking set in the property metadata. For example, Status null and
            // FailingStreak 3 produce a null Status value followed by the number 3.
            writer.WriteString(PropName_Status, value.Status);
            writer.WriteNumber(PropName_FailingStreak, value.FailingStreak);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lazily resolves Identity metadata the same way as HealthSummary, caching it in _Identity
        /// after the first read.
        /// </summary>
        public JsonTypeInfo<Docker.DotNet.Models.Identity> Identity
        {
            get
            {
                return _Identity ??= (JsonTypeInfo<Docker.DotNet.Models.Identity>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.Identity))!;
            }
        }

        /// <summary>
        /// Follows the same two-branch pattern as Create_HealthSummary, using IdentityPropInit for
        /// properties and IdentitySerializeHandler for fast writes.
        /// </summary>
        private JsonTypeInfo<Docker.DotNet.Models.Identity> Create_Identity(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.Identity>(options, out JsonTypeInfo<Docker.DotNet.Models.Identity> jsonTypeInfo))
            {
                // The object is created through its parameterless constructor and filled through
                // setters, with no derived types registered.
                var objectInfo = new JsonObjectInfoValues<Docker.DotNet.Models.Identity>
                {
                    ObjectCreator = static () => new Docker.DotNet.Models.Identity(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => IdentityPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Docker.DotNet.Models.Identity).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null),
                    SerializeHandler = IdentitySerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Docker.DotNet.Models.Identity>(options, objectInfo);
                // Type-level number handling is left unset so the options value applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // As in the other Create_ methods, this context is recorded as the resolver whichever
            // branch produced the info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
