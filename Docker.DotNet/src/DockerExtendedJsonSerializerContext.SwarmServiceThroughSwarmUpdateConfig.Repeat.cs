/*
 * Supplies System.Text.Json metadata and write logic for the SwarmService model, for arrays of it,
 * and a cached accessor for SwarmUpdateConfig, all inside the DockerExtendedJsonSerializerContext
 * partial class. Each public accessor resolves its metadata once through Options.GetTypeInfo and
 * caches it in a backing field, which routes the request through the context's resolver to the
 * matching Create_ method. Each Create_ method builds the metadata only when the runtime-converter
 * check does not already return it. That metadata combines a property table from
 * SwarmServicePropInit and a direct-write handler. The array handler writes each element by
 * calling the object handler, and the object handler hands nested models to their own handlers, so
 * changes to SwarmService's shape must be made in both the property table and the handler.
 */
namespace Docker.DotNet
{
    using System.Text.Json.Serialization;
    using Docker.DotNet.Models;

    internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns the cached metadata, filling the backing field on first read; the cast relies on
        /// the options' resolver returning a JsonTypeInfo typed for SwarmService, which the
        /// Create_SwarmService path produces.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmService> SwarmService => _SwarmService ?? (_SwarmService = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmService>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.SwarmService)));

        /// <summary>
        /// Builds SwarmService metadata when the resolver asks for it. If
        /// TryGetTypeInfoForRuntimeCustomConverter returns true, its out value is used unchanged
        /// and none of the object metadata below is built; either way the result is stamped with
        /// this context before it is returned.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.SwarmService> Create_SwarmService(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SwarmService>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmService> jsonTypeInfo))
            {
                // Object metadata for a type with a public parameterless constructor:
                // deserialization creates an empty instance through ObjectCreator and then fills
                // it via the property setters, so both constructor-parameter fields stay null.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.SwarmService> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.SwarmService>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.SwarmService(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DockerExtendedJsonSerializerContext.SwarmServicePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmService).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = SwarmServiceSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // Registers the collected values with the options and returns the finished object
                // metadata.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.SwarmService>(options, objectInfo);
                // The default is null, so no type-level number handling is set here and the
                // options' own setting governs numbers in this type.
                jsonTypeInfo.NumberHandling = default;
            }

            // Links the metadata, including any returned by the runtime-converter check, back to
            // this context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the ten property descriptors that drive the metadata-based read and write paths.
        /// Index order here is the property order; it matches the order
        /// SwarmServiceSerializeHandler writes, so a property added or moved must change the array
        /// size, this sequence and the handler together.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SwarmServicePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[10];

            // Each descriptor pairs a static getter and setter that cast the untyped object to
            // SwarmService, so they fail with a cast error if handed any other type.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).ID,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).ID = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ID",
                JsonPropertyName = "ID",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("ID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[0] =
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // ID is the only one of the ten properties marked non-nullable. With the options'
            // nullable-annotation enforcement enabled, writing a null ID or reading a JSON null
            // into it raises an error; without that option these flags have no effect.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.Version>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).Version,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).Version = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Version",
                JsonPropertyName = "Version",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("Version", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.Version), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[1] =
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.Version>(options, info1);

            // CreatedAt and UpdatedAt are nullable DateTime values, so an absent timestamp
            // round-trips as JSON null rather than as DateTime.MinValue.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).CreatedAt,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).CreatedAt = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CreatedAt",
                JsonPropertyName = "CreatedAt",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("CreatedAt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime?), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[2] =
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime?>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).UpdatedAt,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).UpdatedAt = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "UpdatedAt",
                JsonPropertyName = "UpdatedAt",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("UpdatedAt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime?), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[3] =
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime?>(options, info3);

            // Spec and PreviousSpec share the ServiceSpec type and therefore its metadata; they
            // differ only in which property the getter and setter touch.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.ServiceSpec>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).Spec,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).Spec = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Spec",
                JsonPropertyName = "Spec",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("Spec", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.ServiceSpec), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[4] =
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.ServiceSpec>(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.ServiceSpec>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).PreviousSpec,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).PreviousSpec = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PreviousSpec",
                JsonPropertyName = "PreviousSpec",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("PreviousSpec", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.ServiceSpec), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[5] =
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.ServiceSpec>(options, info5);

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.Endpoint>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).Endpoint,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).Endpoint = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Endpoint",
                JsonPropertyName = "Endpoint",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("Endpoint", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.Endpoint), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[6] =
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.Endpoint>(options, info6);

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.UpdateStatus>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).UpdateStatus,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).UpdateStatus = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "UpdateStatus",
                JsonPropertyName = "UpdateStatus",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("UpdateStatus", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.UpdateStatus), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[7] =
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.UpdateStatus>(options, info7);

            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.ServiceStatus>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).ServiceStatus,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).ServiceStatus = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ServiceStatus",
                JsonPropertyName = "ServiceStatus",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("ServiceStatus", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.ServiceStatus), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[8] =
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.ServiceStatus>(options, info8);

            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.JobStatus>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).JobStatus,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).JobStatus = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "JobStatus",
                JsonPropertyName = "JobStatus",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("JobStatus", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.JobStatus), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[9] =
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.JobStatus>(options, info9);

            // The array is returned fully populated; every slot from 0 to 9 is assigned above.
            return properties;
        }

        /// <summary>
        /// Writes a SwarmService straight to the writer without consulting the property table.
        /// Every one of the ten properties is written on every call, nulls included, because no
        /// ignore condition is checked here.
        /// </summary>
        private void SwarmServiceSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.SwarmService value)
        {
            // A null instance, for example a null slot in an array, becomes a JSON null literal
            // rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The precomputed property-name values avoid re-encoding names on each call. When
            // value.ID is null, WriteString emits a JSON null for it.
            writer.WriteString(PropName_ID, value.ID);
            writer.WritePropertyName(PropName_Version);
            // Nested models go to their own handlers, which write the property value that follows
            // the name written just before; a null nested value is left to that handler.
            VersionSerializeHandler(writer, value.Version);
            writer.WritePropertyName(PropName_CreatedAt);
            // Nullable DateTime goes through JsonSerializer with the NullableDateTime metadata
            // instead of a direct handler, so the date format comes from that metadata and a
            // missing value is written as null.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.CreatedAt, NullableDateTime);
            writer.WritePropertyName(PropName_UpdatedAt);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.UpdatedAt, NullableDateTime);
            writer.WritePropertyName(PropName_Spec);
            // Spec and PreviousSpec both use the ServiceSpec handler, so a service with no
            // previous spec produces "PreviousSpec" followed by whatever that handler writes for
            // null.
            ServiceSpecSerializeHandler(writer, value.Spec);
            writer.WritePropertyName(PropName_PreviousSpec);
            ServiceSpecSerializeHandler(writer, value.PreviousSpec);
            writer.WritePropertyName(PropName_Endpoint);
            EndpointSerializeHandler(writer, value.Endpoint);
            writer.WritePropertyName(PropName_UpdateStatus);
            UpdateStatusSerializeHandler(writer, value.UpdateStatus);
            writer.WritePropertyName(PropName_ServiceStatus);
            ServiceStatusSerializeHandler(writer, value.ServiceStatus);
            writer.WritePropertyName(PropName_JobStatus);
            JobStatusSerializeHandler(writer, value.JobStatus);

            // Closes the object opened above; the start and end calls must stay paired or the
            // writer rejects later output.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached accessor for SwarmService array metadata, filled on first read through the same
        /// options-and-resolver route as the single-object accessor.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmService[]> SwarmServiceArray => _SwarmServiceArray ?? (_SwarmServiceArray = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmService[]>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.SwarmService[])));

        /// <summary>
        /// Builds array metadata for SwarmService with the same converter check and resolver
        /// stamping as Create_SwarmService, using the collection form of the metadata values.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmService[]> Create_SwarmServiceArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SwarmService[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmService[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Docker.DotNet.Models.SwarmService[]> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Docker.DotNet.Models.SwarmService[]>
                {
                    // No creator is supplied for an array type; CreateArrayInfo produces the array
                    // itself from the elements it reads, and element handling relies on the
                    // SwarmService metadata.
                    ObjectCreator = null,
                    SerializeHandler = SwarmServiceArraySerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // The element type is passed as the generic argument, so reading and writing each
                // element resolve SwarmService metadata from the same options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Docker.DotNet.Models.SwarmService>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes an array of services directly. A null array gives a JSON null, and an empty array
        /// gives an empty JSON array, because the loop body never runs.
        /// </summary>
        private void SwarmServiceArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.SwarmService[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // Elements are written in index order, each through the object handler. For a two-slot
            // array whose second slot is null, the output is an array holding one object followed
            // by null.
            for (int i = 0; i < value.Length; i++)
            {
                SwarmServiceSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        /// <summary>
        /// Cached SwarmUpdateConfig metadata, resolved through Options.GetTypeInfo on first access
        /// like the accessors above; the cast requires the resolver to return metadata typed for
        /// SwarmUpdateConfig.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmUpdateConfig> SwarmUpdateConfig => _SwarmUpdateConfig ?? (_SwarmUpdateConfig = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmUpdateConfig>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.SwarmUpdateConfig)));
    }
}
