/*
 * Supplies System.Text.Json metadata for SwarmService, arrays of SwarmService and
 * SwarmUpdateConfig, so these types can be read and written from explicit metadata. Each Create_
 * method first lets a converter registered in the options take over. Otherwise it builds the type
 * info from a creator delegate, a property initializer that runs on demand, and a write handler.
 * The write handlers chain: the array handler calls the SwarmService handler for each element, and
 * that handler passes nested members to the handlers for Version, ServiceSpec, Endpoint,
 * UpdateStatus, ServiceStatus and JobStatus. The public properties fetch their type info from
 * Options on first use and cache it.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;
using DockerConfig;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the type info for SwarmService against the given options. Both the converter path
        /// and the metadata path end by marking this context as the originating resolver.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmService> Create_SwarmService(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the options carry a converter that handles SwarmService, this call produces type
            // info around that converter and the metadata below is skipped, so none of the
            // property setup or the write handler applies.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SwarmService>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmService> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.SwarmService> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.SwarmService>
                {
                    // Deserialization creates instances through the public parameterless
                    // constructor and then fills the properties one by one through the setters
                    // below.
                    ObjectCreator = () => new global::Docker.DotNet.Models.SwarmService(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SwarmServicePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmService).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),
                    SerializeHandler = SwarmServiceSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.SwarmService>(options, objectInfo);
                // A null number handling means the NumberHandling setting of the options applies
                // to this type.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both paths, so callers can tell that this context produced the type info even
            // when a custom converter took over.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns one entry per serialized SwarmService property. The entries are in the same
        /// order the write handler uses: ID, Version, CreatedAt, UpdatedAt, Spec, PreviousSpec,
        /// Endpoint, UpdateStatus, ServiceStatus, JobStatus.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SwarmServicePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length of 10 must match the number of slots filled below. A new property needs
            // both a larger array and a new slot.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[10];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).ID,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).ID = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ID",
                JsonPropertyName = "ID",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("ID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null)
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Marking ID as non-nullable for both get and set only has an effect when the options
            // respect nullable annotations: then a null ID fails on write and a JSON null fails on
            // read. The other nine properties keep the defaults.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.Version>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).Version!,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).Version = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Version",
                JsonPropertyName = "Version",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("Version", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.Version), global::System.Type.EmptyTypes, null)
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.Version>(options, info1);
            // CreatedAt is DateTime?, so the setter accepts null directly and a JSON null clears
            // the value instead of failing.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).CreatedAt,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).CreatedAt = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedAt",
                JsonPropertyName = "CreatedAt",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("CreatedAt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime?), global::System.Type.EmptyTypes, null)
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime?>(options, info2);
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).UpdatedAt,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).UpdatedAt = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UpdatedAt",
                JsonPropertyName = "UpdatedAt",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("UpdatedAt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime?), global::System.Type.EmptyTypes, null)
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime?>(options, info3);
            // Spec and PreviousSpec share the ServiceSpec type. Both entries therefore use the
            // same nested metadata and, when writing, the same ServiceSpecSerializeHandler.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.ServiceSpec>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).Spec!,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).Spec = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Spec",
                JsonPropertyName = "Spec",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("Spec", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.ServiceSpec), global::System.Type.EmptyTypes, null)
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.ServiceSpec>(options, info4);
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.ServiceSpec>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).PreviousSpec!,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).PreviousSpec = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PreviousSpec",
                JsonPropertyName = "PreviousSpec",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("PreviousSpec", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.ServiceSpec), global::System.Type.EmptyTypes, null)
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.ServiceSpec>(options, info5);
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.Endpoint>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).Endpoint,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).Endpoint = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Endpoint",
                JsonPropertyName = "Endpoint",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("Endpoint", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.Endpoint), global::System.Type.EmptyTypes, null)
            };

            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.Endpoint>(options, info6);
            // Unlike the neighbouring getters, this one has no null-forgiving operator; that makes
            // no difference at run time.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.UpdateStatus>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).UpdateStatus,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).UpdateStatus = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UpdateStatus",
                JsonPropertyName = "UpdateStatus",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("UpdateStatus", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.UpdateStatus), global::System.Type.EmptyTypes, null)
            };

            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.UpdateStatus>(options, info7);
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.ServiceStatus>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).ServiceStatus!,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).ServiceStatus = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ServiceStatus",
                JsonPropertyName = "ServiceStatus",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("ServiceStatus", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.ServiceStatus), global::System.Type.EmptyTypes, null)
            };

            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.ServiceStatus>(options, info8);
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.JobStatus>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmService),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmService)obj).JobStatus!,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmService)obj).JobStatus = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "JobStatus",
                JsonPropertyName = "JobStatus",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmService).GetProperty("JobStatus", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.JobStatus), global::System.Type.EmptyTypes, null)
            };

            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.JobStatus>(options, info9);
            // The caller takes ownership of the array; each call builds a fresh set of property
            // infos.
            return properties;
        }

        /// <summary>
        /// Writes a SwarmService as a JSON object with all ten keys in a fixed order. Null members
        /// are written as JSON null rather than left out, because no ignore condition is checked
        /// here.
        /// </summary>
        private void SwarmServiceSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.SwarmService value)
        {
            // A null service becomes a JSON null, which also covers null elements when the array
            // handler calls this method.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // WriteString with a null ID writes the key with a null literal, so the key is always
            // present.
            writer.WriteString(PropName_ID, value.ID);
            // The name must be written before the nested handler runs, because that handler writes
            // only the value. Swapping the two calls puts the writer in an invalid state.
            writer.WritePropertyName(PropName_Version);
            this.VersionSerializeHandler(writer, value.Version);
            writer.WritePropertyName(PropName_CreatedAt);
            // Dates go through the NullableDateTime type info, so their format follows that
            // metadata, and a null CreatedAt is written as null.
            JsonSerializer.Serialize(writer, value.CreatedAt, NullableDateTime);
            writer.WritePropertyName(PropName_UpdatedAt);
            JsonSerializer.Serialize(writer, value.UpdatedAt, NullableDateTime);
            writer.WritePropertyName(PropName_Spec);
            this.ServiceSpecSerializeHandler(writer, value.Spec);
            writer.WritePropertyName(PropName_PreviousSpec);
            this.ServiceSpecSerializeHandler(writer, value.PreviousSpec);
            writer.WritePropertyName(PropName_Endpoint);
            this.EndpointSerializeHandler(writer, value.Endpoint);
            writer.WritePropertyName(PropName_UpdateStatus);
            this.UpdateStatusSerializeHandler(writer, value.UpdateStatus);
            writer.WritePropertyName(PropName_ServiceStatus);
            this.ServiceStatusSerializeHandler(writer, value.ServiceStatus);
            writer.WritePropertyName(PropName_JobStatus);
            this.JobStatusSerializeHandler(writer, value.JobStatus);
            // Closes the object started above. Every key written in between belongs to this
            // object, for example "ID", "Version", through "JobStatus".
            writer.WriteEndObject();
        }

        /// <summary>
        /// Caches the array type info on first read. Two threads reading it at the same moment may
        /// both call GetTypeInfo; the field ends up holding the last result.
        /// </summary>
        public JsonTypeInfo<SwarmService[]> SwarmServiceArray
        {
            get => _SwarmServiceArray ?? (_SwarmServiceArray = (JsonTypeInfo<SwarmService[]>)Options.GetTypeInfo(typeof(SwarmService[])));
        }

        /// <summary>
        /// Array counterpart of Create_SwarmService: it also defers to a runtime converter when one
        /// applies, and otherwise builds collection metadata.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.SwarmService[]> Create_SwarmServiceArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SwarmService[]>(options, out JsonTypeInfo<global::Docker.DotNet.Models.SwarmService[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Docker.DotNet.Models.SwarmService[]> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Docker.DotNet.Models.SwarmService[]>
                {
                    // Arrays need no creator delegate; the array metadata from CreateArrayInfo
                    // collects elements while reading and then produces the array.
                    ObjectCreator = null,
                    SerializeHandler = SwarmServiceArraySerializeHandler
                };

                // The element type is given separately, so element reads and writes use the
                // SwarmService type info resolved from the same options.
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Docker.DotNet.Models.SwarmService>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// A null array is written as a JSON null; otherwise each element is written in index order
        /// between the array brackets.
        /// </summary>
        private void SwarmServiceArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.SwarmService[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            // For an empty array the loop body never runs and the output is just an empty JSON
            // array. A two-element array with a null second entry becomes an array holding one
            // object and one null.
            for (int i = 0; i < value.Length; i++)
            {
                this.SwarmServiceSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Same lazy caching as SwarmServiceArray, here for SwarmUpdateConfig: the first read asks
        /// Options and stores the cast result.
        /// </summary>
        public JsonTypeInfo<SwarmUpdateConfig> SwarmUpdateConfig
        {
            get => _SwarmUpdateConfig ?? (_SwarmUpdateConfig = (JsonTypeInfo<SwarmUpdateConfig>)Options.GetTypeInfo(typeof(SwarmUpdateConfig)));
        }

        /// <summary>
        /// Builds SwarmUpdateConfig metadata in the same steps as Create_SwarmService: defer to a
        /// runtime converter if one applies, otherwise supply a creator, a property initializer and
        /// a write handler.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.SwarmUpdateConfig> Create_SwarmUpdateConfig(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SwarmUpdateConfig>(options, out JsonTypeInfo<global::Docker.DotNet.Models.SwarmUpdateConfig> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.SwarmUpdateConfig> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.SwarmUpdateConfig>
                {
                    // New SwarmUpdateConfig instances come from the parameterless constructor, and
                    // the property setters then fill them.
                    ObjectCreator = () => new global::Docker.DotNet.Models.SwarmUpdateConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SwarmUpdateConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmUpdateConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),
                    SerializeHandler = SwarmUpdateConfigSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.SwarmUpdateConfig>(options, objectInfo);
                // Leaving number handling null lets the options decide how numbers in this type
                // are read and written.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set after both branches, so the cached SwarmUpdateConfig type info always names this
            // context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
