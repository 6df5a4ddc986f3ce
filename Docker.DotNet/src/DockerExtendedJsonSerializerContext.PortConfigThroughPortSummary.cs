/*
 * Supplies System.Text.Json metadata for the PortConfig and PortStatus models, describing each
 * property through explicit getters, setters and names. For each type, a Create_ method first lets
 * a runtime custom converter take over. Otherwise it builds object metadata whose property list
 * comes lazily from the matching PropInit method, and whose direct writer is the matching
 * SerializeHandler. PortStatus output nests PortConfig data through its Ports list. The public
 * PortStatus and PortSummary properties cache the type info fetched through the context's Options.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext
    {
        /// <summary>
        /// Returns the PortConfig metadata for the given options, either converter-backed or built
        /// from the property table below; the resolver is stamped on both paths.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.PortConfig> Create_PortConfig(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options carry a custom converter for PortConfig, the try call yields
            // converter-backed info, and the object description below is skipped entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.PortConfig>(options, out JsonTypeInfo<global::Docker.DotNet.Models.PortConfig>? jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Docker.DotNet.Models.PortConfig> objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.PortConfig>
                {
                    // Deserialization calls the parameterless constructor first, then assigns each
                    // property through the setters in PortConfigPropInit.
                    ObjectCreator         = () => new global::Docker.DotNet.Models.PortConfig(),
                    PropertyMetadataInitializer = _ => PortConfigPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PortConfig).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, types: [], modifiers: null),
                    SerializeHandler      = PortConfigSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null means no type-level override, so number handling falls back to whatever the
                // options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks the info as produced by this context, whichever branch created it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PortConfigPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length must equal the number of infos filled below, and index order is
            // property order: 0 Name, 1 Protocol, 2 TargetPort, 3 PublishedPort, 4 PublishMode.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty            = true,
                IsPublic              = true,
                IsVirtual             = false,
                DeclaringType         = typeof(global::Docker.DotNet.Models.PortConfig),
                Converter             = null,
                Getter                = static obj => ((global::Docker.DotNet.Models.PortConfig)obj).Name,
                Setter                = static (obj, value) => ((global::Docker.DotNet.Models.PortConfig)obj).Name = value!,
                IgnoreCondition       = null,
                HasJsonInclude        = false,
                IsExtensionData       = false,
                NumberHandling        = null,
                PropertyName          = "Name",
                JsonPropertyName      = "Name",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PortConfig).GetProperty("Name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), types: [], modifiers: null)
            };
            // Binding the values to the options here fixes name policy and converter lookup for
            // this property.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty            = true,
                IsPublic              = true,
                IsVirtual             = false,
                DeclaringType         = typeof(global::Docker.DotNet.Models.PortConfig),
                Converter             = null,
                Getter                = static obj => ((global::Docker.DotNet.Models.PortConfig)obj).Protocol,
                Setter                = static (obj, value) => ((global::Docker.DotNet.Models.PortConfig)obj).Protocol = value!,
                IgnoreCondition       = null,
                HasJsonInclude        = false,
                IsExtensionData       = false,
                NumberHandling        = null,
                PropertyName          = "Protocol",
                JsonPropertyName      = "Protocol",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PortConfig).GetProperty("Protocol", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), types: [], modifiers: null)
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // As a nullable uint, a JSON null reads back as no value, while numbers outside 0 to
            // 4294967295, such as -1 or 4294967296, fail conversion.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<uint>>
            {
                IsProperty            = true,
                IsPublic              = true,
                IsVirtual             = false,
                DeclaringType         = typeof(global::Docker.DotNet.Models.PortConfig),
                Converter             = null,
                Getter                = static obj => ((global::Docker.DotNet.Models.PortConfig)obj).TargetPort,
                Setter                = static (obj, value) => ((global::Docker.DotNet.Models.PortConfig)obj).TargetPort = value!,
                IgnoreCondition       = null,
                HasJsonInclude        = false,
                IsExtensionData       = false,
                NumberHandling        = null,
                PropertyName          = "TargetPort",
                JsonPropertyName      = "TargetPort",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PortConfig).GetProperty("TargetPort", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Nullable<uint>), types: [], modifiers: null)
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // PublishedPort follows the same nullable uint rules as TargetPort, including the 0 to
            // 4294967295 range.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<uint>>
            {
                IsProperty            = true,
                IsPublic              = true,
                IsVirtual             = false,
                DeclaringType         = typeof(global::Docker.DotNet.Models.PortConfig),
                Converter             = null,
                Getter                = static obj => ((global::Docker.DotNet.Models.PortConfig)obj).PublishedPort,
                Setter                = static (obj, value) => ((global::Docker.DotNet.Models.PortConfig)obj).PublishedPort = value!,
                IgnoreCondition       = null,
                HasJsonInclude        = false,
                IsExtensionData       = false,
                NumberHandling        = null,
                PropertyName          = "PublishedPort",
                JsonPropertyName      = "PublishedPort",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PortConfig).GetProperty("PublishedPort", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Nullable<uint>), types: [], modifiers: null)
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            // PublishMode is read and written as a plain string, so any text value is accepted
            // without checking.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty            = true,
                IsPublic              = true,
                IsVirtual             = false,
                DeclaringType         = typeof(global::Docker.DotNet.Models.PortConfig),
                Converter             = null,
                Getter                = static obj => ((global::Docker.DotNet.Models.PortConfig)obj).PublishMode,
                Setter                = static (obj, value) => ((global::Docker.DotNet.Models.PortConfig)obj).PublishMode = value!,
                IgnoreCondition       = null,
                HasJsonInclude        = false,
                IsExtensionData       = false,
                NumberHandling        = null,
                PropertyName          = "PublishMode",
                JsonPropertyName      = "PublishMode",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PortConfig).GetProperty("PublishMode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), types: [], modifiers: null)
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            return properties;
        }

        /// <summary>
        /// Writes one PortConfig as a JSON object, always emitting all five properties, even when
        /// their values are null.
        /// </summary>
        private void PortConfigSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.PortConfig? value)
        {
            // A null model becomes the JSON literal null instead of an object, so callers can pass
            // null list entries.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // WriteString with a null string writes a JSON null, so an unset Name appears as
            // "Name":null rather than being omitted.
            writer.WriteString(PropName_Name, value.Name);
            writer.WriteString(PropName_Protocol, value.Protocol);
            // The name is written first, and the value then goes through the nullable uint
            // metadata, which writes a number or null; for example, TargetPort 80 yields
            // "TargetPort":80.
            writer.WritePropertyName(PropName_TargetPort);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.TargetPort, NullableUInt32);
            writer.WritePropertyName(PropName_PublishedPort);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.PublishedPort, NullableUInt32);
            writer.WriteString(PropName_PublishMode, value.PublishMode);

            // Closes the object opened above; skipping it would leave the writer in an unfinished
            // state for the enclosing value.
            writer.WriteEndObject();
        }

        /// <summary>
        /// The first read resolves the info through Options and caches it in the field, and later
        /// reads return the cached instance; the cast expects the options to resolve PortStatus to
        /// a JsonTypeInfo of that exact type.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.PortStatus> PortStatus => _PortStatus ?? (_PortStatus = (JsonTypeInfo<global::Docker.DotNet.Models.PortStatus>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.PortStatus)));

        /// <summary>
        /// Same construction as Create_PortConfig, applied to PortStatus, whose only member is the
        /// Ports list.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.PortStatus> Create_PortStatus(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.PortStatus>(options, out JsonTypeInfo<global::Docker.DotNet.Models.PortStatus>? jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Docker.DotNet.Models.PortStatus> objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.PortStatus>
                {
                    // Deserialization creates an empty PortStatus, then sets Ports from the JSON
                    // array.
                    ObjectCreator         = () => new global::Docker.DotNet.Models.PortStatus(),
                    PropertyMetadataInitializer = _ => PortStatusPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PortStatus).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, types: [], modifiers: null),
                    SerializeHandler      = PortStatusSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PortStatusPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A single slot, since Ports is the only property described.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            // The list element type is PortConfig, so each array item is read with the PortConfig
            // metadata built above.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>?>
            {
                IsProperty            = true,
                IsPublic              = true,
                IsVirtual             = false,
                DeclaringType         = typeof(global::Docker.DotNet.Models.PortStatus),
                Converter             = null,
                Getter                = static obj => ((global::Docker.DotNet.Models.PortStatus)obj).Ports,
                Setter                = static (obj, value) => ((global::Docker.DotNet.Models.PortStatus)obj).Ports = value!,
                IgnoreCondition       = null,
                HasJsonInclude        = false,
                IsExtensionData       = false,
                NumberHandling        = null,
                PropertyName          = "Ports",
                JsonPropertyName      = "Ports",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PortStatus).GetProperty("Ports", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>), types: [], modifiers: null)
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            return properties;
        }

        /// <summary>
        /// Writes a PortStatus as an object holding only Ports, and writes JSON null for a null
        /// model.
        /// </summary>
        private void PortStatusSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.PortStatus? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The list, null or not, is handed as-is to the list handler, which decides how a
            // missing list and each PortConfig element are written.
            writer.WritePropertyName(PropName_Ports);
            IListPortConfigSerializeHandler(writer, value.Ports);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Follows the same lazy pattern as PortStatus: the first access resolves and caches the
        /// info, and the cast assumes the options return a JsonTypeInfo of PortSummary.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.PortSummary> PortSummary => _PortSummary ?? (_PortSummary = (JsonTypeInfo<global::Docker.DotNet.Models.PortSummary>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.PortSummary)));

    }
}
