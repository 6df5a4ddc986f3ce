#pragma warning disable 618, 612, 414, 168, 109, 114, 108
#nullable disable annotations

using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using Docker.DotNet.Models;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private void TaskResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.TaskResponse value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_ID, value.ID);
            writer.WritePropertyName(PropName_Version);
            VersionSerializeHandler(writer, value.Version);
            writer.WritePropertyName(PropName_CreatedAt);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.CreatedAt, NullableDateTime);
            writer.WritePropertyName(PropName_UpdatedAt);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.UpdatedAt, NullableDateTime);
            writer.WriteString(PropName_Name, value.Name);
            writer.WritePropertyName(PropName_Labels);
            IDictionaryStringStringSerializeHandler(writer, value.Labels);
            writer.WritePropertyName(PropName_Spec);
            TaskSpecSerializeHandler(writer, value.Spec);
            writer.WriteString(PropName_ServiceID, value.ServiceID);
            writer.WritePropertyName(PropName_Slot);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Slot, NullableInt64);
            writer.WriteString(PropName_NodeID, value.NodeID);
            writer.WritePropertyName(PropName_Status);
            TaskStatusSerializeHandler(writer, value.Status);
            writer.WritePropertyName(PropName_DesiredState);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.DesiredState, NullableTaskState);
            writer.WritePropertyName(PropName_NetworksAttachments);
            IListNetworkAttachmentSerializeHandler(writer, value.NetworksAttachments);
            writer.WritePropertyName(PropName_GenericResources);
            IListGenericResourceSerializeHandler(writer, value.GenericResources);
            writer.WritePropertyName(PropName_JobIteration);
            VersionSerializeHandler(writer, value.JobIteration);
            writer.WritePropertyName(PropName_Volumes);
            IListVolumeAttachmentSerializeHandler(writer, value.Volumes);
            writer.WriteEndObject();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskResponse[]> TaskResponseArray
        {
            get => _TaskResponseArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskResponse[]>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.TaskResponse[]));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskResponse[]> Create_TaskResponseArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.TaskResponse[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskResponse[]> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Docker.DotNet.Models.TaskResponse[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = TaskResponseArraySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void TaskResponseArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.TaskResponse[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                TaskResponseSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskSpec> TaskSpec
        {
            get => _TaskSpec ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskSpec>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.TaskSpec));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskSpec> Create_TaskSpec(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.TaskSpec>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskSpec> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.TaskSpec>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.TaskSpec(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TaskSpecPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = TaskSpecSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] TaskSpecPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[10];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.ContainerSpec >
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).ContainerSpec,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).ContainerSpec = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ContainerSpec",
                JsonPropertyName = "ContainerSpec",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("ContainerSpec", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Docker.DotNet.Models.ContainerSpec), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.ContainerSpec>(options, info0);
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.SwarmRuntimeSpec >
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).PluginSpec,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).PluginSpec = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PluginSpec",
                JsonPropertyName = "PluginSpec",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("PluginSpec", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Docker.DotNet.Models.SwarmRuntimeSpec), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.SwarmRuntimeSpec>(options, info1);
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.NetworkAttachmentSpec >
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).NetworkAttachmentSpec,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).NetworkAttachmentSpec = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NetworkAttachmentSpec",
                JsonPropertyName = "NetworkAttachmentSpec",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("NetworkAttachmentSpec", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Docker.DotNet.Models.NetworkAttachmentSpec), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.NetworkAttachmentSpec>(options, info2);
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.ResourceRequirements >
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).Resources,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).Resources = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Resources",
                JsonPropertyName = "Resources",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("Resources", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Docker.DotNet.Models.ResourceRequirements), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.ResourceRequirements>(options, info3);
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.SwarmRestartPolicy >
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).RestartPolicy,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).RestartPolicy = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RestartPolicy",
                JsonPropertyName = "RestartPolicy",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("RestartPolicy", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Docker.DotNet.Models.SwarmRestartPolicy), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.SwarmRestartPolicy>(options, info4);
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.Placement >
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).Placement,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).Placement = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Placement",
                JsonPropertyName = "Placement",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("Placement", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Docker.DotNet.Models.Placement), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.Placement>(options, info5);
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.NetworkAttachmentConfig> >
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).Networks,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).Networks = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Networks",
                JsonPropertyName = "Networks",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("Networks", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.NetworkAttachmentConfig>), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.NetworkAttachmentConfig>>(options, info6);
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.SwarmDriver >
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).LogDriver,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).LogDriver = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LogDriver",
                JsonPropertyName = "LogDriver",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("LogDriver", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Docker.DotNet.Models.SwarmDriver), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.SwarmDriver>(options, info7);
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong >
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).ForceUpdate,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).ForceUpdate = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ForceUpdate",
                JsonPropertyName = "ForceUpdate",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("ForceUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info8);
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string >
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskSpec)obj).Runtime,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskSpec)obj).Runtime = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Runtime",
                JsonPropertyName = "Runtime",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskSpec).GetProperty("Runtime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info9);
            return properties;
        }

        private void TaskSpecSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.TaskSpec value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_ContainerSpec);
            ContainerSpecSerializeHandler(writer, value.ContainerSpec);
            writer.WritePropertyName(PropName_PluginSpec);
            SwarmRuntimeSpecSerializeHandler(writer, value.PluginSpec);
            writer.WritePropertyName(PropName_NetworkAttachmentSpec);
            NetworkAttachmentSpecSerializeHandler(writer, value.NetworkAttachmentSpec);
            writer.WritePropertyName(PropName_Resources);
            ResourceRequirementsSerializeHandler(writer, value.Resources);
            writer.WritePropertyName(PropName_RestartPolicy);
            SwarmRestartPolicySerializeHandler(writer, value.RestartPolicy);
            writer.WritePropertyName(PropName_Placement);
            PlacementSerializeHandler(writer, value.Placement);
            writer.WritePropertyName(PropName_Networks);
            IListNetworkAttachmentConfigSerializeHandler(writer, value.Networks);
            writer.WritePropertyName(PropName_LogDriver);
            SwarmDriverSerializeHandler(writer, value.LogDriver);
            writer.WriteNumber(PropName_ForceUpdate, value.ForceUpdate);
            writer.WriteString(PropName_Runtime, value.Runtime);
            writer.WriteEndObject();
        }
    }
}
