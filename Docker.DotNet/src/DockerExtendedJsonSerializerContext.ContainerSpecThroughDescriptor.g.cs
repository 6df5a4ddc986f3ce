namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private void ContainerSpecSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ContainerSpec? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_Image, value.Image);
            writer.WritePropertyName(PropName_Labels);
            IDictionaryStringStringSerializeHandler(writer, value.Labels);
            writer.WritePropertyName(PropName_Command);
            IListStringSerializeHandler(writer, value.Command);
            writer.WritePropertyName(PropName_Args);
            IListStringSerializeHandler(writer, value.Args);
            writer.WriteString(PropName_Hostname, value.Hostname);
            writer.WritePropertyName(PropName_Env);
            IListStringSerializeHandler(writer, value.Env);
            writer.WriteString(PropName_Dir, value.Dir);
            writer.WriteString(PropName_User, value.User);
            writer.WritePropertyName(PropName_Groups);
            IListStringSerializeHandler(writer, value.Groups);
            writer.WritePropertyName(PropName_Privileges);
            PrivilegesSerializeHandler(writer, value.Privileges);
            writer.WritePropertyName(PropName_Init);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Init, NullableBoolean);
            writer.WriteString(PropName_StopSignal, value.StopSignal);
            writer.WritePropertyName(PropName_TTY);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.TTY, NullableBoolean);
            writer.WritePropertyName(PropName_OpenStdin);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.OpenStdin, NullableBoolean);
            writer.WritePropertyName(PropName_ReadOnly);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.ReadOnly, NullableBoolean);
            writer.WritePropertyName(PropName_Mounts);
            IListMountSerializeHandler(writer, value.Mounts);
            writer.WritePropertyName(PropName_StopGracePeriod);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.StopGracePeriod, NullableTimeSpan);
            writer.WritePropertyName(PropName_Healthcheck);
            HealthcheckConfigSerializeHandler(writer, value.Healthcheck);
            writer.WritePropertyName(PropName_Hosts);
            IListStringSerializeHandler(writer, value.Hosts);
            writer.WritePropertyName(PropName_DNSConfig);
            DNSConfigSerializeHandler(writer, value.DNSConfig);
            writer.WritePropertyName(PropName_Secrets);
            IListSecretReferenceSerializeHandler(writer, value.Secrets);
            writer.WritePropertyName(PropName_Configs);
            IListSwarmConfigReferenceSerializeHandler(writer, value.Configs);
            writer.WriteString(PropName_Isolation, value.Isolation);
            writer.WritePropertyName(PropName_Sysctls);
            IDictionaryStringStringSerializeHandler(writer, value.Sysctls);
            writer.WritePropertyName(PropName_CapabilityAdd);
            IListStringSerializeHandler(writer, value.CapabilityAdd);
            writer.WritePropertyName(PropName_CapabilityDrop);
            IListStringSerializeHandler(writer, value.CapabilityDrop);
            writer.WritePropertyName(PropName_Ulimits);
            IListUlimitSerializeHandler(writer, value.Ulimits);
            writer.WritePropertyName(PropName_OomScoreAdj);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.OomScoreAdj, NullableInt64);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerStatus> ContainerStatus
            => _ContainerStatus ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerStatus>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ContainerStatus));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerStatus> Create_ContainerStatus(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ContainerStatus>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerStatus> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.ContainerStatus>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.ContainerStatus(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ContainerStatusPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerStatus).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ContainerStatusSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.ContainerStatus>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ContainerStatusPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerStatus),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ContainerStatus)obj).ContainerID,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerStatus)obj).ContainerID = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ContainerID",
                JsonPropertyName = "ContainerID",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerStatus).GetProperty("ContainerID", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerStatus),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ContainerStatus)obj).PID,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerStatus)obj).PID = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PID",
                JsonPropertyName = "PID",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerStatus).GetProperty("PID", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(long), global::System.Type.EmptyTypes, modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerStatus),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ContainerStatus)obj).ExitCode,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerStatus)obj).ExitCode = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExitCode",
                JsonPropertyName = "ExitCode",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerStatus).GetProperty("ExitCode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(long), global::System.Type.EmptyTypes, modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long>(options, info2);

            return properties;
        }

        private void ContainerStatusSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ContainerStatus? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_ContainerID, value.ContainerID);
            writer.WriteNumber(PropName_PID, value.PID);
            writer.WriteNumber(PropName_ExitCode, value.ExitCode);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.CredentialSpec> CredentialSpec
            => _CredentialSpec ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.CredentialSpec>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.CredentialSpec));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.CredentialSpec> Create_CredentialSpec(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.CredentialSpec>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.CredentialSpec> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.CredentialSpec>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.CredentialSpec(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => CredentialSpecPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.CredentialSpec).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = CredentialSpecSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.CredentialSpec>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CredentialSpecPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.CredentialSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.CredentialSpec)obj).Config,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.CredentialSpec)obj).Config = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Config",
                JsonPropertyName = "Config",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.CredentialSpec).GetProperty("Config", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.CredentialSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.CredentialSpec)obj).File,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.CredentialSpec)obj).File = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "File",
                JsonPropertyName = "File",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.CredentialSpec).GetProperty("File", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.CredentialSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.CredentialSpec)obj).Registry,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.CredentialSpec)obj).Registry = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Registry",
                JsonPropertyName = "Registry",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.CredentialSpec).GetProperty("Registry", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            return properties;
        }

        private void CredentialSpecSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.CredentialSpec? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_Config, value.Config);
            writer.WriteString(PropName_File, value.File);
            writer.WriteString(PropName_Registry, value.Registry);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Descriptor> Descriptor
            => _Descriptor ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Descriptor>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.Descriptor));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Descriptor> Create_Descriptor(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.Descriptor>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Descriptor> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.Descriptor>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.Descriptor(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DescriptorPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Descriptor).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = DescriptorSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.Descriptor>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
