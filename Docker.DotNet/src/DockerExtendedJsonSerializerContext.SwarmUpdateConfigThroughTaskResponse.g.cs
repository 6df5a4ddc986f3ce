using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;

#pragma warning disable CS0162 // Unreachable code detected
#pragma warning disable CS0219 // Variable is assigned but its value is never used
#pragma warning disable IL2067
#pragma warning disable IL2059
#pragma warning disable IL3050
#pragma warning disable IL2026
#pragma warning disable IL2072

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SwarmUpdateConfigPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmUpdateConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).Parallelism,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).Parallelism = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Parallelism",
                JsonPropertyName = "Parallelism",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmUpdateConfig).GetProperty("Parallelism", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.TimeSpan?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmUpdateConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).Delay,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).Delay = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Delay",
                JsonPropertyName = "Delay",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmUpdateConfig).GetProperty("Delay", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.TimeSpan?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.TimeSpan?>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmUpdateConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).FailureAction,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).FailureAction = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FailureAction",
                JsonPropertyName = "FailureAction",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmUpdateConfig).GetProperty("FailureAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.TimeSpan?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmUpdateConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).Monitor,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).Monitor = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Monitor",
                JsonPropertyName = "Monitor",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmUpdateConfig).GetProperty("Monitor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.TimeSpan?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.TimeSpan?>(options, info3);

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmUpdateConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).MaxFailureRatio,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).MaxFailureRatio = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MaxFailureRatio",
                JsonPropertyName = "MaxFailureRatio",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmUpdateConfig).GetProperty("MaxFailureRatio", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmUpdateConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).Order,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).Order = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Order",
                JsonPropertyName = "Order",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmUpdateConfig).GetProperty("Order", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);

            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            return properties;
        }

        private void SwarmUpdateConfigSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.SwarmUpdateConfig value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_Parallelism, value.Parallelism);
            writer.WritePropertyName(PropName_Delay);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Delay, NullableTimeSpan);
            writer.WriteString(PropName_FailureAction, value.FailureAction);
            writer.WritePropertyName(PropName_Monitor);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Monitor, NullableTimeSpan);
            writer.WriteNumber(PropName_MaxFailureRatio, value.MaxFailureRatio);
            writer.WriteString(PropName_Order, value.Order);
            writer.WriteEndObject();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskResponse> TaskResponse
        {
            get => _TaskResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskResponse>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.TaskResponse));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskResponse> Create_TaskResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.TaskResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskResponse> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.TaskResponse>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.TaskResponse(),
                    PropertyMetadataInitializer = _ => TaskResponsePropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.TaskResponse).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = TaskResponseSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.TaskResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
