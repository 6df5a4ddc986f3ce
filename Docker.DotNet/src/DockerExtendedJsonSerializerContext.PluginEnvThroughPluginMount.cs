/*
 * Supplies System.Text.Json source-generated metadata and fast-path writers for Docker plugin
 * model types: PluginEnv, PluginInterface and PluginLinuxConfig, plus the cached accessor for
 * PluginMount. Each public accessor caches the JsonTypeInfo that Options.GetTypeInfo returns. Each
 * Create_ factory builds object metadata from a parameterless creator, a lazily run property
 * initializer (the PropInit methods) and a serialize handler. The PropInit arrays describe each
 * property with typed getter and setter delegates for the metadata-driven path. The
 * SerializeHandler methods write the same properties directly to a Utf8JsonWriter. They use the
 * class's shared PropName_ values and pass list-valued properties to the IList handlers.
 */
#nullable disable

namespace Docker.DotNet
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using DockerConfig;
    using Docker.DotNet.Models;

    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the property descriptors for PluginEnv in the order Description, Name, Settable,
        /// Value, which is also the order PluginEnvSerializeHandler writes them. The options passed
        /// in are used to create each JsonPropertyInfo, so converters and naming settings come from
        /// that instance.
        /// </summary>
        private static JsonPropertyInfo[] PluginEnvPropInit(JsonSerializerOptions options)
        {
            // The array length of 4 must equal the number of descriptors filled in below; a
            // leftover null slot or an out-of-range index would break metadata creation.
            var properties = new JsonPropertyInfo[4];

            // The getter and setter cast the boxed instance to PluginEnv, so they only work for
            // objects of that type. PropertyName and JsonPropertyName are identical, so the JSON
            // key is the CLR name unchanged. AttributeProviderFactory looks up the reflected
            // property by name and type only when attribute data is requested.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PluginEnv),
                Converter = null,
                Getter = static obj => ((PluginEnv)obj).Description,
                Setter = static (obj, value) => ((PluginEnv)obj).Description = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Description",
                JsonPropertyName = "Description",
                AttributeProviderFactory = static () => typeof(PluginEnv).GetProperty("Description", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Setting both flags to false marks Description as non-nullable for reading and
            // writing. When the options enable nullable-annotation checks, a null value here is
            // rejected; without those checks the flags have no effect.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PluginEnv),
                Converter = null,
                Getter = static obj => ((PluginEnv)obj).Name,
                Setter = static (obj, value) => ((PluginEnv)obj).Name = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "Name",
                AttributeProviderFactory = static () => typeof(PluginEnv).GetProperty("Name", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            // Name gets the same non-nullable marking as Description in the two lines that follow.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new JsonPropertyInfoValues<IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PluginEnv),
                Converter = null,
                Getter = static obj => ((PluginEnv)obj).Settable,
                Setter = static (obj, value) => ((PluginEnv)obj).Settable = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Settable",
                JsonPropertyName = "Settable",
                AttributeProviderFactory = static () => typeof(PluginEnv).GetProperty("Settable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IList<string>), Type.EmptyTypes, null),
            };
            // Settable is left without nullability flags, so a null list is accepted on this path.
            // Its element handling is resolved from the options when the property is first used.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<IList<string>>(options, info2);

            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PluginEnv),
                Converter = null,
                Getter = static obj => ((PluginEnv)obj).Value,
                Setter = static (obj, value) => ((PluginEnv)obj).Value = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Value",
                JsonPropertyName = "Value",
                AttributeProviderFactory = static () => typeof(PluginEnv).GetProperty("Value", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            // Value is also left without nullability flags, unlike Description and Name.
            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);

            return properties;
        }

        /// <summary>
        /// Fast-path writer for PluginEnv. A null instance becomes a JSON null literal instead of
        /// an object. Otherwise the method writes the four properties in a fixed order; a null
        /// string property is written as JSON null by WriteString.
        /// </summary>
        private void PluginEnvSerializeHandler(Utf8JsonWriter writer, PluginEnv value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_Description, value.Description);
            writer.WriteString(PropName_Name, value.Name);
            // The property name has to be written before the list handler runs, because that
            // handler writes only the value. If the order were swapped, the writer would be asked
            // for a value where it expects a property name.
            writer.WritePropertyName(PropName_Settable);
            IListStringSerializeHandler(writer, value.Settable);
            writer.WriteString(PropName_Value, value.Value);
            
            writer.WriteEndObject();
        }

        /// <summary>
        /// Computed on first access and then kept in the backing field through ??=. GetTypeInfo
        /// resolves through the options' resolver chain, which for this context reaches
        /// Create_PluginInterface. The cast relies on that result being the generic JsonTypeInfo
        /// for PluginInterface.
        /// </summary>
        public JsonTypeInfo<PluginInterface> PluginInterface => _PluginInterface ??= (JsonTypeInfo<PluginInterface>)Options.GetTypeInfo(typeof(PluginInterface));

        private JsonTypeInfo<PluginInterface> Create_PluginInterface(JsonSerializerOptions options)
        {
            // When the helper yields a type info, presumably one built around a converter supplied
            // at run time by its name, the generated object metadata below is skipped entirely.
            // Either way the result still gets OriginatingResolver set.
            if (!TryGetTypeInfoForRuntimeCustomConverter<PluginInterface>(options, out JsonTypeInfo<PluginInterface> jsonTypeInfo))
            {
                // Instances are built only through the public parameterless constructor, because
                // no parameterized creator is given. The property initializer lambda ignores its
                // argument and captures options, so PluginInterfacePropInit runs only when the
                // metadata is first needed.
                var objectInfo = new JsonObjectInfoValues<PluginInterface>
                {
                    ObjectCreator = static () => new PluginInterface(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PluginInterfacePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(PluginInterface).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null),
                    SerializeHandler = PluginInterfaceSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<PluginInterface>(options, objectInfo);
                // A null NumberHandling means the type adds no setting of its own, so the options'
                // number handling applies.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both branches so the returned metadata is recorded as produced by this
            // context, including when it came from the runtime-converter branch.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] PluginInterfacePropInit(JsonSerializerOptions options)
        {
            // Three descriptors: ProtocolScheme, Socket and Types. Only Socket is marked
            // non-nullable; the other two keep the default nullability.
            var properties = new JsonPropertyInfo[3];

            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PluginInterface),
                Converter = null,
                Getter = static obj => ((PluginInterface)obj).ProtocolScheme,
                Setter = static (obj, value) => ((PluginInterface)obj).ProtocolScheme = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProtocolScheme",
                JsonPropertyName = "ProtocolScheme",
                AttributeProviderFactory = static () => typeof(PluginInterface).GetProperty("ProtocolScheme", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            // No nullability flags follow here, so ProtocolScheme accepts null on the metadata
            // path.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PluginInterface),
                Converter = null,
                Getter = static obj => ((PluginInterface)obj).Socket,
                Setter = static (obj, value) => ((PluginInterface)obj).Socket = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Socket",
                JsonPropertyName = "Socket",
                AttributeProviderFactory = static () => typeof(PluginInterface).GetProperty("Socket", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            // Socket is marked non-nullable for both get and set in the two lines that follow.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new JsonPropertyInfoValues<IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PluginInterface),
                Converter = null,
                Getter = static obj => ((PluginInterface)obj).Types,
                Setter = static (obj, value) => ((PluginInterface)obj).Types = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Types",
                JsonPropertyName = "Types",
                AttributeProviderFactory = static () => typeof(PluginInterface).GetProperty("Types", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IList<string>), Type.EmptyTypes, null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<IList<string>>(options, info2);

            return properties;
        }

        /// <summary>
        /// Writes ProtocolScheme and Socket as strings and Types as a nested array through the
        /// shared string-list handler, in the same order as the descriptors. A null instance
        /// becomes JSON null.
        /// </summary>
        private void PluginInterfaceSerializeHandler(Utf8JsonWriter writer, PluginInterface value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_ProtocolScheme, value.ProtocolScheme);
            writer.WriteString(PropName_Socket, value.Socket);
            writer.WritePropertyName(PropName_Types);
            IListStringSerializeHandler(writer, value.Types);
            
            writer.WriteEndObject();
        }

        /// <summary>
        /// Same lazy, cached lookup as the PluginInterface accessor, resolved through
        /// Create_PluginLinuxConfig.
        /// </summary>
        public JsonTypeInfo<PluginLinuxConfig> PluginLinuxConfig => _PluginLinuxConfig ??= (JsonTypeInfo<PluginLinuxConfig>)Options.GetTypeInfo(typeof(PluginLinuxConfig));

        /// <summary>
        /// Follows the same steps as Create_PluginInterface, with the creator, property initializer
        /// and serialize handler for PluginLinuxConfig.
        /// </summary>
        private JsonTypeInfo<PluginLinuxConfig> Create_PluginLinuxConfig(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<PluginLinuxConfig>(options, out JsonTypeInfo<PluginLinuxConfig> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<PluginLinuxConfig>
                {
                    ObjectCreator = static () => new PluginLinuxConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PluginLinuxConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(PluginLinuxConfig).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null),
                    SerializeHandler = PluginLinuxConfigSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<PluginLinuxConfig>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes AllowAllDevices, Capabilities and Devices. None of them is given nullability
        /// flags.
        /// </summary>
        private static JsonPropertyInfo[] PluginLinuxConfigPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];

            // AllowAllDevices is a bool, so it always has a value. When deserializing, a missing
            // key leaves the default that the constructor sets.
            var info0 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PluginLinuxConfig),
                Converter = null,
                Getter = static obj => ((PluginLinuxConfig)obj).AllowAllDevices,
                Setter = static (obj, value) => ((PluginLinuxConfig)obj).AllowAllDevices = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AllowAllDevices",
                JsonPropertyName = "AllowAllDevices",
                AttributeProviderFactory = static () => typeof(PluginLinuxConfig).GetProperty("AllowAllDevices", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), Type.EmptyTypes, null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);

            var info1 = new JsonPropertyInfoValues<IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PluginLinuxConfig),
                Converter = null,
                Getter = static obj => ((PluginLinuxConfig)obj).Capabilities,
                Setter = static (obj, value) => ((PluginLinuxConfig)obj).Capabilities = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Capabilities",
                JsonPropertyName = "Capabilities",
                AttributeProviderFactory = static () => typeof(PluginLinuxConfig).GetProperty("Capabilities", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IList<string>), Type.EmptyTypes, null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<IList<string>>(options, info1);

            // Devices is a list of PluginDevice; the metadata for PluginDevice itself is looked up
            // through the options when this property is first used.
            var info2 = new JsonPropertyInfoValues<IList<PluginDevice>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PluginLinuxConfig),
                Converter = null,
                Getter = static obj => ((PluginLinuxConfig)obj).Devices,
                Setter = static (obj, value) => ((PluginLinuxConfig)obj).Devices = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Devices",
                JsonPropertyName = "Devices",
                AttributeProviderFactory = static () => typeof(PluginLinuxConfig).GetProperty("Devices", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IList<PluginDevice>), Type.EmptyTypes, null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<IList<PluginDevice>>(options, info2);

            return properties;
        }

        /// <summary>
        /// A null instance becomes JSON null. Otherwise AllowAllDevices is written as a true or
        /// false literal. Capabilities and Devices are each written as a property name followed by
        /// a call to the list handler for their element type, so both keys always appear in the
        /// output.
        /// </summary>
        private void PluginLinuxConfigSerializeHandler(Utf8JsonWriter writer, PluginLinuxConfig value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteBoolean(PropName_AllowAllDevices, value.AllowAllDevices);
            writer.WritePropertyName(PropName_Capabilities);
            IListStringSerializeHandler(writer, value.Capabilities);
            writer.WritePropertyName(PropName_Devices);
            IListPluginDeviceSerializeHandler(writer, value.Devices);
            
            writer.WriteEndObject();
        }

        /// <summary>
        /// Same cached accessor pattern for PluginMount, resolved through Options.GetTypeInfo on
        /// first access.
        /// </summary>
        public JsonTypeInfo<PluginMount> PluginMount => _PluginMount ??= (JsonTypeInfo<PluginMount>)Options.GetTypeInfo(typeof(PluginMount));
    }
}
