/*
 * Supplies System.Text.Json metadata and direct writers for several Docker model types
 * (PullIdentity, ReplicatedJob, ReplicatedService, ResourceRequirements, RuntimePrivilege) as part
 * of a partial serializer context that also acts as a type-info resolver. Each public type-info
 * property caches the result of Options.GetTypeInfo in a backing field, and that lookup comes back
 * to the matching Create_ method. Each Create_ method either takes a runtime custom converter
 * registered in the options or builds object metadata from a parameterless constructor, a property
 * initializer and a serialize handler. The property initializers describe getters, setters and
 * JSON names for reading and writing. The serialize handlers write JSON straight to a
 * Utf8JsonWriter using the PropName_ names, and pass nested or nullable values to other handlers
 * or type infos.
 */
using Docker.DotNet;
using Docker.DotNet.Models;
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the one-entry property list for PullIdentity. The JSON name "Repository" is the
        /// same as the CLR name, so no renaming happens. The getter and setter are static lambdas
        /// that cast the boxed object back to PullIdentity. The attribute provider looks up the
        /// property by reflection only when asked, matching its name, its string type and an empty
        /// index-parameter list.
        /// </summary>
        private static JsonPropertyInfo[] PullIdentityPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            JsonPropertyInfoValues<string> info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PullIdentity),
                Converter = null,
                Getter = static (obj) => ((PullIdentity)obj).Repository,
                Setter = static (obj, value) => ((PullIdentity)obj).Repository = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Repository",
                JsonPropertyName = "Repository",
                AttributeProviderFactory = static () => typeof(PullIdentity).GetProperty("Repository", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };

            // Because Converter is null, the string converter comes from the options passed in. A
            // string converter registered there therefore also applies to Repository.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            return properties;
        }
        /// <summary>
        /// Writes PullIdentity directly, without going through property metadata. A null instance
        /// becomes a JSON null instead of an object. Repository is always emitted, even when it is
        /// null, because no ignore condition is checked here.
        /// </summary>
        private void PullIdentitySerializeHandler(Utf8JsonWriter writer, PullIdentity value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The string overload writes a JSON null when Repository is null. With
            // "library/alpine" the output is {"Repository":"library/alpine"}.
            writer.WriteString(PropName_Repository, value.Repository);

            writer.WriteEndObject();
        }
        /// <summary>
        /// Lazily caches the ReplicatedJob type info. The first read goes through
        /// Options.GetTypeInfo, which resolves through this context and reaches
        /// Create_ReplicatedJob. Later reads return the cached instance. The cast is valid because
        /// the lookup is keyed by exactly this type.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.ReplicatedJob> ReplicatedJob
        {
            get
            {
                return _ReplicatedJob ??= (JsonTypeInfo<global::Docker.DotNet.Models.ReplicatedJob>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ReplicatedJob));
            }
        }

        /// <summary>
        /// When the options carry a custom converter for ReplicatedJob,
        /// TryGetTypeInfoForRuntimeCustomConverter supplies a type info built on that converter,
        /// and the object metadata below is skipped. Otherwise the metadata is assembled by hand.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.ReplicatedJob> Create_ReplicatedJob(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ReplicatedJob>(options, out JsonTypeInfo<global::Docker.DotNet.Models.ReplicatedJob>? jsonTypeInfo))
            {
                // Deserialization creates the instance with the parameterless constructor and then
                // assigns properties through the setters from ReplicatedJobPropInit. No
                // constructor parameters are involved. Property metadata is built only when the
                // initializer is first invoked.
                JsonObjectInfoValues<global::Docker.DotNet.Models.ReplicatedJob> objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.ReplicatedJob>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.ReplicatedJob(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ReplicatedJobPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.ReplicatedJob).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null),
                    SerializeHandler = ReplicatedJobSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // Turns the collected values into a JsonTypeInfo bound to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.ReplicatedJob>(options, objectInfo);
                // A null NumberHandling sets no per-type rule, so the number handling configured
                // on the options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Both branches mark this context as the source of the type info, including the
            // custom-converter branch. This ties the returned metadata to this resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] ReplicatedJobPropInit(JsonSerializerOptions options)
        {
            // Two entries, in the same order as ReplicatedJobSerializeHandler writes them:
            // MaxConcurrent, then TotalCompletions.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            // MaxConcurrent is a nullable ulong. The value! in the setter only silences
            // nullability warnings, so a JSON null is stored as null.
            JsonPropertyInfoValues<ulong?> info0 = new JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ReplicatedJob),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ReplicatedJob)obj).MaxConcurrent,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ReplicatedJob)obj).MaxConcurrent = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MaxConcurrent",
                JsonPropertyName = "MaxConcurrent",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ReplicatedJob).GetProperty("MaxConcurrent", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong?), Array.Empty<Type>(), null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info0);

            JsonPropertyInfoValues<ulong?> info1 = new JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ReplicatedJob),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ReplicatedJob)obj).TotalCompletions,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ReplicatedJob)obj).TotalCompletions = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TotalCompletions",
                JsonPropertyName = "TotalCompletions",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ReplicatedJob).GetProperty("TotalCompletions", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong?), Array.Empty<Type>(), null),
            };

            // TotalCompletions gets the same nullable ulong treatment as MaxConcurrent, with no
            // converter or number handling of its own.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info1);

            return properties;
        }
        /// <summary>
        /// Writes ReplicatedJob as an object with both properties always present. A null instance
        /// becomes a JSON null.
        /// </summary>
        private void ReplicatedJobSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.ReplicatedJob value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Each nullable number goes through JsonSerializer with the NullableUInt64 type info,
            // so null is written as JSON null and a value is written as a plain number. For
            // example, MaxConcurrent 2 with TotalCompletions unset gives
            // {"MaxConcurrent":2,"TotalCompletions":null}.
            writer.WritePropertyName(PropName_MaxConcurrent);
            JsonSerializer.Serialize<ulong?>(writer, value.MaxConcurrent, NullableUInt64);
            writer.WritePropertyName(PropName_TotalCompletions);
            JsonSerializer.Serialize<ulong?>(writer, value.TotalCompletions, NullableUInt64);

            writer.WriteEndObject();
        }
        /// <summary>
        /// Same lazy caching as ReplicatedJob. The first read resolves through Options and reaches
        /// Create_ReplicatedService.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.ReplicatedService> ReplicatedService
        {
            get
            {
                return _ReplicatedService ??= (JsonTypeInfo<global::Docker.DotNet.Models.ReplicatedService>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ReplicatedService));
            }
        }

        /// <summary>
        /// Either uses a custom converter from the options or builds object metadata with a
        /// parameterless constructor and ReplicatedServicePropInit. In both cases the result is
        /// stamped with this resolver.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.ReplicatedService> Create_ReplicatedService(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ReplicatedService>(options, out JsonTypeInfo<global::Docker.DotNet.Models.ReplicatedService>? jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Docker.DotNet.Models.ReplicatedService> objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.ReplicatedService>
                {
                    // Deserialization constructs an empty ReplicatedService and then fills
                    // Replicas through its setter.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.ReplicatedService(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ReplicatedServicePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.ReplicatedService).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null),
                    SerializeHandler = ReplicatedServiceSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.ReplicatedService>(options, objectInfo);
                // A null value defers number handling to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// A single nullable ulong property, Replicas, named the same in JSON as in C#.
        /// </summary>
        private static JsonPropertyInfo[] ReplicatedServicePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            JsonPropertyInfoValues<ulong?> info0 = new JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ReplicatedService),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ReplicatedService)obj).Replicas,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ReplicatedService)obj).Replicas = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Replicas",
                JsonPropertyName = "Replicas",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ReplicatedService).GetProperty("Replicas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong?), Array.Empty<Type>(), null),
            };

            // The converter for ulong? is taken from the options, since none is set here.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info0);

            return properties;
        }
        /// <summary>
        /// Writes ReplicatedService as an object with Replicas always present. With Replicas set to
        /// 3 the output is {"Replicas":3}; a null instance becomes a JSON null.
        /// </summary>
        private void ReplicatedServiceSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.ReplicatedService value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WritePropertyName(PropName_Replicas);
            // Serializing through NullableUInt64 turns an unset Replicas into JSON null instead of
            // leaving the property out.
            JsonSerializer.Serialize<ulong?>(writer, value.Replicas, NullableUInt64);

            writer.WriteEndObject();
        }
        /// <summary>
        /// Lazily caches the ResourceRequirements type info, which is resolved through Options and
        /// built by Create_ResourceRequirements.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.ResourceRequirements> ResourceRequirements
        {
            get
            {
                return _ResourceRequirements ??= (JsonTypeInfo<global::Docker.DotNet.Models.ResourceRequirements>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ResourceRequirements));
            }
        }

        /// <summary>
        /// Follows the same custom-converter-or-metadata choice as the other Create_ methods.
        /// OriginatingResolver is assigned after either branch.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.ResourceRequirements> Create_ResourceRequirements(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ResourceRequirements>(options, out JsonTypeInfo<global::Docker.DotNet.Models.ResourceRequirements>? jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Docker.DotNet.Models.ResourceRequirements> objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.ResourceRequirements>
                {
                    // A parameterless constructor is followed by setter calls for the four
                    // properties from ResourceRequirementsPropInit.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.ResourceRequirements(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ResourceRequirementsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.ResourceRequirements).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null),
                    SerializeHandler = ResourceRequirementsSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.ResourceRequirements>(options, objectInfo);
                // No per-type number rule is set, so long? values follow the options' number
                // handling.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] ResourceRequirementsPropInit(JsonSerializerOptions options)
        {
            // Four entries, in the order the serialize handler writes them: Limits, Reservations,
            // SwapBytes, MemorySwappiness.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[4];

            JsonPropertyInfoValues<global::Docker.DotNet.Models.SwarmLimit> info0 = new JsonPropertyInfoValues<global::Docker.DotNet.Models.SwarmLimit>
            {
                // Limits holds a nested SwarmLimit object. Its converter is resolved from the
                // options when this property info is created.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ResourceRequirements),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ResourceRequirements)obj).Limits,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ResourceRequirements)obj).Limits = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Limits",
                JsonPropertyName = "Limits",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ResourceRequirements).GetProperty("Limits", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.SwarmLimit), Array.Empty<Type>(), null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.SwarmLimit>(options, info0);

            JsonPropertyInfoValues<global::Docker.DotNet.Models.SwarmResources> info1 = new JsonPropertyInfoValues<global::Docker.DotNet.Models.SwarmResources>
            {
                // Reservations holds a nested SwarmResources object and is resolved the same way
                // as Limits.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ResourceRequirements),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ResourceRequirements)obj).Reservations,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ResourceRequirements)obj).Reservations = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Reservations",
                JsonPropertyName = "Reservations",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ResourceRequirements).GetProperty("Reservations", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.SwarmResources), Array.Empty<Type>(), null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.SwarmResources>(options, info1);

            // SwapBytes is a nullable long, so a JSON null leaves it null.
            JsonPropertyInfoValues<long?> info2 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ResourceRequirements),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ResourceRequirements)obj).SwapBytes,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ResourceRequirements)obj).SwapBytes = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SwapBytes",
                JsonPropertyName = "SwapBytes",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ResourceRequirements).GetProperty("SwapBytes", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long?), Array.Empty<Type>(), null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<long?>(options, info2);

            // MemorySwappiness is another nullable long, handled the same way as SwapBytes.
            JsonPropertyInfoValues<long?> info3 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ResourceRequirements),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ResourceRequirements)obj).MemorySwappiness,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ResourceRequirements)obj).MemorySwappiness = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MemorySwappiness",
                JsonPropertyName = "MemorySwappiness",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ResourceRequirements).GetProperty("MemorySwappiness", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long?), Array.Empty<Type>(), null),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<long?>(options, info3);

            return properties;
        }
        /// <summary>
        /// Writes ResourceRequirements with all four properties always present. A null instance
        /// becomes a JSON null. Each WritePropertyName must be followed by exactly one value, which
        /// the nested handler or JsonSerializer call writes to the same writer.
        /// </summary>
        private void ResourceRequirementsSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.ResourceRequirements value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WritePropertyName(PropName_Limits);
            // Nested objects are written by calling the SwarmLimit and SwarmResources handlers
            // directly on this writer, not through JsonSerializer. Their output lands right after
            // the property name.
            this.SwarmLimitSerializeHandler(writer, value.Limits);
            writer.WritePropertyName(PropName_Reservations);
            this.SwarmResourcesSerializeHandler(writer, value.Reservations);
            writer.WritePropertyName(PropName_SwapBytes);
            // The nullable longs go through the NullableInt64 type info. With SwapBytes at 1048576
            // and MemorySwappiness unset, this part reads
            // "SwapBytes":1048576,"MemorySwappiness":null.
            JsonSerializer.Serialize<global::System.Int64?>(writer, value.SwapBytes, NullableInt64);
            writer.WritePropertyName(PropName_MemorySwappiness);
            JsonSerializer.Serialize<global::System.Int64?>(writer, value.MemorySwappiness, NullableInt64);

            writer.WriteEndObject();
        }
        /// <summary>
        /// Lazily caches the RuntimePrivilege type info. The first read resolves through Options
        /// and this context, and later reads reuse the stored instance.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.RuntimePrivilege> RuntimePrivilege
        {
            get
            {
                return _RuntimePrivilege ??= (JsonTypeInfo<global::Docker.DotNet.Models.RuntimePrivilege>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.RuntimePrivilege));
            }
        }
    }
}
