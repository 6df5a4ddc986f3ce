/*
 * Supplies System.Text.Json metadata and direct write handlers for TaskResponse, TaskResponse[]
 * and TaskSpec, as one part of a partial serializer context. The TaskResponseArray and TaskSpec
 * properties each fetch their JsonTypeInfo from Options on first use and keep it in a backing
 * field. The Create_ methods build that metadata, but first check whether the options carry a
 * runtime converter for the type. When an array is written, each element goes through
 * TaskResponseSerializeHandler, which writes a fixed run of properties and passes nested values to
 * other handlers or type infos in the same context. TaskSpecPropInit describes the ten TaskSpec
 * properties with getters, setters and JSON names.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;
using DockerConfig;

#pragma warning disable CS1591
namespace Docker.DotNet
{
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(IList<string>))]
    [JsonSerializable(typeof(IDictionary<string, IDictionary<string, bool>>))]
    [JsonSerializable(typeof(IDictionary<string, string>))]
    [JsonSerializable(typeof(SwarmConfig[]))]
    [JsonSerializable(typeof(ContainerFileSystemChangeResponse[]))]
    [JsonSerializable(typeof(ContainerListResponse[]))]
    [JsonSerializable(typeof(Dictionary<string, string>[]))]
    [JsonSerializable(typeof(ImageHistoryResponse[]))]
    [JsonSerializable(typeof(ImagesListResponse[]))]
    [JsonSerializable(typeof(Dictionary<string, AuthConfig>))]
    [JsonSerializable(typeof(ImageSearchResponse[]))]
    [JsonSerializable(typeof(NetworkResponse[]))]
    [JsonSerializable(typeof(PluginPrivilege[]))]
    [JsonSerializable(typeof(IList<PluginPrivilege>))]
    [JsonSerializable(typeof(Plugin[]))]
    [JsonSerializable(typeof(Secret[]))]
    [JsonSerializable(typeof(NodeListResponse[]))]
    [JsonSerializable(typeof(SwarmService[]))]
    [JsonSerializable(typeof(TaskResponse[]))]
    [JsonSerializable(typeof(DockerContextMeta))]
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes one TaskResponse as a JSON object, with its properties in the fixed order below.
        /// No property is skipped for being null, so the output always has the same keys. Nested
        /// objects and lists are written by calling the matching handler directly, without going
        /// through the serializer.
        /// </summary>
        private void TaskResponseSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.TaskResponse? value)
        {
            // A null task becomes a bare JSON null and no object is opened, which keeps the writer
            // balanced; inside an array it shows up as a null element.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // WriteString with a null string writes "ID": null rather than leaving the key out,
            // and the same holds for Name, ServiceID and NodeID.
            writer.WriteString(PropName_ID, value.ID);
            // The name has to be written first, because VersionSerializeHandler writes only a
            // value; the same name-then-value pairing holds for every WritePropertyName below.
            writer.WritePropertyName(PropName_Version);
            VersionSerializeHandler(writer, value.Version);
            writer.WritePropertyName(PropName_CreatedAt);
            // The timestamps go through the serializer with the NullableDateTime type info, so
            // their text form and their null handling come from that metadata rather than from
            // code in this method.
            JsonSerializer.Serialize(writer, value.CreatedAt, NullableDateTime);
            writer.WritePropertyName(PropName_UpdatedAt);
            JsonSerializer.Serialize(writer, value.UpdatedAt, NullableDateTime);
            writer.WriteString(PropName_Name, value.Name);
            writer.WritePropertyName(PropName_Labels);
            // Labels is written by the shared string-to-string dictionary handler, so its shape
            // matches every other dictionary of strings in the context.
            IDictionaryStringStringSerializeHandler(writer, value.Labels);
            writer.WritePropertyName(PropName_Spec);
            // The nested spec is written by TaskSpecSerializeHandler, the same handler that
            // Create_TaskSpec registers for TaskSpec.
            TaskSpecSerializeHandler(writer, value.Spec);
            writer.WriteString(PropName_ServiceID, value.ServiceID);
            writer.WritePropertyName(PropName_Slot);
            // Slot is a nullable 64-bit integer whose output is decided by the NullableInt64 type
            // info.
            JsonSerializer.Serialize(writer, value.Slot, NullableInt64);
            writer.WriteString(PropName_NodeID, value.NodeID);
            writer.WritePropertyName(PropName_Status);
            TaskStatusSerializeHandler(writer, value.Status);
            writer.WritePropertyName(PropName_DesiredState);
            // DesiredState is written through NullableTaskState, so whether the enum comes out as
            // text or a number is settled by that metadata.
            JsonSerializer.Serialize(writer, value.DesiredState, NullableTaskState);
            writer.WritePropertyName(PropName_NetworksAttachments);
            IListNetworkAttachmentSerializeHandler(writer, value.NetworksAttachments);
            writer.WritePropertyName(PropName_GenericResources);
            IListGenericResourceSerializeHandler(writer, value.GenericResources);
            writer.WritePropertyName(PropName_JobIteration);
            // JobIteration reuses the Version handler, so it is written in the same shape as
            // Version.
            VersionSerializeHandler(writer, value.JobIteration);
            writer.WritePropertyName(PropName_Volumes);
            IListVolumeAttachmentSerializeHandler(writer, value.Volumes);

            // Closes the object opened above; each preceding call must leave exactly one complete
            // name/value pair for the JSON to stay valid.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the <see cref="System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}" /> for <see cref="global::Docker.DotNet.Models.TaskResponse"/>[].
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.TaskResponse[]> TaskResponseArray
        {
            // On the first read the cast type info is cached in _TaskResponseArray, and later
            // reads return the cached instance. The cast assumes the options resolve
            // TaskResponse[] to a JsonTypeInfo of exactly that generic type.
            get => _TaskResponseArray ??= (JsonTypeInfo<global::Docker.DotNet.Models.TaskResponse[]>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.TaskResponse[]));
        }

        /// <summary>
        /// Builds the metadata for TaskResponse[] against the given options. The library calls it
        /// while resolving the type, so it is not meant to be called directly.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.TaskResponse[]> Create_TaskResponseArray(JsonSerializerOptions options)
        {
            // If the options hold a custom converter for TaskResponse[], the type info built
            // around that converter is used and the collection setup below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.TaskResponse[]>(options, out JsonTypeInfo<global::Docker.DotNet.Models.TaskResponse[]>? jsonTypeInfo))
            {
                // ObjectCreator is left null because CreateArrayInfo handles building the array
                // itself. Only the serialize handler is supplied, along with empty polymorphism
                // options and no type classifier.
                JsonCollectionInfoValues<global::Docker.DotNet.Models.TaskResponse[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = TaskResponseArraySerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // CreateArrayInfo ties the element type TaskResponse to this setup; the element
                // metadata is resolved through the same options.
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Docker.DotNet.Models.TaskResponse>(options, objectInfo);
                // A null NumberHandling sets no rule at the type level, so number handling is left
                // to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, including the converter one, so every type info built here
            // names this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes a TaskResponse array as a JSON array; a null array becomes JSON null and an empty
        /// array becomes [].
        /// </summary>
        private void TaskResponseArraySerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.TaskResponse[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // A plain index loop over the array; elements are written in array order with nothing
            // filtered out.
            for (int i = 0; i < value.Length; i++)
            {
                // Each element, null ones included, goes to TaskResponseSerializeHandler, which
                // writes a null element as JSON null.
                TaskResponseSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        /// <summary>
        /// Defines the <see cref="System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}" /> for <see cref="global::Docker.DotNet.Models.TaskSpec"/>.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.TaskSpec> TaskSpec
        {
            // Same caching as TaskResponseArray, using _TaskSpec; the first access resolves
            // TaskSpec through Options and every later one returns the stored instance.
            get => _TaskSpec ??= (JsonTypeInfo<global::Docker.DotNet.Models.TaskSpec>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.TaskSpec));
        }

        /// <summary>
        /// Builds the object metadata for TaskSpec, including how to create an instance, how to
        /// list its properties and how to write it quickly.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.TaskSpec> Create_TaskSpec(JsonSerializerOptions options)
        {
            // As with the array, a custom converter for TaskSpec in the options takes priority,
            // and the object setup below is then skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.TaskSpec>(options, out JsonTypeInfo<global::Docker.DotNet.Models.TaskSpec>? jsonTypeInfo))
            {
                // Instances are made with the parameterless constructor, so reading JSON fills a
                // new TaskSpec through the property setters. Property metadata is built only when
                // the library calls the initializer, which uses the options captured here. The
                // constructor is looked up by reflection only when its attributes are asked for.
                JsonObjectInfoValues<global::Docker.DotNet.Models.TaskSpec> objectInfo = new()
                {
                    ObjectCreator = () => new global::Docker.DotNet.Models.TaskSpec(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TaskSpecPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.TaskSpec).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = TaskSpecSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // CreateObjectInfo joins the creator, the property initializer and
                // TaskSpecSerializeHandler into a single type info.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.TaskSpec>(options, objectInfo);
                // No number-handling rule is set for TaskSpec as a whole.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the source of the TaskSpec type info, whichever branch
            // produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns one JsonPropertyInfo for each TaskSpec property, with each one built from a
        /// values block. Each block gives a getter and setter that cast the object to TaskSpec, a
        /// JSON name equal to the property name, and a factory that finds the property by name and
        /// type through reflection when its attributes are needed.
        /// </summary>
        private static JsonPropertyInfo[] TaskSpecPropInit(JsonSerializerOptions options)
        {
            // The array length must match the number of blocks filled in below: ten properties use
            // indexes 0 to 9, and adding a property means raising this count.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[10];

            // ContainerSpec keeps its own name in JSON and holds a ContainerSpec object. The
            // setter's null-forgiving operator lets a JSON null be stored in it.
            JsonPropertyInfoValues<global::Docker.DotNet.Models.ContainerSpec> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).ContainerSpec ,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).ContainerSpec = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ContainerSpec",
                JsonPropertyName = "ContainerSpec",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("ContainerSpec", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Docker.DotNet.Models.ContainerSpec), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Each CreatePropertyInfo call binds one values block to the options. The index it
            // fills sets that property's place in the metadata order.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.ContainerSpec>(options, info0);

            // The JSON key PluginSpec holds a SwarmRuntimeSpec, so the type that is read comes
            // from the property's declared type and not from its name.
            JsonPropertyInfoValues<global::Docker.DotNet.Models.SwarmRuntimeSpec> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).PluginSpec ,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).PluginSpec = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PluginSpec",
                JsonPropertyName = "PluginSpec",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("PluginSpec", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Docker.DotNet.Models.SwarmRuntimeSpec), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Stores the PluginSpec property metadata at index 1, after ContainerSpec.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.SwarmRuntimeSpec>(options, info1);

            // NetworkAttachmentSpec uses the same name in JSON and the same type name.
            JsonPropertyInfoValues<global::Docker.DotNet.Models.NetworkAttachmentSpec> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).NetworkAttachmentSpec ,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).NetworkAttachmentSpec = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "NetworkAttachmentSpec",
                JsonPropertyName = "NetworkAttachmentSpec",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("NetworkAttachmentSpec", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Docker.DotNet.Models.NetworkAttachmentSpec), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Stores the NetworkAttachmentSpec property metadata at index 2.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.NetworkAttachmentSpec>(options, info2);

            // The Resources key reads and writes a ResourceRequirements object.
            JsonPropertyInfoValues<global::Docker.DotNet.Models.ResourceRequirements> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).Resources ,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).Resources = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Resources",
                JsonPropertyName = "Resources",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("Resources", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Docker.DotNet.Models.ResourceRequirements), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Stores the Resources property metadata at index 3.
            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.ResourceRequirements>(options, info3);

            // RestartPolicy is typed as SwarmRestartPolicy, and its reflection lookup passes that
            // type so the property that is found matches the one declared here.
            JsonPropertyInfoValues<global::Docker.DotNet.Models.SwarmRestartPolicy> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).RestartPolicy ,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).RestartPolicy = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "RestartPolicy",
                JsonPropertyName = "RestartPolicy",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("RestartPolicy", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Docker.DotNet.Models.SwarmRestartPolicy), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Stores the RestartPolicy property metadata at index 4.
            properties[4] = JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.SwarmRestartPolicy>(options, info4);

            // Placement uses the same name for its key and its type.
            JsonPropertyInfoValues<global::Docker.DotNet.Models.Placement> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).Placement ,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).Placement = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Placement",
                JsonPropertyName = "Placement",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("Placement", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Docker.DotNet.Models.Placement), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Stores the Placement property metadata at index 5.
            properties[5] = JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.Placement>(options, info5);

            // Networks is declared as IList of NetworkAttachmentConfig, so reading JSON assigns
            // whatever list the serializer builds for that interface type.
            JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.NetworkAttachmentConfig>> info6 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).Networks ,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).Networks = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Networks",
                JsonPropertyName = "Networks",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("Networks", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.NetworkAttachmentConfig>), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Stores the Networks property metadata at index 6.
            properties[6] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.NetworkAttachmentConfig>>(options, info6);

            // The LogDriver key holds a SwarmDriver object.
            JsonPropertyInfoValues<global::Docker.DotNet.Models.SwarmDriver> info7 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).LogDriver ,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).LogDriver = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "LogDriver",
                JsonPropertyName = "LogDriver",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("LogDriver", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Docker.DotNet.Models.SwarmDriver), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Stores the LogDriver property metadata at index 7.
            properties[7] = JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.SwarmDriver>(options, info7);

            // ForceUpdate is an unsigned 64-bit integer, so its setter needs no null-forgiving
            // operator, and a negative JSON number cannot be read into it.
            JsonPropertyInfoValues<global::System.UInt64> info8 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).ForceUpdate ,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).ForceUpdate = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ForceUpdate",
                JsonPropertyName = "ForceUpdate",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("ForceUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.UInt64), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Stores the ForceUpdate property metadata at index 8.
            properties[8] = JsonMetadataServices.CreatePropertyInfo<global::System.UInt64>(options, info8);

            // Runtime is a plain string property; a JSON null sets it to null through the
            // null-forgiving setter.
            JsonPropertyInfoValues<global::System.String> info9 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).Runtime ,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).Runtime = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Runtime",
                JsonPropertyName = "Runtime",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("Runtime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Fills the last slot, index 9, so all ten entries in the array are set.
            properties[9] = JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info9);

            // Returns the full array, whose order sets the order of the TaskSpec property
            // metadata.
            return properties;
        }
    }
}
