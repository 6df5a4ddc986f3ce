/*
 * Provides System.Text.Json metadata and direct-write serializers for the Docker model types
 * SignerIdentity, SpreadOver, Status, SubnetStatus and SummaryHostConfig. Each public property
 * hands out a cached JsonTypeInfo obtained through Options.GetTypeInfo. Each Create_ method builds
 * that metadata for a given options instance, either from TryGetTypeInfoForRuntimeCustomConverter
 * or from object-info values. Those values point to a PropInit method for property metadata and a
 * SerializeHandler that writes JSON straight to a Utf8JsonWriter. Status and SummaryHostConfig
 * handlers write their own property names and then pass the nested value to another handler, so
 * the handlers call into one another.
 */
#nullable disable annotations

using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes a SignerIdentity as one JSON object with seventeen string members in a fixed
        /// order. No ignore condition is checked, so every member is always present. A null
        /// SignerIdentity becomes the JSON literal null rather than an empty object.
        /// </summary>
        private void SignerIdentitySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.SignerIdentity? value)
        {
            // Handles the top-level null case before any object is opened, so the writer never
            // sees a start object without its matching end object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Between WriteStartObject and WriteEndObject each WriteString adds one name/value
            // pair. A null string value is written as JSON null, not skipped.
            writer.WriteStartObject();
            writer.WriteString(PropName_CertificateIssuer, value.CertificateIssuer);
            writer.WriteString(PropName_SubjectAlternativeName, value.SubjectAlternativeName);
            writer.WriteString(PropName_Issuer, value.Issuer);
            writer.WriteString(PropName_BuildSignerURI, value.BuildSignerURI);
            writer.WriteString(PropName_BuildSignerDigest, value.BuildSignerDigest);
            writer.WriteString(PropName_RunnerEnvironment, value.RunnerEnvironment);
            writer.WriteString(PropName_SourceRepositoryURI, value.SourceRepositoryURI);
            writer.WriteString(PropName_SourceRepositoryDigest, value.SourceRepositoryDigest);
            writer.WriteString(PropName_SourceRepositoryRef, value.SourceRepositoryRef);
            writer.WriteString(PropName_SourceRepositoryIdentifier, value.SourceRepositoryIdentifier);
            writer.WriteString(PropName_SourceRepositoryOwnerURI, value.SourceRepositoryOwnerURI);
            writer.WriteString(PropName_SourceRepositoryOwnerIdentifier, value.SourceRepositoryOwnerIdentifier);
            writer.WriteString(PropName_BuildConfigURI, value.BuildConfigURI);
            writer.WriteString(PropName_BuildConfigDigest, value.BuildConfigDigest);
            writer.WriteString(PropName_BuildTrigger, value.BuildTrigger);
            writer.WriteString(PropName_RunInvocationURI, value.RunInvocationURI);
            // This is the last member. Adding a member to the model has no effect on this output
            // unless a matching write is added here, because the handler does not read the
            // property metadata.
            writer.WriteString(PropName_SourceRepositoryVisibilityAtSigning, value.SourceRepositoryVisibilityAtSigning);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The JsonTypeInfo for <see cref="global::Docker.DotNet.Models.SpreadOver" />.
        /// 
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SpreadOver> SpreadOver
        {
            // Resolves the metadata once and keeps it in the backing field through ??=. Later
            // reads return the stored instance without asking the options again. The cast holds
            // because GetTypeInfo was asked for exactly this type.
            get => _SpreadOver ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SpreadOver>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.SpreadOver));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SpreadOver> Create_SpreadOver(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If TryGetTypeInfoForRuntimeCustomConverter supplies a type info, that result is used
            // as it is and the object-info block below is skipped. Only OriginatingResolver is
            // still set on it.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SpreadOver>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SpreadOver> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.SpreadOver> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.SpreadOver>
                {
                    // Deserialization creates instances through the parameterless constructor and
                    // then fills them one property at a time through the setters in
                    // SpreadOverPropInit. This works because the parameterized-constructor creator
                    // is null.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.SpreadOver(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SpreadOverPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SpreadOver).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, global::System.Type.EmptyTypes),
                    SerializeHandler = SpreadOverSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // Combines the options with the object-info values into the final type info.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.SpreadOver>(options, objectInfo);
                // Null here means the type sets no number-handling override of its own.
                jsonTypeInfo.NumberHandling = null;
            }

            // Runs on both branches, so the returned type info always records this context as the
            // resolver it came from.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SpreadOverPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length equals the number of properties filled in below. One slot is needed
            // here because SpreadOver exposes only SpreadDescriptor.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SpreadOver),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SpreadOver)obj).SpreadDescriptor,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SpreadOver)obj).SpreadDescriptor = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SpreadDescriptor",
                JsonPropertyName = "SpreadDescriptor",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SpreadOver).GetProperty("SpreadDescriptor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null)
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            // Marking both directions as not nullable matters when the options enforce nullable
            // annotations. In that case a null SpreadDescriptor is rejected when reading or
            // writing through this metadata.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Direct-write counterpart of SpreadOverPropInit. It emits an object with a single
        /// SpreadDescriptor member, or the JSON literal null for a null value.
        /// </summary>
        private void SpreadOverSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.SpreadOver? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // A null SpreadDescriptor is written as "SpreadDescriptor": null. The nullability
            // flags set in SpreadOverPropInit are not consulted on this path.
            writer.WriteString(PropName_SpreadDescriptor, value.SpreadDescriptor);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The JsonTypeInfo for <see cref="global::Docker.DotNet.Models.Status" />.
        /// 
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Status> Status
        {
            // Same caching pattern as SpreadOver. The first read resolves the metadata through
            // Options, and later reads return the stored instance.
            get => _Status ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Status>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.Status));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Status> Create_Status(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Follows the same sequence as Create_SpreadOver. A type info from
            // TryGetTypeInfoForRuntimeCustomConverter takes priority, and otherwise the metadata
            // is built from StatusPropInit and StatusSerializeHandler.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.Status>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Status> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.Status> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.Status>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.Status(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => StatusPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Status).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, global::System.Type.EmptyTypes),
                    SerializeHandler = StatusSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // Builds the object metadata for Status from the values above and the caller's
                // options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.Status>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // OriginatingResolver is set whichever branch produced the type info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] StatusPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // One slot, for the single IPAM property.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            // The property type is IPAMStatus, a nested object. The converter is left null so the
            // serializer resolves IPAMStatus metadata through the options when this property is
            // used.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.IPAMStatus>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Status),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Status)obj).IPAM,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Status)obj).IPAM = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IPAM",
                JsonPropertyName = "IPAM",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Status).GetProperty("IPAM", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.IPAMStatus), global::System.Type.EmptyTypes, null)
            };

            // Creates the runtime property info for IPAM from the values described above.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.IPAMStatus>(options, info1);
            // IPAM is flagged as not nullable in both directions. When the options enforce
            // nullable annotations, a missing or null IPAM is refused through this metadata.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Writes Status by emitting the IPAM name itself and letting the IPAMStatus handler write
        /// the value.
        /// </summary>
        private void StatusSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.Status? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The property name has to be written before the nested handler runs, and that handler
            // must then write exactly one JSON value so the object stays well formed.
            writer.WritePropertyName(PropName_IPAM);
            // The null case of IPAM is left to IPAMStatusSerializeHandler. This handler does no
            // null check of its own on the nested value.
            IPAMStatusSerializeHandler(writer, value.IPAM);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The JsonTypeInfo for <see cref="global::Docker.DotNet.Models.SubnetStatus" />.
        /// 
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SubnetStatus> SubnetStatus
        {
            // Cached in the backing field after the first successful lookup through Options.
            get => _SubnetStatus ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SubnetStatus>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.SubnetStatus));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SubnetStatus> Create_SubnetStatus(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A type info from TryGetTypeInfoForRuntimeCustomConverter wins. Otherwise the
            // metadata is built from SubnetStatusPropInit.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SubnetStatus>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SubnetStatus> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.SubnetStatus> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.SubnetStatus>
                {
                    // Instances are created with the parameterless constructor. Both counters are
                    // then set individually when reading JSON.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.SubnetStatus(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SubnetStatusPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SubnetStatus).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, global::System.Type.EmptyTypes),
                    SerializeHandler = SubnetStatusSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.SubnetStatus>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SubnetStatusPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Two slots, in the order IPsInUse and then DynamicIPsAvailable. This is the order in
            // which the property infos are stored.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // IPsInUse is a ulong, so it is never null and needs no nullability flags. Its full
            // unsigned range, up to 18446744073709551615, fits in the property without overflow.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SubnetStatus),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SubnetStatus)obj).IPsInUse,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SubnetStatus)obj).IPsInUse = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IPsInUse",
                JsonPropertyName = "IPsInUse",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SubnetStatus).GetProperty("IPsInUse", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Type.EmptyTypes, null)
            };

            // DynamicIPsAvailable follows the same pattern as IPsInUse: a non-nullable ulong read
            // and written through casting lambdas.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SubnetStatus),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SubnetStatus)obj).DynamicIPsAvailable,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SubnetStatus)obj).DynamicIPsAvailable = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DynamicIPsAvailable",
                JsonPropertyName = "DynamicIPsAvailable",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SubnetStatus).GetProperty("DynamicIPsAvailable", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Type.EmptyTypes, null)
            };

            // Slot 0 always holds IPsInUse. The order of the array follows the order of info1 and
            // info2.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info1);
            // Unlike the reference-typed properties elsewhere in this partial, no IsGetNullable or
            // IsSetNullable is set, because ulong values cannot be null.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info2);

            return properties;
        }

        /// <summary>
        /// Writes the two counters as JSON numbers. A null SubnetStatus is written as the JSON
        /// literal null.
        /// </summary>
        private void SubnetStatusSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.SubnetStatus? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // WriteNumber with a ulong writes the exact integer text. For example, 3 in use is
            // written as "IPsInUse":3, and large values are not turned into floating point.
            writer.WriteNumber(PropName_IPsInUse, value.IPsInUse);
            // Always written, even when zero, because the direct-write path checks no ignore
            // condition.
            writer.WriteNumber(PropName_DynamicIPsAvailable, value.DynamicIPsAvailable);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The JsonTypeInfo for <see cref="global::Docker.DotNet.Models.SummaryHostConfig" />.
        /// 
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SummaryHostConfig> SummaryHostConfig
        {
            // Caches the SummaryHostConfig metadata after the first lookup through
            // Options.GetTypeInfo.
            get => _SummaryHostConfig ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SummaryHostConfig>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.SummaryHostConfig));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SummaryHostConfig> Create_SummaryHostConfig(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Takes the same route as the other Create_ methods: a type info from
            // TryGetTypeInfoForRuntimeCustomConverter, or else object-info built from
            // SummaryHostConfigPropInit and SummaryHostConfigSerializeHandler.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SummaryHostConfig>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SummaryHostConfig> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.SummaryHostConfig> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.SummaryHostConfig>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.SummaryHostConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SummaryHostConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SummaryHostConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, global::System.Type.EmptyTypes),
                    SerializeHandler = SummaryHostConfigSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // Builds the final type info for the given options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.SummaryHostConfig>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the source of the metadata whichever branch ran.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SummaryHostConfigPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Two slots: NetworkMode at index 0 and Annotations at index 1.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SummaryHostConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SummaryHostConfig)obj).NetworkMode,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SummaryHostConfig)obj).NetworkMode = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NetworkMode",
                JsonPropertyName = "NetworkMode",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SummaryHostConfig).GetProperty("NetworkMode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null)
            };

            // Annotations is declared as a nullable IDictionary of strings. The concrete
            // dictionary created on deserialization is left to the serializer's handling of that
            // interface type.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IDictionary<string, string>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SummaryHostConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SummaryHostConfig)obj).Annotations,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SummaryHostConfig)obj).Annotations = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Annotations",
                JsonPropertyName = "Annotations",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SummaryHostConfig).GetProperty("Annotations", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IDictionary<string, string>), global::System.Type.EmptyTypes, null)
            };

            // No nullability flags are set on NetworkMode here, unlike SpreadDescriptor and IPAM,
            // so null stays accepted for it even when nullable annotations are enforced.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            // Annotations likewise keeps the default nullability, so a null dictionary is
            // permitted in both directions.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IDictionary<string, string>?>(options, info2);

            return properties;
        }

        /// <summary>
        /// Writes NetworkMode as a string and then hands Annotations to the dictionary handler. A
        /// null SummaryHostConfig becomes the JSON literal null.
        /// </summary>
        private void SummaryHostConfigSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.SummaryHostConfig? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_NetworkMode, value.NetworkMode);
            // The name must come first. The dictionary handler that follows writes only the value.
            writer.WritePropertyName(PropName_Annotations);
            // The null case of Annotations is left to IDictionaryStringStringSerializeHandler,
            // which must write exactly one JSON value so that WriteEndObject closes a valid
            // object.
            IDictionaryStringStringSerializeHandler(writer, value.Annotations);
            writer.WriteEndObject();
        }
    }
}
