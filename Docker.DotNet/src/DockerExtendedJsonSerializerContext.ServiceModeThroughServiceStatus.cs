/*
 * Describes the Docker models ServiceMode, ServiceSpec and ServiceStatus to System.Text.Json, with
 * property metadata spelled out in code rather than discovered at run time. For each object type,
 * a PropInit method builds one JsonPropertyInfo per property, each with typed getter and setter
 * lambdas. A matching SerializeHandler writes the object straight to a Utf8JsonWriter in a fixed
 * property order. Create_ServiceSpec combines these into a JsonTypeInfo. The public ServiceSpec
 * and ServiceStatus properties resolve their type info through Options once and then reuse it.
 * Nested objects are written by calling the child type's handler, so ServiceSpecSerializeHandler
 * reaches ServiceModeSerializeHandler through its Mode property.
 */
using Docker.DotNet;
using Docker.DotNet.Models;
using DockerConfig;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Runtime.CompilerServices;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the read/write metadata for ServiceMode's four properties against the given
        /// options. The slot order here matches the order in which ServiceModeSerializeHandler
        /// writes them.
        /// </summary>
        private static JsonPropertyInfo[] ServiceModePropInit(JsonSerializerOptions options)
        {
            // The array size of 4 must equal the number of slots filled below; a slot left
            // unfilled would be returned as null.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[4];

            // Each entry is typed by its property type, here ReplicatedService, so the getter
            // returns and the setter takes that type directly. The object argument is cast to
            // ServiceMode, so these lambdas only work when handed a ServiceMode instance.
            var info0 = new JsonPropertyInfoValues<global::Docker.DotNet.Models.ReplicatedService>
            {
                // A null Converter and a null NumberHandling leave converter choice and number
                // handling to the options and the property type. AttributeProviderFactory looks
                // the property up by name, binding flags and exact property type only when it is
                // invoked. Renaming or retyping the property on ServiceMode would make that lookup
                // return null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ServiceMode),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ServiceMode)obj).Replicated,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ServiceMode)obj).Replicated = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Replicated",
                JsonPropertyName = "Replicated",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ServiceMode).GetProperty("Replicated", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Docker.DotNet.Models.ReplicatedService), global::System.Array.Empty<global::System.Type>(), null)
            };
            // PropertyName is the CLR member name and JsonPropertyName the name used in JSON. Both
            // are "Replicated" here, so no renaming takes place when reading.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Global follows the same pattern as Replicated; only the property type,
            // GlobalService, and the accessed member differ.
            var info1 = new JsonPropertyInfoValues<global::Docker.DotNet.Models.GlobalService>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ServiceMode),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ServiceMode)obj).Global,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ServiceMode)obj).Global = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Global",
                JsonPropertyName = "Global",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ServiceMode).GetProperty("Global", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Docker.DotNet.Models.GlobalService), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // The property and its type are both named ReplicatedJob; the generic argument refers
            // to the model type, while the getter and setter use the member.
            var info2 = new JsonPropertyInfoValues<global::Docker.DotNet.Models.ReplicatedJob>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ServiceMode),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ServiceMode)obj).ReplicatedJob,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ServiceMode)obj).ReplicatedJob = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReplicatedJob",
                JsonPropertyName = "ReplicatedJob",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ServiceMode).GetProperty("ReplicatedJob", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Docker.DotNet.Models.ReplicatedJob), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            // GlobalJob fills index 3, the last valid slot of the four-element array.
            var info3 = new JsonPropertyInfoValues<global::Docker.DotNet.Models.GlobalJob>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ServiceMode),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ServiceMode)obj).GlobalJob,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ServiceMode)obj).GlobalJob = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GlobalJob",
                JsonPropertyName = "GlobalJob",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ServiceMode).GetProperty("GlobalJob", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Docker.DotNet.Models.GlobalJob), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            return properties;
        }

        /// <summary>
        /// Writes a ServiceMode directly, without going through the per-property metadata. The
        /// order Replicated, Global, ReplicatedJob, GlobalJob matches ServiceModePropInit.
        /// </summary>
        private void ServiceModeSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.ServiceMode value)
        {
            // A null ServiceMode becomes the JSON literal null rather than an empty object, so a
            // parent such as ServiceSpec gets null as its Mode value.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // All four properties are written unconditionally, with no skipping of null members.
            // Each property name is always emitted, and a null mode value is still passed on to
            // its nested handler.
            writer.WriteStartObject();

            // The name written comes from PropName_Replicated, not from the JsonPropertyName set
            // in ServiceModePropInit. The two must therefore be changed together to keep reading
            // and writing in agreement.
            writer.WritePropertyName(PropName_Replicated);
            ReplicatedServiceSerializeHandler(writer, value.Replicated);

            writer.WritePropertyName(PropName_Global);
            GlobalServiceSerializeHandler(writer, value.Global);

            writer.WritePropertyName(PropName_ReplicatedJob);
            ReplicatedJobSerializeHandler(writer, value.ReplicatedJob);

            writer.WritePropertyName(PropName_GlobalJob);
            GlobalJobSerializeHandler(writer, value.GlobalJob);

            // Closes the object opened above. If a nested handler throws before this point, the
            // writer is left inside an unclosed object.
            writer.WriteEndObject();
        }

        /// <summary>
        /// First read asks Options for the ServiceSpec type info and stores it in _ServiceSpec;
        /// later reads return the stored value without another lookup.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.ServiceSpec> ServiceSpec
        {
            // The cast assumes Options resolves ServiceSpec to a JsonTypeInfo<ServiceSpec>. The
            // ??= assigns only while the field is still null.
            get => _ServiceSpec ??= (JsonTypeInfo<global::Docker.DotNet.Models.ServiceSpec>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ServiceSpec));
        }

        /// <summary>
        /// Produces the ServiceSpec type info for the given options, either from the
        /// runtime-converter check or from the object metadata assembled below.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.ServiceSpec> Create_ServiceSpec(JsonSerializerOptions options)
        {
            // When TryGetTypeInfoForRuntimeCustomConverter returns true, it has already produced
            // jsonTypeInfo, and the object metadata below is not built. Only the false case
            // constructs property metadata and sets the serialize handler.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ServiceSpec>(options, out JsonTypeInfo<global::Docker.DotNet.Models.ServiceSpec> jsonTypeInfo))
            {
                // ObjectCreator uses the parameterless constructor, so deserialization fills
                // properties after construction. PropertyMetadataInitializer is a lambda, so
                // ServiceSpecPropInit runs only when property metadata is requested, using the
                // captured options. SerializeHandler plugs in ServiceSpecSerializeHandler for
                // direct writing, and the empty JsonPolymorphismOptions declares no derived types.
                JsonObjectInfoValues<global::Docker.DotNet.Models.ServiceSpec> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.ServiceSpec(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ServiceSpecPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ServiceSpec).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ServiceSpecSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // CreateObjectInfo combines the collected values with the options into the final
                // type info.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.ServiceSpec>(options, objectInfo);
                // A null NumberHandling sets no type-level override, so the options' number
                // handling applies to ServiceSpec.
                jsonTypeInfo.NumberHandling = null;
            }

            // OriginatingResolver is set on both paths, including type info returned by the
            // runtime-converter check, marking this context as the source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds metadata for ServiceSpec's seven properties. Their order (Name, Labels,
        /// TaskTemplate, Mode, UpdateConfig, RollbackConfig, EndpointSpec) matches
        /// ServiceSpecSerializeHandler.
        /// </summary>
        private static JsonPropertyInfo[] ServiceSpecPropInit(JsonSerializerOptions options)
        {
            // The size of 7 must match the seven slots filled below.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[7];

            // Name is a plain string property, so its metadata is typed as string and null is an
            // allowed value.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ServiceSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ServiceSpec)obj).Name,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ServiceSpec)obj).Name = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "Name",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ServiceSpec).GetProperty("Name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Labels is declared with the interface IDictionary<string, string>, so the metadata
            // and the setter work with that interface type rather than a concrete dictionary
            // class.
            var info1 = new JsonPropertyInfoValues<IDictionary<string, string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ServiceSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ServiceSpec)obj).Labels,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ServiceSpec)obj).Labels = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Labels",
                JsonPropertyName = "Labels",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ServiceSpec).GetProperty("Labels", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IDictionary<string, string>), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // TaskTemplate holds a TaskSpec; its own metadata and handler are reached through this
            // entry.
            var info2 = new JsonPropertyInfoValues<global::Docker.DotNet.Models.TaskSpec>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ServiceSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ServiceSpec)obj).TaskTemplate,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ServiceSpec)obj).TaskTemplate = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TaskTemplate",
                JsonPropertyName = "TaskTemplate",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ServiceSpec).GetProperty("TaskTemplate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Docker.DotNet.Models.TaskSpec), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            // Mode links ServiceSpec to ServiceMode, whose property metadata ServiceModePropInit
            // builds.
            var info3 = new JsonPropertyInfoValues<global::Docker.DotNet.Models.ServiceMode>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ServiceSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ServiceSpec)obj).Mode,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ServiceSpec)obj).Mode = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Mode",
                JsonPropertyName = "Mode",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ServiceSpec).GetProperty("Mode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Docker.DotNet.Models.ServiceMode), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            // UpdateConfig and RollbackConfig, the next entry, share the SwarmUpdateConfig type
            // and differ only in their accessors and names.
            var info4 = new JsonPropertyInfoValues<global::Docker.DotNet.Models.SwarmUpdateConfig>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ServiceSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ServiceSpec)obj).UpdateConfig,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ServiceSpec)obj).UpdateConfig = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UpdateConfig",
                JsonPropertyName = "UpdateConfig",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ServiceSpec).GetProperty("UpdateConfig", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Docker.DotNet.Models.SwarmUpdateConfig), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            var info5 = new JsonPropertyInfoValues<global::Docker.DotNet.Models.SwarmUpdateConfig>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ServiceSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ServiceSpec)obj).RollbackConfig,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ServiceSpec)obj).RollbackConfig = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RollbackConfig",
                JsonPropertyName = "RollbackConfig",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ServiceSpec).GetProperty("RollbackConfig", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Docker.DotNet.Models.SwarmUpdateConfig), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            // The property and its type are both named EndpointSpec; the generic argument is the
            // model type.
            var info6 = new JsonPropertyInfoValues<global::Docker.DotNet.Models.EndpointSpec>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ServiceSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ServiceSpec)obj).EndpointSpec,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ServiceSpec)obj).EndpointSpec = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EndpointSpec",
                JsonPropertyName = "EndpointSpec",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ServiceSpec).GetProperty("EndpointSpec", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Docker.DotNet.Models.EndpointSpec), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            return properties;
        }

        /// <summary>
        /// Writes a ServiceSpec straight to the writer, emitting every property name in the same
        /// order as ServiceSpecPropInit.
        /// </summary>
        private void ServiceSpecSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.ServiceSpec value)
        {
            // A null ServiceSpec becomes the JSON literal null instead of an object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // WriteString writes a JSON null value when the string is null, so the Name property
            // is present even when it is unset.
            writer.WriteString(PropName_Name, value.Name);

            // Labels goes to IDictionaryStringStringSerializeHandler, which is handed the
            // dictionary as is, including a null reference.
            writer.WritePropertyName(PropName_Labels);
            IDictionaryStringStringSerializeHandler(writer, value.Labels);

            writer.WritePropertyName(PropName_TaskTemplate);
            TaskSpecSerializeHandler(writer, value.TaskTemplate);

            // Worked example: when Mode is null, the Mode name is written and then
            // ServiceModeSerializeHandler writes null, giving a null Mode value. When Mode has
            // only Replicated set, all four mode properties are still written inside the nested
            // object.
            writer.WritePropertyName(PropName_Mode);
            ServiceModeSerializeHandler(writer, value.Mode);

            writer.WritePropertyName(PropName_UpdateConfig);
            SwarmUpdateConfigSerializeHandler(writer, value.UpdateConfig);

            // RollbackConfig reuses SwarmUpdateConfigSerializeHandler because it has the same type
            // as UpdateConfig.
            writer.WritePropertyName(PropName_RollbackConfig);
            SwarmUpdateConfigSerializeHandler(writer, value.RollbackConfig);

            writer.WritePropertyName(PropName_EndpointSpec);
            EndpointSpecSerializeHandler(writer, value.EndpointSpec);

            // Closes the object opened after the null check; every property above has been written
            // by this point.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Uses the same lazy lookup as ServiceSpec: the first read resolves ServiceStatus through
        /// Options, casts it to JsonTypeInfo&lt;ServiceStatus&gt; and caches it in _ServiceStatus,
        /// and later reads return the cached value.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.ServiceStatus> ServiceStatus
        {
            get => _ServiceStatus ??= (JsonTypeInfo<global::Docker.DotNet.Models.ServiceStatus>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ServiceStatus));
        }
    }
}
