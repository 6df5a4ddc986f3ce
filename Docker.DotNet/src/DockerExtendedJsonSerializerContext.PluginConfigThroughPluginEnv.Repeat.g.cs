namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private void PluginConfigSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.PluginConfig value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_Args);
            PluginArgsSerializeHandler(writer, value.Args);
            writer.WriteString(PropName_Description, value.Description);
            writer.WriteString(PropName_Documentation, value.Documentation);
            writer.WritePropertyName(PropName_Entrypoint);
            IListStringSerializeHandler(writer, value.Entrypoint);
            writer.WritePropertyName(PropName_Env);
            IListPluginEnvSerializeHandler(writer, value.Env);
            writer.WritePropertyName(PropName_Interface);
            PluginInterfaceSerializeHandler(writer, value.Interface);
            writer.WriteBoolean(PropName_IpcHost, value.IpcHost);
            writer.WritePropertyName(PropName_Linux);
            PluginLinuxConfigSerializeHandler(writer, value.Linux);
            writer.WritePropertyName(PropName_Mounts);
            IListPluginMountSerializeHandler(writer, value.Mounts);
            writer.WritePropertyName(PropName_Network);
            PluginNetworkConfigSerializeHandler(writer, value.Network);
            writer.WriteBoolean(PropName_PidHost, value.PidHost);
            writer.WriteString(PropName_PropagatedMount, value.PropagatedMount);
            writer.WritePropertyName(PropName_User);
            PluginUserSerializeHandler(writer, value.User);
            writer.WriteString(PropName_WorkDir, value.WorkDir);
            writer.WritePropertyName(PropName_rootfs);
            PluginRootFSSerializeHandler(writer, value.Rootfs);
            writer.WriteEndObject();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginDescription> PluginDescription
        {
            get => _PluginDescription ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginDescription>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.PluginDescription));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginDescription> Create_PluginDescription(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.PluginDescription>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginDescription> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.PluginDescription> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.PluginDescription(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (_) => PluginDescriptionPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginDescription).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = PluginDescriptionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PluginDescriptionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginDescription),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginDescription)obj).Type,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginDescription)obj).Type = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Type",
                JsonPropertyName = "Type",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginDescription).GetProperty("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginDescription),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginDescription)obj).Name,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginDescription)obj).Name = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "Name",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginDescription).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        private void PluginDescriptionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.PluginDescription value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_Type, value.Type);
            writer.WriteString(PropName_Name, value.Name);
            writer.WriteEndObject();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginDevice> PluginDevice
        {
            get => _PluginDevice ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginDevice>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.PluginDevice));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginDevice> Create_PluginDevice(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.PluginDevice>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginDevice> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.PluginDevice> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.PluginDevice(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (_) => PluginDevicePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginDevice).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = PluginDeviceSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PluginDevicePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginDevice),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginDevice)obj).Description,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginDevice)obj).Description = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Description",
                JsonPropertyName = "Description",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginDevice).GetProperty("Description", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginDevice),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginDevice)obj).Name,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginDevice)obj).Name = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "Name",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginDevice).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginDevice),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginDevice)obj).Path,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginDevice)obj).Path = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Path",
                JsonPropertyName = "Path",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginDevice).GetProperty("Path", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::System.String>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginDevice),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginDevice)obj).Settable,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginDevice)obj).Settable = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Settable",
                JsonPropertyName = "Settable",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginDevice).GetProperty("Settable", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IList<global::System.String>), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            return properties;
        }

        private void PluginDeviceSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.PluginDevice value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_Description, value.Description);
            writer.WriteString(PropName_Name, value.Name);
            writer.WriteString(PropName_Path, value.Path);
            writer.WritePropertyName(PropName_Settable);
            IListStringSerializeHandler(writer, value.Settable);
            writer.WriteEndObject();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginEnv> PluginEnv
        {
            get => _PluginEnv ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginEnv>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.PluginEnv));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginEnv> Create_PluginEnv(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.PluginEnv>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginEnv> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.PluginEnv> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.PluginEnv(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (_) => PluginEnvPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginEnv).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = PluginEnvSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PluginEnvPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginEnv),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginEnv)obj).Description,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginEnv)obj).Description = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Description",
                JsonPropertyName = "Description",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginEnv).GetProperty("Description", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginEnv),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginEnv)obj).Name,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginEnv)obj).Name = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "Name",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginEnv).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::System.String>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginEnv),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginEnv)obj).Settable,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginEnv)obj).Settable = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Settable",
                JsonPropertyName = "Settable",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginEnv).GetProperty("Settable", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IList<global::System.String>), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginEnv),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginEnv)obj).Value,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginEnv)obj).Value = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Value",
                JsonPropertyName = "Value",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginEnv).GetProperty("Value", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            return properties;
        }
    }
}
