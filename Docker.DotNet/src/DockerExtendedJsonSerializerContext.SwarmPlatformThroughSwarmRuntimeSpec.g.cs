namespace Docker.DotNet
{
    sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmPlatform> Create_SwarmPlatform(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SwarmPlatform>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmPlatform>? jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.SwarmPlatform> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.SwarmPlatform(),
                    PropertyMetadataInitializer = _ => SwarmPlatformPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmPlatform).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SwarmPlatformSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.SwarmPlatform>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SwarmPlatformPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmPlatform),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmPlatform)obj).Architecture,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmPlatform)obj).Architecture = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Architecture",
                JsonPropertyName = "Architecture",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmPlatform).GetProperty("Architecture", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmPlatform),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmPlatform)obj).OS,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmPlatform)obj).OS = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OS",
                JsonPropertyName = "OS",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmPlatform).GetProperty("OS", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        private void SwarmPlatformSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.SwarmPlatform? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_Architecture, value.Architecture);
            writer.WriteString(PropName_OS, value.OS);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for the given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmResources> SwarmResources
        {
            get => _SwarmResources ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmResources>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.SwarmResources));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmResources> Create_SwarmResources(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SwarmResources>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmResources>? jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.SwarmResources> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.SwarmResources(),
                    PropertyMetadataInitializer = _ => SwarmResourcesPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmResources).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SwarmResourcesSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.SwarmResources>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SwarmResourcesPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmResources),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmResources)obj).NanoCPUs,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmResources)obj).NanoCPUs = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NanoCPUs",
                JsonPropertyName = "NanoCPUs",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmResources).GetProperty("NanoCPUs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(long?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmResources),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmResources)obj).MemoryBytes,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmResources)obj).MemoryBytes = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MemoryBytes",
                JsonPropertyName = "MemoryBytes",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmResources).GetProperty("MemoryBytes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(long?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.GenericResource>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmResources),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmResources)obj).GenericResources,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmResources)obj).GenericResources = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GenericResources",
                JsonPropertyName = "GenericResources",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmResources).GetProperty("GenericResources", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.GenericResource>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        private void SwarmResourcesSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.SwarmResources? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_NanoCPUs);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.NanoCPUs, NullableInt64);
            writer.WritePropertyName(PropName_MemoryBytes);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.MemoryBytes, NullableInt64);
            writer.WritePropertyName(PropName_GenericResources);
            IListGenericResourceSerializeHandler(writer, value.GenericResources);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for the given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmRestartPolicy> SwarmRestartPolicy
        {
            get => _SwarmRestartPolicy ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmRestartPolicy>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.SwarmRestartPolicy));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmRestartPolicy> Create_SwarmRestartPolicy(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SwarmRestartPolicy>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmRestartPolicy>? jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.SwarmRestartPolicy> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.SwarmRestartPolicy(),
                    PropertyMetadataInitializer = _ => SwarmRestartPolicyPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmRestartPolicy).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SwarmRestartPolicySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.SwarmRestartPolicy>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SwarmRestartPolicyPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmRestartPolicy),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmRestartPolicy)obj).Condition,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmRestartPolicy)obj).Condition = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Condition",
                JsonPropertyName = "Condition",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmRestartPolicy).GetProperty("Condition", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.TimeSpan?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmRestartPolicy),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmRestartPolicy)obj).Delay,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmRestartPolicy)obj).Delay = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Delay",
                JsonPropertyName = "Delay",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmRestartPolicy).GetProperty("Delay", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.TimeSpan?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmRestartPolicy),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmRestartPolicy)obj).MaxAttempts,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmRestartPolicy)obj).MaxAttempts = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MaxAttempts",
                JsonPropertyName = "MaxAttempts",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmRestartPolicy).GetProperty("MaxAttempts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(ulong?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.TimeSpan?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmRestartPolicy),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmRestartPolicy)obj).Window,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmRestartPolicy)obj).Window = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Window",
                JsonPropertyName = "Window",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmRestartPolicy).GetProperty("Window", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.TimeSpan?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            return properties;
        }

        private void SwarmRestartPolicySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.SwarmRestartPolicy? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_Condition, value.Condition);
            writer.WritePropertyName(PropName_Delay);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Delay, NullableTimeSpan);
            writer.WritePropertyName(PropName_MaxAttempts);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.MaxAttempts, NullableUInt64);
            writer.WritePropertyName(PropName_Window);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Window, NullableTimeSpan);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for the given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmRuntimeSpec> SwarmRuntimeSpec
        {
            get => _SwarmRuntimeSpec ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmRuntimeSpec>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.SwarmRuntimeSpec));
        }
    }
}
