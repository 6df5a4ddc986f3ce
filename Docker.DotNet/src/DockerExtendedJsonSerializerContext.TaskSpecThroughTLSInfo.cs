/*
 * Supplies System.Text.Json metadata and direct JSON writers for the task-spec, task-state,
 * task-status and TLS-info models, as one part of a partial serializer context. Each public
 * property lazily caches the JsonTypeInfo that Options.GetTypeInfo returns for its type. The
 * Create_ methods build that metadata: they keep whatever TryGetTypeInfoForRuntimeCustomConverter
 * yields, and otherwise build value metadata for the enum or object metadata that points at a
 * PropInit array and a SerializeHandler. The serialize handlers write JSON themselves, hand nested
 * models to per-type handlers, and route nullable values through the cached NullableDateTime and
 * NullableTaskState metadata.
 */
#nullable enable

#pragma warning disable CS8618 // Non-nullable field 'PropName_Abcd' must contain a non-null value when exiting constructor. Consider declaring as nullable.
#pragma warning disable CS0618 // The type or member is obsolete. It is either experimental and unsupported, or deprecated.

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes a TaskSpec as a JSON object without walking property metadata. It emits all ten
        /// properties in a fixed order: eight nested values handed to their own handlers, then
        /// ForceUpdate as a number and Runtime as a string. No property is skipped for being null
        /// or default, so each nested handler receives its value even when that value is null.
        /// </summary>
        private void TaskSpecSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.TaskSpec? value)
        {
            // A null spec becomes the JSON literal null rather than an empty object. Returning
            // here keeps WriteStartObject from running, so no object is left open on the writer.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Each WritePropertyName must be followed by exactly one value before the next name,
            // and each nested handler call supplies that value. Dropping a handler call but
            // keeping its name would leave the writer in an invalid state, and a validating
            // Utf8JsonWriter would throw.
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
            // ForceUpdate goes straight to WriteNumber, so a NumberHandling setting in the options
            // cannot turn it into a quoted string on this path. Runtime uses WriteString, which
            // writes JSON null when the string is null.
            writer.WriteNumber(PropName_ForceUpdate, value.ForceUpdate);
            writer.WriteString(PropName_Runtime, value.Runtime);
            // Closes the object opened by WriteStartObject; both calls happen only on the non-null
            // path.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lazily resolves the TaskState metadata. The first read asks Options.GetTypeInfo and
        /// casts the result to the generic form, and later reads return the cached field. Because
        /// of ??=, a null cache is filled again on the next read.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskState> TaskState { get => _TaskState ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskState>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.TaskState)); }
        /// <summary>
        /// Builds TaskState metadata for the given options. If
        /// TryGetTypeInfoForRuntimeCustomConverter returns true, its type info is kept unchanged.
        /// Otherwise the enum is described as a leaf value that the library's enum converter
        /// handles.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskState> Create_TaskState(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.TaskState>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskState> jsonTypeInfo))
            {
                // CreateValueInfo gives TaskState no property list, so it is read and written as a
                // single JSON token by the converter instead of as an object.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Docker.DotNet.Models.TaskState>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Docker.DotNet.Models.TaskState>(options));
            }

            // Records this context as the originating resolver on both branches, the
            // custom-converter result as well as the built-in one.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// The same lazy cache as TaskState, but for the nullable enum. TaskStatusSerializeHandler
        /// passes this metadata to JsonSerializer.Serialize when it writes State.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskState?> NullableTaskState { get => _NullableTaskState ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskState?>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.TaskState?)); }
        /// <summary>
        /// Builds metadata for TaskState? by wrapping the underlying enum's converter in a nullable
        /// converter. A null State then round-trips as JSON null, while a set value uses the
        /// TaskState conversion. A runtime custom converter for the nullable type, if the helper
        /// finds one, takes precedence.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskState?> Create_NullableTaskState(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.TaskState?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskState?> jsonTypeInfo))
            {
                // GetNullableConverter receives the non-nullable TaskState type plus the options
                // it uses to find that type's converter. The converter it returns works on
                // TaskState? directly.
                global::System.Text.Json.Serialization.JsonConverter<global::Docker.DotNet.Models.TaskState?> converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Docker.DotNet.Models.TaskState>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Docker.DotNet.Models.TaskState?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Cached accessor for the TaskStatus object metadata, resolved through Options on first
        /// use.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskStatus> TaskStatus { get => _TaskStatus ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskStatus>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.TaskStatus)); }
        /// <summary>
        /// Builds object metadata for TaskStatus unless a runtime custom converter applies.
        /// Deserialization creates instances with the parameterless constructor and fills them
        /// through the property setters, because no constructor-parameter metadata is supplied.
        /// Serialization can use TaskStatusSerializeHandler instead of walking the properties.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskStatus> Create_TaskStatus(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.TaskStatus>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskStatus> jsonTypeInfo))
            {
                // PropertyMetadataInitializer is a callback, so TaskStatusPropInit runs only when
                // the property list is first needed, not when this object is built.
                // ConstructorAttributeProviderFactory likewise defers its reflection over the
                // parameterless instance constructor until attributes are requested.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.TaskStatus> objectInfo = new()
                {
                    ObjectCreator = () => new global::Docker.DotNet.Models.TaskStatus(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TaskStatusPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.TaskStatus).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = TaskStatusSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.TaskStatus>(options, objectInfo);
                // A null NumberHandling gives the type no override of its own, so number handling
                // falls back to what the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns the six TaskStatus property descriptors in the order Timestamp, State, Message,
        /// Err, ContainerStatus, PortStatus. The array is sized exactly for them, so adding a
        /// property means growing the array and adding an index. No entry sets a converter or an
        /// ignore condition, so each property uses the converter the options resolve for its type
        /// and is never skipped.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] TaskStatusPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            // Timestamp is a nullable DateTime: a JSON null stores null, and a string is parsed by
            // the options' DateTime converter. The Getter and Setter cast the boxed object to
            // TaskStatus, and the null-forgiving value! only silences nullable warnings without
            // changing what is stored.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime?> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskStatus),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskStatus)obj).Timestamp,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskStatus)obj).Timestamp = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Timestamp",
                JsonPropertyName = "Timestamp",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.TaskStatus).GetProperty("Timestamp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.DateTime?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // CreatePropertyInfo turns the plain description into a property descriptor bound to
            // these options; the array index fixes its place in metadata-driven processing.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // State is the nullable enum, so a missing value round-trips as JSON null and a
            // present one uses the converter the options resolve for TaskState?, matching
            // NullableTaskState above.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.TaskState?> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskStatus),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskStatus)obj).State,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskStatus)obj).State = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "State",
                JsonPropertyName = "State",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.TaskStatus).GetProperty("State", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Docker.DotNet.Models.TaskState?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Message and Err are plain strings. JsonPropertyName is set explicitly and equals the
            // property name, so a naming policy on the options does not rename them.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskStatus),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskStatus)obj).Message,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskStatus)obj).Message = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Message",
                JsonPropertyName = "Message",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.TaskStatus).GetProperty("Message", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskStatus),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskStatus)obj).Err,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskStatus)obj).Err = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Err",
                JsonPropertyName = "Err",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.TaskStatus).GetProperty("Err", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            // The descriptor declares ContainerStatus? as its value type, while the reflection
            // lookup asks for ContainerStatus. For a reference type both name the same runtime
            // type, so the attribute lookup still matches the property.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.ContainerStatus?> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskStatus),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskStatus)obj).ContainerStatus,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskStatus)obj).ContainerStatus = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ContainerStatus",
                JsonPropertyName = "ContainerStatus",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.TaskStatus).GetProperty("ContainerStatus", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Docker.DotNet.Models.ContainerStatus), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            // PortStatus follows the same pattern: its nullable annotation does not change the
            // runtime type used for the attribute lookup.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.PortStatus?> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TaskStatus),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TaskStatus)obj).PortStatus,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TaskStatus)obj).PortStatus = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PortStatus",
                JsonPropertyName = "PortStatus",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.TaskStatus).GetProperty("PortStatus", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Docker.DotNet.Models.PortStatus), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

            // The array is newly allocated on every call, so callers never share one instance.
            return properties;
        }

        /// <summary>
        /// Direct writer for TaskStatus. It emits all six properties in the same order as the
        /// descriptor array, including those whose values are null.
        /// </summary>
        private void TaskStatusSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.TaskStatus? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_Timestamp);
            // Timestamp and State go through JsonSerializer.Serialize with the cached nullable
            // metadata rather than a direct writer call. A null becomes JSON null and a present
            // value uses the DateTime or enum converter, so a status with no State writes
            // "State":null.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Timestamp, NullableDateTime);
            writer.WritePropertyName(PropName_State);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.State, NullableTaskState);
            // Message and Err use WriteString directly: a null string produces JSON null, and any
            // other text is escaped by the writer.
            writer.WriteString(PropName_Message, value.Message);
            writer.WriteString(PropName_Err, value.Err);
            writer.WritePropertyName(PropName_ContainerStatus);
            // Nested status objects are handed to their own handlers, each of which must write
            // exactly one JSON value after the property name.
            ContainerStatusSerializeHandler(writer, value.ContainerStatus);
            writer.WritePropertyName(PropName_PortStatus);
            PortStatusSerializeHandler(writer, value.PortStatus);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached accessor for the TLSInfo metadata, resolved through Options on first use like the
        /// others.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TLSInfo> TLSInfo { get => _TLSInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TLSInfo>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.TLSInfo)); }
        /// <summary>
        /// Builds object metadata for TLSInfo the same way as for TaskStatus: parameterless
        /// construction, properties initialized lazily from TLSInfoPropInit, and
        /// TLSInfoSerializeHandler for direct writing.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TLSInfo> Create_TLSInfo(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.TLSInfo>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TLSInfo> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.TLSInfo> objectInfo = new()
                {
                    ObjectCreator = () => new global::Docker.DotNet.Models.TLSInfo(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TLSInfoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.TLSInfo).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = TLSInfoSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.TLSInfo>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns three descriptors: TrustRoot as a string, then the two certificate issuer fields
        /// as byte arrays. With no converter set, the byte arrays use the options' byte-array
        /// converter, which by default writes and reads Base64 strings. For example, three raw
        /// bytes become a four-character string.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] TLSInfoPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TLSInfo),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TLSInfo)obj).TrustRoot,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TLSInfo)obj).TrustRoot = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TrustRoot",
                JsonPropertyName = "TrustRoot",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.TLSInfo).GetProperty("TrustRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // The value type here is byte[] with no nullable annotation, unlike the string? of
            // TrustRoot. Even so, the Setter stores whatever the converter produces, including
            // null for a JSON null.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TLSInfo),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TLSInfo)obj).CertIssuerSubject,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TLSInfo)obj).CertIssuerSubject = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CertIssuerSubject",
                JsonPropertyName = "CertIssuerSubject",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.TLSInfo).GetProperty("CertIssuerSubject", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(byte[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // CertIssuerPublicKey mirrors CertIssuerSubject. A one-byte value, for instance,
            // becomes four Base64 characters, two of them padding.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.TLSInfo),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.TLSInfo)obj).CertIssuerPublicKey,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.TLSInfo)obj).CertIssuerPublicKey = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CertIssuerPublicKey",
                JsonPropertyName = "CertIssuerPublicKey",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.TLSInfo).GetProperty("CertIssuerPublicKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(byte[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // As in TaskStatusPropInit, a new array is built on each call and its order matches
            // the index assignments above.
            return properties;
        }
    }
}
