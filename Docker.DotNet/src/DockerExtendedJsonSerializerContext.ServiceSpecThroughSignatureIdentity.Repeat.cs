/*
 * Supplies System.Text.Json metadata and fast-path writers for the Docker service models
 * ServiceSpec, ServiceStatus and SignatureIdentity. Property-info arrays pair each model property
 * with a typed getter, setter and JSON name; the serialize handlers write instances straight to a
 * Utf8JsonWriter; the Create_ methods join both into a JsonTypeInfo. The public ServiceStatus and
 * SignatureIdentity properties fetch that type info once through Options.GetTypeInfo and keep it
 * in a backing field. ServiceSpecSerializeHandler calls the handlers of its member types, so each
 * nested object is written by its own handler.
 */
using Docker.DotNet.Models;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext
    {
        /// <summary>
        /// Describes the seven ServiceSpec properties in the order given here. Each entry uses the
        /// property name as the JSON name, sets no converter or ignore condition (so the options
        /// decide both), and builds its attribute provider in a lambda. That lambda looks the
        /// property up by name and exact type only when attributes are asked for. UpdateConfig and
        /// RollbackConfig both use SwarmUpdateConfig metadata.
        /// </summary>
        private static JsonPropertyInfo[] ServiceSpecPropInit(JsonSerializerOptions options) => new JsonPropertyInfo[]
        {
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(ServiceSpec), Converter = null, Getter = static obj => ((ServiceSpec)obj).Name, Setter = static (obj, value) => ((ServiceSpec)obj).Name = value, IgnoreCondition = default(JsonIgnoreCondition?), HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "Name", JsonPropertyName = "Name", AttributeProviderFactory = () => typeof(ServiceSpec).GetProperty("Name", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null) }),
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<IDictionary<string, string>> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(ServiceSpec), Converter = null, Getter = static obj => ((ServiceSpec)obj).Labels, Setter = static (obj, value) => ((ServiceSpec)obj).Labels = value, IgnoreCondition = default(JsonIgnoreCondition?), HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "Labels", JsonPropertyName = "Labels", AttributeProviderFactory = () => typeof(ServiceSpec).GetProperty("Labels", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(IDictionary<string, string>), System.Array.Empty<System.Type>(), null) }),
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<TaskSpec> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(ServiceSpec), Converter = null, Getter = static obj => ((ServiceSpec)obj).TaskTemplate, Setter = static (obj, value) => ((ServiceSpec)obj).TaskTemplate = value, IgnoreCondition = default(JsonIgnoreCondition?), HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "TaskTemplate", JsonPropertyName = "TaskTemplate", AttributeProviderFactory = () => typeof(ServiceSpec).GetProperty("TaskTemplate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(TaskSpec), System.Array.Empty<System.Type>(), null) }),
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<ServiceMode> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(ServiceSpec), Converter = null, Getter = static obj => ((ServiceSpec)obj).Mode, Setter = static (obj, value) => ((ServiceSpec)obj).Mode = value, IgnoreCondition = default(JsonIgnoreCondition?), HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "Mode", JsonPropertyName = "Mode", AttributeProviderFactory = () => typeof(ServiceSpec).GetProperty("Mode", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ServiceMode), System.Array.Empty<System.Type>(), null) }),
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<SwarmUpdateConfig> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(ServiceSpec), Converter = null, Getter = static obj => ((ServiceSpec)obj).UpdateConfig, Setter = static (obj, value) => ((ServiceSpec)obj).UpdateConfig = value, IgnoreCondition = default(JsonIgnoreCondition?), HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "UpdateConfig", JsonPropertyName = "UpdateConfig", AttributeProviderFactory = () => typeof(ServiceSpec).GetProperty("UpdateConfig", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(SwarmUpdateConfig), System.Array.Empty<System.Type>(), null) }),
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<SwarmUpdateConfig> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(ServiceSpec), Converter = null, Getter = static obj => ((ServiceSpec)obj).RollbackConfig, Setter = static (obj, value) => ((ServiceSpec)obj).RollbackConfig = value, IgnoreCondition = default(JsonIgnoreCondition?), HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "RollbackConfig", JsonPropertyName = "RollbackConfig", AttributeProviderFactory = () => typeof(ServiceSpec).GetProperty("RollbackConfig", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(SwarmUpdateConfig), System.Array.Empty<System.Type>(), null) }),
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<EndpointSpec> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(ServiceSpec), Converter = null, Getter = static obj => ((ServiceSpec)obj).EndpointSpec, Setter = static (obj, value) => ((ServiceSpec)obj).EndpointSpec = value, IgnoreCondition = default(JsonIgnoreCondition?), HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "EndpointSpec", JsonPropertyName = "EndpointSpec", AttributeProviderFactory = () => typeof(ServiceSpec).GetProperty("EndpointSpec", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(EndpointSpec), System.Array.Empty<System.Type>(), null) })
        };

        /// <summary>
        /// Writes a ServiceSpec as one JSON object without going through property metadata. The
        /// order of the calls below fixes the order of keys in the output. No member is checked for
        /// null before writing, so unset members still appear, for example "Labels":null.
        /// </summary>
        private void ServiceSpecSerializeHandler(Utf8JsonWriter writer, ServiceSpec? value)
        {
            // A null instance becomes a JSON null literal instead of an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Name is written as a complete key and value pair; a null Name is written as JSON
            // null.
            writer.WriteString(PropName_Name, value.Name);
            // The nested handlers write only a value, so the key must be written first or the
            // writer would reject a bare value inside the object.
            writer.WritePropertyName(PropName_Labels);
            // The dictionary handler writes the Labels map as a nested object, or null when Labels
            // is null.
            IDictionaryStringStringSerializeHandler(writer, value.Labels);
            writer.WritePropertyName(PropName_TaskTemplate);
            TaskSpecSerializeHandler(writer, value.TaskTemplate);
            writer.WritePropertyName(PropName_Mode);
            ServiceModeSerializeHandler(writer, value.Mode);
            writer.WritePropertyName(PropName_UpdateConfig);
            // UpdateConfig and RollbackConfig are both SwarmUpdateConfig, so both pass through the
            // same handler and have the same shape.
            SwarmUpdateConfigSerializeHandler(writer, value.UpdateConfig);
            writer.WritePropertyName(PropName_RollbackConfig);
            SwarmUpdateConfigSerializeHandler(writer, value.RollbackConfig);
            writer.WritePropertyName(PropName_EndpointSpec);
            EndpointSpecSerializeHandler(writer, value.EndpointSpec);

            // Closes the object opened above; every value between the two calls must be complete,
            // or the writer's depth tracking fails.
            writer.WriteEndObject();
        }

        /// <summary>
        /// On first access, the cast result of Options.GetTypeInfo is stored in the backing field,
        /// and later reads return the stored instance. The ??= operator is not atomic, so two
        /// threads reading it for the first time can each call GetTypeInfo, and the last assignment
        /// stays.
        /// </summary>
        public JsonTypeInfo<ServiceStatus> ServiceStatus => _ServiceStatus ??= (JsonTypeInfo<ServiceStatus>)Options.GetTypeInfo(typeof(ServiceStatus));

        /// <summary>
        /// Builds ServiceStatus type info from the given options. If the options carry a runtime
        /// custom converter for ServiceStatus, that converter's type info is used and none of the
        /// object metadata below is built.
        /// </summary>
        private JsonTypeInfo<ServiceStatus> Create_ServiceStatus(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ServiceStatus>(options, out JsonTypeInfo<ServiceStatus> jsonTypeInfo))
            {
                // Object metadata for the converter-free case: a parameterless constructor creates
                // an empty instance for deserialization, and properties are then filled through
                // their setters. The property initializer ignores its argument and uses the
                // captured options, so property metadata is built only when it is first needed.
                var objectInfo = new JsonObjectInfoValues<ServiceStatus>
                {
                    ObjectCreator = static () => new ServiceStatus(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ServiceStatusPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(ServiceStatus).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Array.Empty<System.Type>(), null),
                    SerializeHandler = ServiceStatusSerializeHandler
                };

                // Combines the options and the object description into the JsonTypeInfo that
                // serializer calls use.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ServiceStatus>(options, objectInfo);
                // A null number handling defers to the setting on the options instead of
                // overriding it for this type.
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }

            // Runs on both branches, so type info from a custom converter is also recorded as
            // produced by this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// ServiceStatus has three ulong task counters, each mapped to a JSON key of the same name
        /// with no special number handling.
        /// </summary>
        private static JsonPropertyInfo[] ServiceStatusPropInit(JsonSerializerOptions options) => new JsonPropertyInfo[]
        {
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<ulong> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(ServiceStatus), Converter = null, Getter = static obj => ((ServiceStatus)obj).RunningTasks, Setter = static (obj, value) => ((ServiceStatus)obj).RunningTasks = value, IgnoreCondition = default(JsonIgnoreCondition?), HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "RunningTasks", JsonPropertyName = "RunningTasks", AttributeProviderFactory = () => typeof(ServiceStatus).GetProperty("RunningTasks", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong), System.Array.Empty<System.Type>(), null) }),
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<ulong> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(ServiceStatus), Converter = null, Getter = static obj => ((ServiceStatus)obj).DesiredTasks, Setter = static (obj, value) => ((ServiceStatus)obj).DesiredTasks = value, IgnoreCondition = default(JsonIgnoreCondition?), HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "DesiredTasks", JsonPropertyName = "DesiredTasks", AttributeProviderFactory = () => typeof(ServiceStatus).GetProperty("DesiredTasks", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong), System.Array.Empty<System.Type>(), null) }),
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<ulong> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(ServiceStatus), Converter = null, Getter = static obj => ((ServiceStatus)obj).CompletedTasks, Setter = static (obj, value) => ((ServiceStatus)obj).CompletedTasks = value, IgnoreCondition = default(JsonIgnoreCondition?), HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "CompletedTasks", JsonPropertyName = "CompletedTasks", AttributeProviderFactory = () => typeof(ServiceStatus).GetProperty("CompletedTasks", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong), System.Array.Empty<System.Type>(), null) })
        };

        /// <summary>
        /// Fast-path writer for ServiceStatus. A null instance becomes JSON null; otherwise all
        /// three counters are always written, with no null or zero check.
        /// </summary>
        private void ServiceStatusSerializeHandler(Utf8JsonWriter writer, ServiceStatus? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The ulong overload writes the full unsigned range as a plain JSON number; for
            // example, 18446744073709551615 is written exactly, with no signed overflow or string
            // quoting.
            writer.WriteNumber(PropName_RunningTasks, value.RunningTasks);
            writer.WriteNumber(PropName_DesiredTasks, value.DesiredTasks);
            writer.WriteNumber(PropName_CompletedTasks, value.CompletedTasks);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Same lazy lookup and caching as ServiceStatus above, for SignatureIdentity.
        /// </summary>
        public JsonTypeInfo<SignatureIdentity> SignatureIdentity => _SignatureIdentity ??= (JsonTypeInfo<SignatureIdentity>)Options.GetTypeInfo(typeof(SignatureIdentity));

        /// <summary>
        /// Follows the same steps as Create_ServiceStatus: a runtime custom converter for
        /// SignatureIdentity takes precedence, and otherwise object metadata is assembled from the
        /// SignatureIdentity property initializer and serialize handler.
        /// </summary>
        private JsonTypeInfo<SignatureIdentity> Create_SignatureIdentity(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<SignatureIdentity>(options, out JsonTypeInfo<SignatureIdentity> jsonTypeInfo))
            {
                // As for ServiceStatus, deserialization creates an empty instance through the
                // parameterless constructor, and property metadata is built from the captured
                // options only when first needed.
                var objectInfo = new JsonObjectInfoValues<SignatureIdentity>
                {
                    ObjectCreator = static () => new SignatureIdentity(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SignatureIdentityPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(SignatureIdentity).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Array.Empty<System.Type>(), null),
                    SerializeHandler = SignatureIdentitySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SignatureIdentity>(options, objectInfo);
                // Leaves number handling to the options, so any options-wide setting also applies
                // to SignatureIdentity members.
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }

            // Records this context as the source of the result whichever branch produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
