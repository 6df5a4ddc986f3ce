#nullable disable annotations

namespace Docker.DotNet
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.15.3008")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.String))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IList<string>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, bool>>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IDictionary<string, string>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.SwarmConfig[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.ContainerListResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<string, string>[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.ImageHistoryResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.ImagesListResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<string, global::Docker.DotNet.Models.AuthConfig>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.ImageSearchResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.NetworkResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.PluginPrivilege[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginPrivilege>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.Plugin[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.Secret[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.NodeListResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.SwarmService[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.TaskResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::DockerConfig.DockerContextMeta))]
    internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] MountPointPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.MountPoint),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.MountPoint)obj).Type,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.MountPoint)obj).Type = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Type",
                JsonPropertyName = "Type",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.MountPoint).GetProperty("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.MountPoint),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.MountPoint)obj).Name,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.MountPoint)obj).Name = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = "Name",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.MountPoint).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.MountPoint),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.MountPoint)obj).Source,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.MountPoint)obj).Source = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Source",
                JsonPropertyName = "Source",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.MountPoint).GetProperty("Source", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.MountPoint),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.MountPoint)obj).Destination,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.MountPoint)obj).Destination = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Destination",
                JsonPropertyName = "Destination",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.MountPoint).GetProperty("Destination", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.MountPoint),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.MountPoint)obj).Driver,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.MountPoint)obj).Driver = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Driver",
                JsonPropertyName = "Driver",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.MountPoint).GetProperty("Driver", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.MountPoint),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.MountPoint)obj).Mode,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.MountPoint)obj).Mode = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Mode",
                JsonPropertyName = "Mode",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.MountPoint).GetProperty("Mode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean> info6 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.MountPoint),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.MountPoint)obj).RW,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.MountPoint)obj).RW = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "RW",
                JsonPropertyName = "RW",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.MountPoint).GetProperty("RW", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String> info7 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.MountPoint),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.MountPoint)obj).Propagation,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.MountPoint)obj).Propagation = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Propagation",
                JsonPropertyName = "Propagation",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.MountPoint).GetProperty("Propagation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;

            return properties;
        }

        private void MountPointSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.MountPoint value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_Type, value.Type);
            writer.WriteString(PropName_Name, value.Name);
            writer.WriteString(PropName_Source, value.Source);
            writer.WriteString(PropName_Destination, value.Destination);
            writer.WriteString(PropName_Driver, value.Driver);
            writer.WriteString(PropName_Mode, value.Mode);
            writer.WriteBoolean(PropName_RW, value.RW);
            writer.WriteString(PropName_Propagation, value.Propagation);
            writer.WriteEndObject();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NamedGenericResource> NamedGenericResource
        {
            get => _NamedGenericResource ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NamedGenericResource>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.NamedGenericResource));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NamedGenericResource> Create_NamedGenericResource(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.NamedGenericResource>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NamedGenericResource> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.NamedGenericResource> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.NamedGenericResource(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => NamedGenericResourcePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NamedGenericResource).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),
                    SerializeHandler = NamedGenericResourceSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.NamedGenericResource>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] NamedGenericResourcePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NamedGenericResource),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NamedGenericResource)obj).Kind,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NamedGenericResource)obj).Kind = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Kind",
                JsonPropertyName = "Kind",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NamedGenericResource).GetProperty("Kind", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NamedGenericResource),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NamedGenericResource)obj).Value,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NamedGenericResource)obj).Value = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Value",
                JsonPropertyName = "Value",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NamedGenericResource).GetProperty("Value", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        private void NamedGenericResourceSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.NamedGenericResource value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_Kind, value.Kind);
            writer.WriteString(PropName_Value, value.Value);
            writer.WriteEndObject();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachment> NetworkAttachment
        {
            get => _NetworkAttachment ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachment>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.NetworkAttachment));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachment> Create_NetworkAttachment(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.NetworkAttachment>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachment> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.NetworkAttachment> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.NetworkAttachment(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => NetworkAttachmentPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NetworkAttachment).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),
                    SerializeHandler = NetworkAttachmentSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.NetworkAttachment>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] NetworkAttachmentPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.SwarmNetwork> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NetworkAttachment),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NetworkAttachment)obj).Network,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NetworkAttachment)obj).Network = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Network",
                JsonPropertyName = "Network",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NetworkAttachment).GetProperty("Network", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NetworkAttachment),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NetworkAttachment)obj).Addresses,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NetworkAttachment)obj).Addresses = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Addresses",
                JsonPropertyName = "Addresses",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NetworkAttachment).GetProperty("Addresses", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        private void NetworkAttachmentSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.NetworkAttachment value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_Network);
            SwarmNetworkSerializeHandler(writer, value.Network);
            writer.WritePropertyName(PropName_Addresses);
            IListStringSerializeHandler(writer, value.Addresses);
            writer.WriteEndObject();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachmentConfig> NetworkAttachmentConfig
        {
            get => _NetworkAttachmentConfig ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachmentConfig>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.NetworkAttachmentConfig));
        }
    }
}
