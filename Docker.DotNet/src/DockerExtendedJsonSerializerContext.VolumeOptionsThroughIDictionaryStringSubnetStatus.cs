/*
 * Provides part of a System.Text.Json serializer context for Docker API models, so that JSON for
 * those models can be read and written from fixed metadata instead of by reflection. It covers the
 * property metadata and write path for VolumeOptions, and the dictionary and array type infos from
 * Dictionary<string, AuthConfig> through IDictionary<string, SubnetStatus>. Each type-info
 * property resolves through Options.GetTypeInfo on first use and caches the result in a backing
 * field. Each Create_ method builds default collection metadata when no runtime converter applies,
 * and registers a serialize handler that writes straight to a Utf8JsonWriter. Handlers call one
 * another for nested values, so a dictionary of AuthConfig writes its object wrapper and hands
 * each entry to the AuthConfig handler.
 */
#nullable disable
using Docker.DotNet.Models;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Docker.DotNet
{
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(IList<string>))]
    [JsonSerializable(typeof(IDictionary<string, IDictionary<string, bool>>))]
    [JsonSerializable(typeof(IDictionary<string, string>))]
    [JsonSerializable(typeof(SwarmConfig[]))]
    [JsonSerializable(typeof(ContainerFileSystemChangeResponse[]))]
    [JsonSerializable(typeof(ContainerListResponse[]))]
    [JsonSerializable(typeof(Dictionary<string, string>[]))]
    [JsonSerializable(typeof(ImageHistoryResponse[]))]
    [JsonSerializable(typeof(ImagesListResponse[]))]
    [JsonSerializable(typeof(Dictionary<string, AuthConfig>))]
    [JsonSerializable(typeof(ImageSearchResponse[]))]
    [JsonSerializable(typeof(NetworkResponse[]))]
    [JsonSerializable(typeof(PluginPrivilege[]))]
    [JsonSerializable(typeof(IList<PluginPrivilege>))]
    [JsonSerializable(typeof(Plugin[]))]
    [JsonSerializable(typeof(Secret[]))]
    [JsonSerializable(typeof(NodeListResponse[]))]
    [JsonSerializable(typeof(SwarmService[]))]
    [JsonSerializable(typeof(TaskResponse[]))]
    [JsonSerializable(typeof(DockerConfig.DockerContextMeta))]
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds the metadata for the four VolumeOptions properties in a fixed order: NoCopy,
        /// Labels, Subpath, DriverConfig. VolumeOptionsSerializeHandler writes the same four in the
        /// same order, so a property added or renamed must be changed in both places to keep
        /// metadata-based and handler-based output identical.
        /// </summary>
        static JsonPropertyInfo[] VolumeOptionsPropInit(JsonSerializerOptions options)
        {
            // The array size must equal the number of infoN blocks below. A larger size would
            // leave null slots, and a smaller one throws IndexOutOfRangeException on the extra
            // assignment.
            var properties = new JsonPropertyInfo[4];

            // NoCopy is bool?, so JSON null, true and false all round-trip; a missing NoCopy stays
            // null instead of becoming false.
            var info0 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(VolumeOptions),
                Converter = null,
                Getter = static obj => ((VolumeOptions)obj).NoCopy,
                Setter = static (obj, value) => ((VolumeOptions)obj).NoCopy = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NoCopy",
                JsonPropertyName = "NoCopy",
                AttributeProviderFactory = static () => typeof(VolumeOptions).GetProperty("NoCopy", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, binder: null, typeof(bool?), Type.EmptyTypes, null)
            };

            // CreatePropertyInfo combines these values with the options (naming, converters) to
            // produce the runtime property descriptor. The getter and setter cast the boxed object
            // to VolumeOptions, so handing them any other type throws InvalidCastException.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Labels is typed as the interface IDictionary<string, string>, so on read the
            // concrete dictionary comes from the metadata registered for that interface, not from
            // this block.
            var info1 = new JsonPropertyInfoValues<IDictionary<string, string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(VolumeOptions),
                Converter = null,
                Getter = static obj => ((VolumeOptions)obj).Labels,
                Setter = static (obj, value) => ((VolumeOptions)obj).Labels = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Labels",
                JsonPropertyName = "Labels",
                AttributeProviderFactory = static () => typeof(VolumeOptions).GetProperty("Labels", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, binder: null, typeof(IDictionary<string, string>), Type.EmptyTypes, null)
            };

            // The AttributeProviderFactory lambdas above run only when attribute data is
            // requested. They look up the property by exact name and type, including non-public
            // members, so a renamed or retyped property makes the lookup return null.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // A null Subpath is kept as null on read. On write it is emitted as JSON null, not
            // omitted, because IgnoreCondition is null here.
            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(VolumeOptions),
                Converter = null,
                Getter = static obj => ((VolumeOptions)obj).Subpath,
                Setter = static (obj, value) => ((VolumeOptions)obj).Subpath = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Subpath",
                JsonPropertyName = "Subpath",
                AttributeProviderFactory = static () => typeof(VolumeOptions).GetProperty("Subpath", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, binder: null, typeof(string), Type.EmptyTypes, null)
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            // DriverConfig holds a nested Driver object, which is written through
            // DriverSerializeHandler in the fast path.
            var info3 = new JsonPropertyInfoValues<Driver>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(VolumeOptions),
                Converter = null,
                Getter = static obj => ((VolumeOptions)obj).DriverConfig,
                Setter = static (obj, value) => ((VolumeOptions)obj).DriverConfig = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DriverConfig",
                JsonPropertyName = "DriverConfig",
                AttributeProviderFactory = static () => typeof(VolumeOptions).GetProperty("DriverConfig", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, binder: null, typeof(Driver), Type.EmptyTypes, null)
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            return properties;
        }

        /// <summary>
        /// Writes a VolumeOptions as one JSON object without consulting property metadata, always
        /// emitting all four properties, including null ones. For example, NoCopy = true, Labels =
        /// null, Subpath = "data", DriverConfig = null gives
        /// {"NoCopy":true,"Labels":null,"Subpath":"data","DriverConfig":null}.
        /// </summary>
        void VolumeOptionsSerializeHandler(Utf8JsonWriter writer, VolumeOptions value)
        {
            // A null VolumeOptions becomes the literal null instead of an empty object, so callers
            // can pass a missing value straight through.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_NoCopy);
            // NoCopy goes through the nullable-bool type info instead of WriteBoolean, so a null
            // value is written as JSON null rather than failing or defaulting to false.
            JsonSerializer.Serialize(writer, value.NoCopy, NullableBoolean);
            writer.WritePropertyName(PropName_Labels);
            IDictionaryStringStringSerializeHandler(writer, value.Labels);
            // WriteString writes both name and value in one call; a null Subpath yields
            // "Subpath":null.
            writer.WriteString(PropName_Subpath, value.Subpath);
            writer.WritePropertyName(PropName_DriverConfig);
            DriverSerializeHandler(writer, value.DriverConfig);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Lazily resolves and caches the metadata for Dictionary&lt;string, AuthConfig&gt;. The
        /// first access asks Options, which may route back into Create_DictionaryStringAuthConfig;
        /// later accesses return the cached field without another lookup.
        /// </summary>
        public JsonTypeInfo<Dictionary<string, AuthConfig>> DictionaryStringAuthConfig
        {
            get => _DictionaryStringAuthConfig ??= (JsonTypeInfo<Dictionary<string, AuthConfig>>)Options.GetTypeInfo(typeof(Dictionary<string, AuthConfig>));
        }

        /// <summary>
        /// Prefers a converter found at run time in the options. Only when none is found does it
        /// build default dictionary metadata with a Dictionary constructor for reads and the
        /// handler below for writes.
        /// </summary>
        JsonTypeInfo<Dictionary<string, AuthConfig>> Create_DictionaryStringAuthConfig(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Dictionary<string, AuthConfig>>(options, out JsonTypeInfo<Dictionary<string, AuthConfig>> jsonTypeInfo))
            {
                var info = new JsonCollectionInfoValues<Dictionary<string, AuthConfig>>
                {
                    ObjectCreator = static () => new Dictionary<string, AuthConfig>(),
                    SerializeHandler = DictionaryStringAuthConfigSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateDictionaryInfo<Dictionary<string, AuthConfig>, string, AuthConfig>(options, info);
                // A null NumberHandling means this type info defers to the number handling set on
                // the options.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both paths, including the converter path, so the returned info always reports
            // this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes each key as a property name and delegates the value to the AuthConfig handler. A
        /// map with two keys produces {"k1":{...},"k2":{...}} in the dictionary's enumeration
        /// order, and a null entry value is left to AuthConfigSerializeHandler.
        /// </summary>
        void DictionaryStringAuthConfigSerializeHandler(Utf8JsonWriter writer, Dictionary<string, AuthConfig> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            foreach (KeyValuePair<string, AuthConfig> entry in value)
            {
                writer.WritePropertyName(entry.Key);
                AuthConfigSerializeHandler(writer, entry.Value);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Same lazy resolve-and-cache pattern as DictionaryStringAuthConfig, for
        /// Dictionary&lt;string, string&gt;.
        /// </summary>
        public JsonTypeInfo<Dictionary<string, string>> DictionaryStringString
        {
            get => _DictionaryStringString ??= (JsonTypeInfo<Dictionary<string, string>>)Options.GetTypeInfo(typeof(Dictionary<string, string>));
        }

        /// <summary>
        /// Builds the plain string map used for things such as label sets, falling back to default
        /// dictionary metadata when no runtime converter applies.
        /// </summary>
        JsonTypeInfo<Dictionary<string, string>> Create_DictionaryStringString(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Dictionary<string, string>>(options, out JsonTypeInfo<Dictionary<string, string>> jsonTypeInfo))
            {
                var info = new JsonCollectionInfoValues<Dictionary<string, string>>
                {
                    ObjectCreator = static () => new Dictionary<string, string>(),
                    SerializeHandler = DictionaryStringStringSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateDictionaryInfo<Dictionary<string, string>, string, string>(options, info);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes string pairs directly. For example, {"env":"prod","tier":null} results when the
        /// dictionary holds env → "prod" and tier → null, because WriteString emits null for a null
        /// value.
        /// </summary>
        void DictionaryStringStringSerializeHandler(Utf8JsonWriter writer, Dictionary<string, string> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            foreach (KeyValuePair<string, string> entry in value)
            {
                // Keys are written exactly as stored; the options' dictionary key naming policy is
                // not applied on this path.
                writer.WriteString(entry.Key, entry.Value);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lazily resolves and caches metadata for an array of string maps.
        /// </summary>
        public JsonTypeInfo<Dictionary<string, string>[]> DictionaryStringStringArray
        {
            get => _DictionaryStringStringArray ??= (JsonTypeInfo<Dictionary<string, string>[]>)Options.GetTypeInfo(typeof(Dictionary<string, string>[]));
        }

        /// <summary>
        /// Array metadata is built with CreateArrayInfo instead of a dictionary factory, because
        /// the outer shape is a JSON array.
        /// </summary>
        JsonTypeInfo<Dictionary<string, string>[]> Create_DictionaryStringStringArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Dictionary<string, string>[]>(options, out JsonTypeInfo<Dictionary<string, string>[]> jsonTypeInfo))
            {
                // No creator is given: an array has no parameterless constructor to fill
                // afterwards.
                var info = new JsonCollectionInfoValues<Dictionary<string, string>[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = DictionaryStringStringArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, info);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Emits a JSON array and reuses the string-map handler for each element. For example, two
        /// elements where the second is null produce [{"a":"1"},null]; an empty array gives [].
        /// </summary>
        void DictionaryStringStringArraySerializeHandler(Utf8JsonWriter writer, Dictionary<string, string>[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                DictionaryStringStringSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Lazily resolves and caches metadata for the interface type IDictionary&lt;string,
        /// bool&gt;.
        /// </summary>
        public JsonTypeInfo<IDictionary<string, bool>> IDictionaryStringBoolean
        {
            get => _IDictionaryStringBoolean ??= (JsonTypeInfo<IDictionary<string, bool>>)Options.GetTypeInfo(typeof(IDictionary<string, bool>));
        }

        /// <summary>
        /// Uses CreateIDictionaryInfo because the declared type is an interface.
        /// </summary>
        JsonTypeInfo<IDictionary<string, bool>> Create_IDictionaryStringBoolean(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<IDictionary<string, bool>>(options, out JsonTypeInfo<IDictionary<string, bool>> jsonTypeInfo))
            {
                // An interface cannot be instantiated, so reads build a Dictionary<string, bool>
                // and return it through the interface.
                var info = new JsonCollectionInfoValues<IDictionary<string, bool>>
                {
                    ObjectCreator = static () => new Dictionary<string, bool>(),
                    SerializeHandler = IDictionaryStringBooleanSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateIDictionaryInfo<IDictionary<string, bool>, string, bool>(options, info);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes each pair as a JSON boolean, for example {"a":true,"b":false}; the values are
        /// non-nullable, so no null values can appear inside.
        /// </summary>
        void IDictionaryStringBooleanSerializeHandler(Utf8JsonWriter writer, IDictionary<string, bool> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            foreach (KeyValuePair<string, bool> entry in value)
            {
                writer.WriteBoolean(entry.Key, entry.Value);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lazily resolves and caches metadata for string-keyed EndpointResource maps.
        /// </summary>
        public JsonTypeInfo<IDictionary<string, EndpointResource>> IDictionaryStringEndpointResource
        {
            get => _IDictionaryStringEndpointResource ??= (JsonTypeInfo<IDictionary<string, EndpointResource>>)Options.GetTypeInfo(typeof(IDictionary<string, EndpointResource>));
        }

        /// <summary>
        /// Falls back to default IDictionary metadata backed by a Dictionary&lt;string,
        /// EndpointResource&gt; when no runtime converter is found.
        /// </summary>
        JsonTypeInfo<IDictionary<string, EndpointResource>> Create_IDictionaryStringEndpointResource(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<IDictionary<string, EndpointResource>>(options, out JsonTypeInfo<IDictionary<string, EndpointResource>> jsonTypeInfo))
            {
                var info = new JsonCollectionInfoValues<IDictionary<string, EndpointResource>>
                {
                    ObjectCreator = static () => new Dictionary<string, EndpointResource>(),
                    SerializeHandler = IDictionaryStringEndpointResourceSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateIDictionaryInfo<IDictionary<string, EndpointResource>, string, EndpointResource>(options, info);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes each key as a property name and hands the value to the EndpointResource handler,
        /// which decides how a null value is written.
        /// </summary>
        void IDictionaryStringEndpointResourceSerializeHandler(Utf8JsonWriter writer, IDictionary<string, EndpointResource> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            foreach (KeyValuePair<string, EndpointResource> entry in value)
            {
                writer.WritePropertyName(entry.Key);
                EndpointResourceSerializeHandler(writer, entry.Value);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lazily resolves and caches metadata for string-keyed EndpointSettings maps.
        /// </summary>
        public JsonTypeInfo<IDictionary<string, EndpointSettings>> IDictionaryStringEndpointSettings
        {
            get => _IDictionaryStringEndpointSettings ??= (JsonTypeInfo<IDictionary<string, EndpointSettings>>)Options.GetTypeInfo(typeof(IDictionary<string, EndpointSettings>));
        }

        /// <summary>
        /// Same converter-first pattern; without a converter, reads build a Dictionary&lt;string,
        /// EndpointSettings&gt; behind the interface.
        /// </summary>
        JsonTypeInfo<IDictionary<string, EndpointSettings>> Create_IDictionaryStringEndpointSettings(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<IDictionary<string, EndpointSettings>>(options, out JsonTypeInfo<IDictionary<string, EndpointSettings>> jsonTypeInfo))
            {
                var info = new JsonCollectionInfoValues<IDictionary<string, EndpointSettings>>
                {
                    ObjectCreator = static () => new Dictionary<string, EndpointSettings>(),
                    SerializeHandler = IDictionaryStringEndpointSettingsSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateIDictionaryInfo<IDictionary<string, EndpointSettings>, string, EndpointSettings>(options, info);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Produces one nested object per key, for example {"bridge":{...}}, delegating each value
        /// to EndpointSettingsSerializeHandler.
        /// </summary>
        void IDictionaryStringEndpointSettingsSerializeHandler(Utf8JsonWriter writer, IDictionary<string, EndpointSettings> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            foreach (KeyValuePair<string, EndpointSettings> entry in value)
            {
                writer.WritePropertyName(entry.Key);
                EndpointSettingsSerializeHandler(writer, entry.Value);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lazily resolves and caches metadata for string-keyed ServiceInfo maps.
        /// </summary>
        public JsonTypeInfo<IDictionary<string, ServiceInfo>> IDictionaryStringServiceInfo
        {
            get => _IDictionaryStringServiceInfo ??= (JsonTypeInfo<IDictionary<string, ServiceInfo>>)Options.GetTypeInfo(typeof(IDictionary<string, ServiceInfo>));
        }

        /// <summary>
        /// Same converter-first pattern; without a converter, reads build a Dictionary&lt;string,
        /// ServiceInfo&gt; behind the interface.
        /// </summary>
        JsonTypeInfo<IDictionary<string, ServiceInfo>> Create_IDictionaryStringServiceInfo(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<IDictionary<string, ServiceInfo>>(options, out JsonTypeInfo<IDictionary<string, ServiceInfo>> jsonTypeInfo))
            {
                var info = new JsonCollectionInfoValues<IDictionary<string, ServiceInfo>>
                {
                    ObjectCreator = static () => new Dictionary<string, ServiceInfo>(),
                    SerializeHandler = IDictionaryStringServiceInfoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateIDictionaryInfo<IDictionary<string, ServiceInfo>, string, ServiceInfo>(options, info);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes null for a null map, otherwise an object whose values are written by
        /// ServiceInfoSerializeHandler.
        /// </summary>
        void IDictionaryStringServiceInfoSerializeHandler(Utf8JsonWriter writer, IDictionary<string, ServiceInfo> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            foreach (KeyValuePair<string, ServiceInfo> entry in value)
            {
                writer.WritePropertyName(entry.Key);
                ServiceInfoSerializeHandler(writer, entry.Value);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lazily resolves and caches metadata for string-keyed SubnetStatus maps through
        /// Options.GetTypeInfo. The cast assumes the options return a JsonTypeInfo of exactly this
        /// generic type.
        /// </summary>
        public JsonTypeInfo<IDictionary<string, SubnetStatus>> IDictionaryStringSubnetStatus
        {
            get => _IDictionaryStringSubnetStatus ??= (JsonTypeInfo<IDictionary<string, SubnetStatus>>)Options.GetTypeInfo(typeof(IDictionary<string, SubnetStatus>));
        }

    }
}
