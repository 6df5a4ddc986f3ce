/*
 * Supplies System.Text.Json source-generation metadata and direct writers for the Docker network
 * models NetworkResponse, NetworkResponse arrays, NetworkSettingsSummary and NetworkSpec. Each
 * public type-info property fetches its metadata from Options on first use and caches it in a
 * backing field. Each Create_ method builds object or array metadata, except when the options
 * supply a runtime custom converter for that type, and then stamps this context as the originating
 * resolver. The serialize handlers write JSON straight to a Utf8JsonWriter and hand nested members
 * to other handlers of this partial context. Property names come from the shared PropName_ members
 * instead of inline strings.
 */
#nullable disable

namespace Docker.DotNet
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using DotNet.Models;
    using DockerConfig;

    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes a NetworkResponse as one JSON object with its properties in a fixed order, and
        /// writes a null instance as a JSON null. Each WritePropertyName call is followed by
        /// exactly one nested handler call. If that handler wrote no value, the writer would be
        /// left holding a property name with nothing after it.
        /// </summary>
        private void NetworkResponseSerializeHandler(Utf8JsonWriter writer, NetworkResponse value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WriteString(PropName_Name, value.Name);
            writer.WriteString(PropName_Id, value.ID);
            writer.WriteString(PropName_Created, value.Created);
            writer.WriteString(PropName_Scope, value.Scope);
            writer.WriteString(PropName_Driver, value.Driver);
            // WriteBoolean is called for every flag, so false values appear in the output and are
            // not left out.
            writer.WriteBoolean(PropName_EnableIPv4, value.EnableIPv4);
            writer.WriteBoolean(PropName_EnableIPv6, value.EnableIPv6);
            writer.WritePropertyName(PropName_IPAM);
            this.IPAMSerializeHandler(writer, value.IPAM);
            writer.WriteBoolean(PropName_Internal, value.Internal);
            writer.WriteBoolean(PropName_Attachable, value.Attachable);
            writer.WriteBoolean(PropName_Ingress, value.Ingress);
            writer.WritePropertyName(PropName_ConfigFrom);
            this.ConfigReferenceSerializeHandler(writer, value.ConfigFrom);
            writer.WriteBoolean(PropName_ConfigOnly, value.ConfigOnly);
            writer.WritePropertyName(PropName_Options);
            this.IDictionaryStringStringSerializeHandler(writer, value.Options);
            writer.WritePropertyName(PropName_Labels);
            this.IDictionaryStringStringSerializeHandler(writer, value.Labels);
            writer.WritePropertyName(PropName_Peers);
            this.IListPeerInfoSerializeHandler(writer, value.Peers);
            writer.WritePropertyName(PropName_Containers);
            this.IDictionaryStringEndpointResourceSerializeHandler(writer, value.Containers);
            writer.WritePropertyName(PropName_Services);
            this.IDictionaryStringServiceInfoSerializeHandler(writer, value.Services);
            writer.WritePropertyName(PropName_Status);
            this.StatusSerializeHandler(writer, value.Status);
            writer.WriteEndObject();
        }

        /// <summary>
        /// On the first read, the metadata is resolved through Options.GetTypeInfo and cast to the
        /// typed form, then stored in the backing field. Later reads return the cached instance.
        /// </summary>
        public JsonTypeInfo<NetworkResponse[]> NetworkResponseArray => _NetworkResponseArray ??= (JsonTypeInfo<NetworkResponse[]>)Options.GetTypeInfo(typeof(NetworkResponse[]));

        /// <summary>
        /// Builds array metadata for NetworkResponse[] that only supports serialization through
        /// NetworkResponseArraySerializeHandler.
        /// </summary>
        private JsonTypeInfo<NetworkResponse[]> Create_NetworkResponseArray(JsonSerializerOptions options)
        {
            // When the options carry a runtime custom converter for this type, the type info that
            // comes back is used as it is, and the generated metadata below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<NetworkResponse[]>(options, out JsonTypeInfo<NetworkResponse[]> jsonTypeInfo))
            {
                // ObjectCreator is null because arrays need no parameterless creator here. The
                // serialize handler is the only behaviour supplied.
                JsonCollectionInfoValues<NetworkResponse[]> jsonCollectionInfoValues = new JsonCollectionInfoValues<NetworkResponse[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = this.NetworkResponseArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(
                    options,
                    jsonCollectionInfoValues);
                // A null NumberHandling sets no number-handling override for this type.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both paths, including the converter path, so the metadata always
            // names this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes the elements in index order. A null array becomes null, and an empty array
        /// becomes []. Each element goes through the object handler, so an array whose second
        /// element is null is written as [{...},null].
        /// </summary>
        private void NetworkResponseArraySerializeHandler(Utf8JsonWriter writer, NetworkResponse[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                NetworkResponseSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        public JsonTypeInfo<NetworkSettingsSummary> NetworkSettingsSummary => _NetworkSettingsSummary ??= (JsonTypeInfo<NetworkSettingsSummary>)Options.GetTypeInfo(typeof(NetworkSettingsSummary));

        /// <summary>
        /// Builds object metadata for NetworkSettingsSummary, pairing a parameterless creator with
        /// lazily produced property metadata and the fast-path writer.
        /// </summary>
        private JsonTypeInfo<NetworkSettingsSummary> Create_NetworkSettingsSummary(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<NetworkSettingsSummary>(options, out JsonTypeInfo<NetworkSettingsSummary> jsonTypeInfo))
            {
                // The property initializer ignores its argument and uses the options captured from
                // this method. The constructor lookup accepts a public or non-public parameterless
                // constructor.
                JsonObjectInfoValues<NetworkSettingsSummary> jsonObjectInfoValues = new JsonObjectInfoValues<NetworkSettingsSummary>
                {
                    ObjectCreator = static () => new NetworkSettingsSummary(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => NetworkSettingsSummaryPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(NetworkSettingsSummary).GetConstructor(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, Type.EmptyTypes),
                    SerializeHandler = NetworkSettingsSummarySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(
                    options,
                    jsonObjectInfoValues);
                // No number-handling override is applied to NetworkSettingsSummary.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the single Networks property, so the array length of 1 matches the one
        /// property set below. The getter and setter cast the boxed object back to
        /// NetworkSettingsSummary.
        /// </summary>
        private static JsonPropertyInfo[] NetworkSettingsSummaryPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            JsonPropertyInfoValues<IDictionary<string, EndpointSettings>> info0 = new JsonPropertyInfoValues<IDictionary<string, EndpointSettings>>
            {
                IsProperty = true,
                IsPublic = true, 
                IsVirtual = false,
                DeclaringType = typeof(NetworkSettingsSummary),
                Converter = null,
                Getter = static (obj) => ((NetworkSettingsSummary)obj).Networks, 
                Setter = static (obj, value) => ((NetworkSettingsSummary)obj).Networks = value, 
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Networks",
                JsonPropertyName = "Networks",
                AttributeProviderFactory = static () => typeof(NetworkSettingsSummary).GetProperty("Networks", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.DefaultBinder, typeof(IDictionary<string, EndpointSettings>), Type.EmptyTypes, null)
            };
            // CreatePropertyInfo turns the descriptor into property metadata bound to the same
            // options that built the owning type info.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            return properties;
        }

        /// <summary>
        /// Writes a NetworkSettingsSummary as an object with one Networks member, and writes a null
        /// instance as JSON null. The Networks name is written even when the dictionary is null,
        /// and the dictionary handler then writes the value.
        /// </summary>
        private void NetworkSettingsSummarySerializeHandler(Utf8JsonWriter writer, NetworkSettingsSummary value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_Networks);
            this.IDictionaryStringEndpointSettingsSerializeHandler(writer, value.Networks);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Caches the NetworkSpec metadata after its first lookup through Options, in the same way
        /// as the other type-info properties.
        /// </summary>
        public JsonTypeInfo<NetworkSpec> NetworkSpec => _NetworkSpec ??= (JsonTypeInfo<NetworkSpec>)Options.GetTypeInfo(typeof(NetworkSpec));

        /// <summary>
        /// Builds object metadata for NetworkSpec, following the same pattern as
        /// NetworkSettingsSummary: a parameterless creator, property metadata from
        /// NetworkSpecPropInit, and NetworkSpecSerializeHandler for writing.
        /// </summary>
        private JsonTypeInfo<NetworkSpec> Create_NetworkSpec(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<NetworkSpec>(options, out JsonTypeInfo<NetworkSpec> jsonTypeInfo))
            {
                // Here too, the property initializer closes over this method's options, and the
                // constructor lookup finds a parameterless constructor whether public or not.
                JsonObjectInfoValues<NetworkSpec> jsonObjectInfoValues = new JsonObjectInfoValues<NetworkSpec>
                {
                    ObjectCreator = static () => new NetworkSpec(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => NetworkSpecPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(NetworkSpec).GetConstructor(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, Type.EmptyTypes),
                    SerializeHandler = NetworkSpecSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(
                    options,
                    jsonObjectInfoValues);
                jsonTypeInfo.NumberHandling = null;
            }

            // The originating resolver is assigned after either branch, so metadata that came from
            // a converter also points back to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
