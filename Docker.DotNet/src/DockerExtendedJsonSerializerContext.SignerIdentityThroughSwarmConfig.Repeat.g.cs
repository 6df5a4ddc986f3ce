#nullable disable
#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219 // Variable assigned but never used
#pragma warning disable CS8600 // Converting null literal or possible null value to non-nullable type
#pragma warning disable CS8601 // Possible null reference assignment
#pragma warning disable CS8602 // Dereference of a possibly null reference
#pragma warning disable CS8603 // Possible null reference return
#pragma warning disable CS8604 // Possible null reference argument
#pragma warning disable CS8605 // Unboxing a possibly null value
#pragma warning disable CS8618 // Non-nullable property must contain a value
#pragma warning disable CS8619 // Nullability of reference types in value doesn't match target type
#pragma warning disable CS8620 // Argument cannot be used for parameter due to differences in the nullability of reference types
#pragma warning disable CS8625 // Cannot convert null literal to non-nullable reference type
#pragma warning disable CS8631 // The type cannot be used as type parameter in the generic type or method
#pragma warning disable SYSLIB1220 // Type is not supported by source-generated JSON serialization

using Docker.DotNet;
using Docker.DotNet.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;
using DockerConfig;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private void SignerIdentitySerializeHandler(Utf8JsonWriter writer, SignerIdentity? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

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
            writer.WriteString(PropName_SourceRepositoryVisibilityAtSigning, value.SourceRepositoryVisibilityAtSigning);
            writer.WriteEndObject();
        }

        private JsonTypeInfo<SpreadOver>? _SpreadOver;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<SpreadOver> SpreadOver
        {
            get => _SpreadOver ??= (JsonTypeInfo<SpreadOver>)Options.GetTypeInfo(typeof(SpreadOver))!;
        }

        private JsonTypeInfo<SpreadOver> Create_SpreadOver(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<SpreadOver>(options, out JsonTypeInfo<SpreadOver> jsonTypeInfo))
            {
                JsonObjectInfoValues<SpreadOver> objectInfo = new JsonObjectInfoValues<SpreadOver>
                {
                    ObjectCreator = () => new SpreadOver(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SpreadOverPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(Docker.DotNet.Models.SpreadOver).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, Type.EmptyTypes, modifiers: null),
                    SerializeHandler = SpreadOverSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SpreadOver>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] SpreadOverPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            JsonPropertyInfoValues<string> info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.SpreadOver),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.SpreadOver)obj).SpreadDescriptor,
                Setter = static (obj, value) => ((Docker.DotNet.Models.SpreadOver)obj).SpreadDescriptor = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SpreadDescriptor",
                JsonPropertyName = "SpreadDescriptor",
                AttributeProviderFactory = () => typeof(Docker.DotNet.Models.SpreadOver).GetProperty("SpreadDescriptor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(string), Type.EmptyTypes, modifiers: null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            return properties;
        }

        private void SpreadOverSerializeHandler(Utf8JsonWriter writer, SpreadOver? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_SpreadDescriptor, value.SpreadDescriptor);
            writer.WriteEndObject();
        }

        private JsonTypeInfo<Status>? _Status;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<Status> Status
        {
            get => _Status ??= (JsonTypeInfo<Status>)Options.GetTypeInfo(typeof(Status))!;
        }

        private JsonTypeInfo<Status> Create_Status(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Status>(options, out JsonTypeInfo<Status> jsonTypeInfo))
            {
                JsonObjectInfoValues<Status> objectInfo = new JsonObjectInfoValues<Status>
                {
                    ObjectCreator = () => new Status(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => StatusPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(Docker.DotNet.Models.Status).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, Type.EmptyTypes, modifiers: null),
                    SerializeHandler = StatusSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Status>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] StatusPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            JsonPropertyInfoValues<Docker.DotNet.Models.IPAMStatus?> info0 = new JsonPropertyInfoValues<Docker.DotNet.Models.IPAMStatus?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.Status),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.Status)obj).IPAM,
                Setter = static (obj, value) => ((Docker.DotNet.Models.Status)obj).IPAM = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IPAM",
                JsonPropertyName = "IPAM",
                AttributeProviderFactory = () => typeof(Docker.DotNet.Models.Status).GetProperty("IPAM", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(Docker.DotNet.Models.IPAMStatus), Type.EmptyTypes, modifiers: null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<Docker.DotNet.Models.IPAMStatus>(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            return properties;
        }

        private void StatusSerializeHandler(Utf8JsonWriter writer, Status? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_IPAM);
            IPAMStatusSerializeHandler(writer, value.IPAM);
            writer.WriteEndObject();
        }

        private JsonTypeInfo<SubnetStatus>? _SubnetStatus;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<SubnetStatus> SubnetStatus
        {
            get => _SubnetStatus ??= (JsonTypeInfo<SubnetStatus>)Options.GetTypeInfo(typeof(SubnetStatus))!;
        }

        private JsonTypeInfo<SubnetStatus> Create_SubnetStatus(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<SubnetStatus>(options, out JsonTypeInfo<SubnetStatus> jsonTypeInfo))
            {
                JsonObjectInfoValues<SubnetStatus> objectInfo = new JsonObjectInfoValues<SubnetStatus>
                {
                    ObjectCreator = () => new SubnetStatus(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SubnetStatusPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(Docker.DotNet.Models.SubnetStatus).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, Type.EmptyTypes, modifiers: null),
                    SerializeHandler = SubnetStatusSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SubnetStatus>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] SubnetStatusPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            JsonPropertyInfoValues<ulong> info0 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.SubnetStatus),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.SubnetStatus)obj).IPsInUse,
                Setter = static (obj, value) => ((Docker.DotNet.Models.SubnetStatus)obj).IPsInUse = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IPsInUse",
                JsonPropertyName = "IPsInUse",
                AttributeProviderFactory = () => typeof(Docker.DotNet.Models.SubnetStatus).GetProperty("IPsInUse", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(ulong), Type.EmptyTypes, modifiers: null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<ulong>(options, info0);

            JsonPropertyInfoValues<ulong> info1 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.SubnetStatus),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.SubnetStatus)obj).DynamicIPsAvailable,
                Setter = static (obj, value) => ((Docker.DotNet.Models.SubnetStatus)obj).DynamicIPsAvailable = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DynamicIPsAvailable",
                JsonPropertyName = "DynamicIPsAvailable",
                AttributeProviderFactory = () => typeof(Docker.DotNet.Models.SubnetStatus).GetProperty("DynamicIPsAvailable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(ulong), Type.EmptyTypes, modifiers: null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<ulong>(options, info1);

            return properties;
        }

        private void SubnetStatusSerializeHandler(Utf8JsonWriter writer, SubnetStatus? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_IPsInUse, value.IPsInUse);
            writer.WriteNumber(PropName_DynamicIPsAvailable, value.DynamicIPsAvailable);
            writer.WriteEndObject();
        }

        private JsonTypeInfo<SummaryHostConfig>? _SummaryHostConfig;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<SummaryHostConfig> SummaryHostConfig
        {
            get => _SummaryHostConfig ??= (JsonTypeInfo<SummaryHostConfig>)Options.GetTypeInfo(typeof(SummaryHostConfig))!;
        }

        private JsonTypeInfo<SummaryHostConfig> Create_SummaryHostConfig(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<SummaryHostConfig>(options, out JsonTypeInfo<SummaryHostConfig> jsonTypeInfo))
            {
                JsonObjectInfoValues<SummaryHostConfig> objectInfo = new JsonObjectInfoValues<SummaryHostConfig>
                {
                    ObjectCreator = () => new SummaryHostConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SummaryHostConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(Docker.DotNet.Models.SummaryHostConfig).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, Type.EmptyTypes, modifiers: null),
                    SerializeHandler = SummaryHostConfigSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SummaryHostConfig>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] SummaryHostConfigPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            JsonPropertyInfoValues<string> info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.SummaryHostConfig),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.SummaryHostConfig)obj).NetworkMode,
                Setter = static (obj, value) => ((Docker.DotNet.Models.SummaryHostConfig)obj).NetworkMode = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NetworkMode",
                JsonPropertyName = "NetworkMode",
                AttributeProviderFactory = () => typeof(Docker.DotNet.Models.SummaryHostConfig).GetProperty("NetworkMode", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(string), Type.EmptyTypes, modifiers: null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            JsonPropertyInfoValues<IDictionary<string, string>?> info1 = new JsonPropertyInfoValues<IDictionary<string, string>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.SummaryHostConfig),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.SummaryHostConfig)obj).Annotations,
                Setter = static (obj, value) => ((Docker.DotNet.Models.SummaryHostConfig)obj).Annotations = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Annotations",
                JsonPropertyName = "Annotations",
                AttributeProviderFactory = () => typeof(Docker.DotNet.Models.SummaryHostConfig).GetProperty("Annotations", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(IDictionary<string, string>), Type.EmptyTypes, modifiers: null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<IDictionary<string, string>?>(options, info1);

            return properties;
        }

        private void SummaryHostConfigSerializeHandler(Utf8JsonWriter writer, SummaryHostConfig? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_NetworkMode, value.NetworkMode);
            writer.WritePropertyName(PropName_Annotations);
            IDictionaryStringStringSerializeHandler(writer, value.Annotations);
            writer.WriteEndObject();
        }

        private JsonTypeInfo<SwarmConfig>? _SwarmConfig;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<SwarmConfig> SwarmConfig
        {
            get => _SwarmConfig ??= (JsonTypeInfo<SwarmConfig>)Options.GetTypeInfo(typeof(SwarmConfig))!;
        }
    }
}
