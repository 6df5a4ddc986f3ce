/*
 * Supplies System.Text.Json metadata for the Docker model types TaskState, nullable TaskState,
 * TaskStatus, TLSInfo and TmpfsOptions, as one part of a partial serializer context. Each public
 * property lazily asks Options for the type's JsonTypeInfo and caches the result in a backing
 * field. The matching Create_ method builds that info: it first defers to a converter registered
 * at run time, and otherwise builds an enum, nullable or object description. Each object
 * description pairs a property-metadata initializer, which lists each member's getter, setter and
 * JSON name, with a serialize handler that writes the same members straight to a Utf8JsonWriter.
 * The handlers chain into each other and into the cached type infos, so TaskStatus output depends
 * on the context's NullableDateTime, NullableTaskState, ContainerStatus and PortStatus members.
 */
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Resolves through Options rather than calling Create_TaskState directly, so the options'
        /// resolver chain decides the result. The cast to JsonTypeInfo&lt;TaskState&gt; throws if
        /// that chain returns info for another type. After the first call, the stored field is
        /// returned without another lookup.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.TaskState> TaskState => _TaskState ?? (_TaskState = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.TaskState>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.TaskState)));
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.TaskState> Create_TaskState(System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper returns true, objectInfo has already been produced from a converter
            // found at run time for TaskState, and the enum fallback below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.TaskState>(options, out JsonTypeInfo<Docker.DotNet.Models.TaskState>? objectInfo))
            {
                // The built-in enum converter from JsonMetadataServices writes TaskState as its
                // underlying number. For example, a member whose value is 2 is written as 2.
                objectInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<Docker.DotNet.Models.TaskState>(options, System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<Docker.DotNet.Models.TaskState>(options));
            }

            // Set on both branches, including the runtime-converter one, so the returned info is
            // always attributed to this context as its originating resolver.
            objectInfo.OriginatingResolver = this;
            return objectInfo;
        }

        /// <summary>
        /// Same lazy caching as TaskState, but for the nullable form, which has its own backing
        /// field and its own type info.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.TaskState?> NullableTaskState => _NullableTaskState ?? (_NullableTaskState = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.TaskState?>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.TaskState?)));
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.TaskState?> Create_NullableTaskState(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.TaskState?>(options, out JsonTypeInfo<Docker.DotNet.Models.TaskState?>? objectInfo))
            {
                // The nullable converter wraps the TaskState converter taken from options. A null
                // value maps to JSON null, and a present value is handled exactly as the plain
                // enum is.
                System.Text.Json.Serialization.JsonConverter converter = System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<Docker.DotNet.Models.TaskState>(options);
                objectInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<Docker.DotNet.Models.TaskState?>(options, converter);
            }

            objectInfo.OriginatingResolver = this;
            return objectInfo;
        }

        /// <summary>
        /// Lazily resolves and caches the TaskStatus object metadata through Options, like the enum
        /// accessors above.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.TaskStatus> TaskStatus => _TaskStatus ?? (_TaskStatus = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.TaskStatus>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.TaskStatus)));
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.TaskStatus> Create_TaskStatus(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.TaskStatus>(options, out JsonTypeInfo<Docker.DotNet.Models.TaskStatus>? objectInfo))
            {
                // Describes TaskStatus as an object created with its parameterless constructor.
                // The property list is not built here but on demand through
                // PropertyMetadataInitializer. The constructor is looked up by reflection only
                // when attribute data is requested.
                var info = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Docker.DotNet.Models.TaskStatus>
                {
                    ObjectCreator = () => new Docker.DotNet.Models.TaskStatus(),
                    PropertyMetadataInitializer = _ => TaskStatusPropInit(options),
                    ConstructorAttributeProviderFactory = () => typeof(Docker.DotNet.Models.TaskStatus).GetConstructor(
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null,
                        System.Array.Empty<System.Type>(), null),
                    SerializeHandler = TaskStatusSerializeHandler
                };

                // NumberHandling is cleared, so the type sets no number-handling rule of its own
                // and the setting in options applies.
                objectInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<Docker.DotNet.Models.TaskStatus>(options, info);
                objectInfo.NumberHandling = null;
            }

            objectInfo.OriginatingResolver = this;
            return objectInfo;
        }

        /// <summary>
        /// Builds the six property descriptors in the order Timestamp, State, Message, Err,
        /// ContainerStatus, PortStatus. The array size must equal the number of slots filled, since
        /// an unfilled slot would stay null. Each descriptor uses static lambdas that cast the
        /// boxed object back to TaskStatus, so it must only be given TaskStatus instances.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] TaskStatusPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            // Converter is left null, so the converter comes from options for the declared type,
            // here DateTime?. JsonPropertyName is set explicitly, so the JSON key is exactly
            // "Timestamp" and takes precedence over any naming policy.
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<System.DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.TaskStatus),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.TaskStatus)obj).Timestamp,
                Setter = static (obj, value) => ((Docker.DotNet.Models.TaskStatus)obj).Timestamp = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Timestamp",
                JsonPropertyName = "Timestamp",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.TaskStatus).GetProperty("Timestamp", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(System.DateTime?), System.Array.Empty<System.Type>(), null)
            };
            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // State is declared as nullable TaskState, so this descriptor reads and writes through
            // the nullable converter rather than the plain enum one.
            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Docker.DotNet.Models.TaskState?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.TaskStatus),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.TaskStatus)obj).State,
                Setter = static (obj, value) => ((Docker.DotNet.Models.TaskStatus)obj).State = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "State",
                JsonPropertyName = "State",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.TaskStatus).GetProperty("State", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(Docker.DotNet.Models.TaskState?), System.Array.Empty<System.Type>(), null)
            };
            properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Message and Err are plain strings. With IgnoreCondition null, the options' default
            // ignore setting decides whether a null string is emitted when serialization goes
            // through these descriptors.
            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.TaskStatus),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.TaskStatus)obj).Message,
                Setter = static (obj, value) => ((Docker.DotNet.Models.TaskStatus)obj).Message = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Message",
                JsonPropertyName = "Message",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.TaskStatus).GetProperty("Message", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<System.Type>(), null)
            };
            properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.TaskStatus),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.TaskStatus)obj).Err,
                Setter = static (obj, value) => ((Docker.DotNet.Models.TaskStatus)obj).Err = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Err",
                JsonPropertyName = "Err",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.TaskStatus).GetProperty("Err", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<System.Type>(), null)
            };
            properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            // ContainerStatus and PortStatus are nested objects. Their own type infos are resolved
            // from options when these descriptors are used, not when this array is built.
            var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Docker.DotNet.Models.ContainerStatus>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.TaskStatus),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.TaskStatus)obj).ContainerStatus,
                Setter = static (obj, value) => ((Docker.DotNet.Models.TaskStatus)obj).ContainerStatus = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ContainerStatus",
                JsonPropertyName = "ContainerStatus",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.TaskStatus).GetProperty("ContainerStatus", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(Docker.DotNet.Models.ContainerStatus), System.Array.Empty<System.Type>(), null)
            };
            properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Docker.DotNet.Models.PortStatus>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.TaskStatus),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.TaskStatus)obj).PortStatus,
                Setter = static (obj, value) => ((Docker.DotNet.Models.TaskStatus)obj).PortStatus = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PortStatus",
                JsonPropertyName = "PortStatus",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.TaskStatus).GetProperty("PortStatus", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(Docker.DotNet.Models.PortStatus), System.Array.Empty<System.Type>(), null)
            };
            properties[5] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

            return properties;
        }

        /// <summary>
        /// Writes TaskStatus directly, without going through the property descriptors. It is the
        /// SerializeHandler registered above, so its keys and their order must stay in step with
        /// TaskStatusPropInit. A null instance produces a bare JSON null instead of an object.
        /// </summary>
        private void TaskStatusSerializeHandler(System.Text.Json.Utf8JsonWriter writer, Docker.DotNet.Models.TaskStatus? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();

            // Every key is written even when its value is null, since nothing here consults ignore
            // conditions. A TaskStatus with all members unset still writes all six keys.
            writer.WritePropertyName(PropName_Timestamp);
            // Timestamp and State go through the cached nullable type infos, so any options
            // converters for DateTime or TaskState take part. An absent value becomes null.
            System.Text.Json.JsonSerializer.Serialize(writer, value.Timestamp, NullableDateTime);
            writer.WritePropertyName(PropName_State);
            System.Text.Json.JsonSerializer.Serialize(writer, value.State, NullableTaskState);
            // WriteString writes JSON null for a null string, so Message and Err need no explicit
            // null check, unlike the byte arrays in TLSInfo.
            writer.WriteString(PropName_Message, value.Message);
            writer.WriteString(PropName_Err, value.Err);
            writer.WritePropertyName(PropName_ContainerStatus);
            // Nested objects are written by calling their handlers right after the key. Each
            // handler must therefore write exactly one value, either an object or null, or the
            // writer is left with a dangling property name.
            ContainerStatusSerializeHandler(writer, value.ContainerStatus);
            writer.WritePropertyName(PropName_PortStatus);
            PortStatusSerializeHandler(writer, value.PortStatus);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Lazily resolves and caches the TLSInfo object metadata through Options.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.TLSInfo> TLSInfo => _TLSInfo ?? (_TLSInfo = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.TLSInfo>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.TLSInfo)));
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.TLSInfo> Create_TLSInfo(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.TLSInfo>(options, out JsonTypeInfo<Docker.DotNet.Models.TLSInfo>? objectInfo))
            {
                // Mirrors the TaskStatus setup: parameterless construction, a property list built
                // on demand, and a direct write handler.
                var info = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Docker.DotNet.Models.TLSInfo>
                {
                    ObjectCreator = () => new Docker.DotNet.Models.TLSInfo(),
                    PropertyMetadataInitializer = _ => TLSInfoPropInit(options),
                    ConstructorAttributeProviderFactory = () => typeof(Docker.DotNet.Models.TLSInfo).GetConstructor(
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null,
                        System.Array.Empty<System.Type>(), null),
                    SerializeHandler = TLSInfoSerializeHandler
                };

                objectInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<Docker.DotNet.Models.TLSInfo>(options, info);
                objectInfo.NumberHandling = null;
            }

            objectInfo.OriginatingResolver = this;
            return objectInfo;
        }

        /// <summary>
        /// Three descriptors in the order TrustRoot, CertIssuerSubject, CertIssuerPublicKey. The
        /// byte-array members take the options' byte[] converter, which System.Text.Json maps to
        /// Base64 strings, so both the metadata path and the handler below produce Base64 text.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] TLSInfoPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.TLSInfo),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.TLSInfo)obj).TrustRoot,
                Setter = static (obj, value) => ((Docker.DotNet.Models.TLSInfo)obj).TrustRoot = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TrustRoot",
                JsonPropertyName = "TrustRoot",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.TLSInfo).GetProperty("TrustRoot", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<System.Type>(), null)
            };
            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.TLSInfo),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.TLSInfo)obj).CertIssuerSubject,
                Setter = static (obj, value) => ((Docker.DotNet.Models.TLSInfo)obj).CertIssuerSubject = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CertIssuerSubject",
                JsonPropertyName = "CertIssuerSubject",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.TLSInfo).GetProperty("CertIssuerSubject", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(byte[]), System.Array.Empty<System.Type>(), null)
            };
            properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.TLSInfo),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.TLSInfo)obj).CertIssuerPublicKey,
                Setter = static (obj, value) => ((Docker.DotNet.Models.TLSInfo)obj).CertIssuerPublicKey = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CertIssuerPublicKey",
                JsonPropertyName = "CertIssuerPublicKey",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.TLSInfo).GetProperty("CertIssuerPublicKey", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(byte[]), System.Array.Empty<System.Type>(), null)
            };
            properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        /// <summary>
        /// Direct writer for TLSInfo, registered as its SerializeHandler. A null instance becomes a
        /// bare JSON null.
        /// </summary>
        private void TLSInfoSerializeHandler(System.Text.Json.Utf8JsonWriter writer, Docker.DotNet.Models.TLSInfo? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();

            writer.WriteString(PropName_TrustRoot, value.TrustRoot);
            // The null check is needed because a null byte array converts implicitly to an empty
            // span. Without it, WriteBase64String would write an empty string instead of null.
            if (value.CertIssuerSubject == null)
            {
                writer.WriteNull(PropName_CertIssuerSubject);
            }
            else
            {
                // Example: the bytes 0x01, 0x02, 0x03 are written as "AQID".
                writer.WriteBase64String(PropName_CertIssuerSubject, value.CertIssuerSubject);
            }
            if (value.CertIssuerPublicKey == null)
            {
                writer.WriteNull(PropName_CertIssuerPublicKey);
            }
            else
            {
                // Same null-versus-bytes split for the public key, so an empty array gives ""
                // while a null array gives null.
                writer.WriteBase64String(PropName_CertIssuerPublicKey, value.CertIssuerPublicKey);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Lazily resolves and caches the TmpfsOptions type info through Options, in the same way
        /// as the other accessors.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.TmpfsOptions> TmpfsOptions => _TmpfsOptions ?? (_TmpfsOptions = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.TmpfsOptions>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.TmpfsOptions)));
    }
}
