/*
 * Supplies System.Text.Json serialization metadata for the DNSConfig, Driver, Endpoint and
 * EndpointIPAMConfig models. Each public type-info property caches the result of
 * Options.GetTypeInfo, which resolves back through this context to a Create_ method. That method
 * either reuses the metadata for a runtime custom converter or builds object metadata from a
 * parameterless constructor, a lazy property initializer (the PropInit methods) and a direct
 * writer (the SerializeHandler methods). The writers call one another for nested values, so an
 * Endpoint is written through its Spec, Ports and VirtualIPs handlers, and property names come
 * from the shared PropName_ fields.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the descriptors for DNSConfig's three IList&lt;string&gt; properties, in the
        /// order Nameservers, Search and Options. Each getter and setter casts the incoming object
        /// to DNSConfig, so passing any other type throws InvalidCastException. A null Converter
        /// and a null NumberHandling leave both to be resolved from the options passed in.
        /// </summary>
        private static JsonPropertyInfo[] DNSConfigPropInit(JsonSerializerOptions options)
        {
            // The array length must match the number of descriptors assigned below. Adding a
            // property without raising this size causes an IndexOutOfRangeException on the new
            // assignment.
            var properties = new JsonPropertyInfo[3];
            // AttributeProviderFactory looks the property up by reflection only when attributes
            // are requested, matching on name, IList<string> type and no index parameters.
            // Renaming the model property without updating this string makes that lookup return
            // null.
            var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.DNSConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.DNSConfig)obj).Nameservers,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.DNSConfig)obj).Nameservers = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Nameservers",
                JsonPropertyName = "Nameservers",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.DNSConfig).GetProperty("Nameservers", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IList<string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // CreatePropertyInfo binds the descriptor to these specific options, so the
            // descriptors are rebuilt for each options instance that initializes DNSConfig.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.DNSConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.DNSConfig)obj).Search,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.DNSConfig)obj).Search = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Search",
                JsonPropertyName = "Search",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.DNSConfig).GetProperty("Search", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IList<string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            var info2 = new JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.DNSConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.DNSConfig)obj).Options,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.DNSConfig)obj).Options = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Options",
                JsonPropertyName = "Options",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.DNSConfig).GetProperty("Options", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IList<string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            return properties;
        }

        /// <summary>
        /// Writes a DNSConfig directly, without walking the property metadata. All three properties
        /// are written on every call, with no ignore-condition check, so a null list is passed to
        /// IListStringSerializeHandler rather than skipped. Output order is always Nameservers,
        /// Search, Options.
        /// </summary>
        private void DNSConfigSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.DNSConfig value)
        {
            // A null DNSConfig becomes the JSON literal null rather than an empty object, and
            // nothing else is written.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            // Between the start and end of the object, each property name must be written
            // immediately before its value, or Utf8JsonWriter rejects the sequence as invalid
            // JSON.
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_Nameservers);
            IListStringSerializeHandler(writer, value.Nameservers);
            writer.WritePropertyName(PropName_Search);
            IListStringSerializeHandler(writer, value.Search);
            writer.WritePropertyName(PropName_Options);
            IListStringSerializeHandler(writer, value.Options);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The first access resolves the metadata through Options.GetTypeInfo and casts it to the
        /// generic type. The ??= operator then stores it in _Driver, so later accesses skip the
        /// lookup. The cast fails if the options resolve Driver to metadata of another generic
        /// type.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.Driver> Driver
        {
            get => _Driver ??= (JsonTypeInfo<global::Docker.DotNet.Models.Driver>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.Driver));
        }

        /// <summary>
        /// If TryGetTypeInfoForRuntimeCustomConverter finds a converter for Driver in the options,
        /// that metadata is returned without the constructor, property list or direct writer below.
        /// Either way, the result is stamped with this context as its resolver.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.Driver> Create_Driver(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.Driver>(options, out JsonTypeInfo<global::Docker.DotNet.Models.Driver> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.Driver>
                {
                    // Deserialization creates instances through the parameterless constructor and
                    // then fills them through the property setters. For this reason both
                    // constructor-parameter entries are null.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.Driver(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (JsonSerializerContext _) => DriverPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Driver).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = DriverSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.Driver>(options, objectInfo);
                // A null NumberHandling means the type follows the number handling configured on
                // the options.
                jsonTypeInfo.NumberHandling = null;
            }
            // This is set on both branches, so metadata reused from a custom converter is also
            // reported as coming from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes Driver's two properties: Name as a string and Options as an
        /// IDictionary&lt;string, string&gt;. Their array order, Name then Options, is the order
        /// the metadata lists them.
        /// </summary>
        private static JsonPropertyInfo[] DriverPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Driver),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Driver)obj).Name,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Driver)obj).Name = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "Name",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Driver).GetProperty("Name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<global::System.Collections.Generic.IDictionary<string, string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Driver),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Driver)obj).Options,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Driver)obj).Options = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Options",
                JsonPropertyName = "Options",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Driver).GetProperty("Options", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IDictionary<string, string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            return properties;
        }

        /// <summary>
        /// Writes a Driver as an object with Name first, then Options. For example, a Driver whose
        /// Name is "local" begins as {"Name":"local","Options": followed by whatever
        /// IDictionaryStringStringSerializeHandler writes for the dictionary.
        /// </summary>
        private void DriverSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.Driver value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // WriteString emits a JSON null when the string is null, so a missing Name still
            // appears as "Name":null rather than being omitted.
            writer.WriteString(PropName_Name, value.Name);
            writer.WritePropertyName(PropName_Options);
            IDictionaryStringStringSerializeHandler(writer, value.Options);
            writer.WriteEndObject();
        }

		/// <summary>
		/// This uses the same caching pattern as Driver: the first access stores the resolved
		/// Endpoint metadata in _Endpoint, and later accesses reuse it.
		/// </summary>
		public JsonTypeInfo<global::Docker.DotNet.Models.Endpoint> Endpoint
        {
            get => _Endpoint ??= (JsonTypeInfo<global::Docker.DotNet.Models.Endpoint>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.Endpoint));
        }

        /// <summary>
        /// This follows the same steps as Create_Driver. Metadata from a runtime custom converter
        /// is used when the options have one; otherwise the metadata is built from Endpoint's
        /// parameterless constructor, EndpointPropInit and EndpointSerializeHandler.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.Endpoint> Create_Endpoint(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.Endpoint>(options, out JsonTypeInfo<global::Docker.DotNet.Models.Endpoint> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.Endpoint>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.Endpoint(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (JsonSerializerContext _) => EndpointPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Endpoint).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = EndpointSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.Endpoint>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes Endpoint's three properties in the order Spec, Ports and VirtualIPs. Spec is a
        /// nested EndpointSpec object, and the other two are lists of PortConfig and
        /// EndpointVirtualIP. Each descriptor's type argument must equal the property type, or the
        /// typed getter and setter lambdas do not compile.
        /// </summary>
        private static JsonPropertyInfo[] EndpointPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];
            // Spec's converter is left null, so the options resolve it to EndpointSpec's own
            // metadata when Endpoint is read or written through this descriptor.
            var info0 = new JsonPropertyInfoValues<global::Docker.DotNet.Models.EndpointSpec>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Endpoint),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Endpoint)obj).Spec,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Endpoint)obj).Spec = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Spec",
                JsonPropertyName = "Spec",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Endpoint).GetProperty("Spec", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Docker.DotNet.Models.EndpointSpec), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Endpoint),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Endpoint)obj).Ports,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Endpoint)obj).Ports = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Ports",
                JsonPropertyName = "Ports",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Endpoint).GetProperty("Ports", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            var info2 = new JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.EndpointVirtualIP>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Endpoint),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Endpoint)obj).VirtualIPs,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Endpoint)obj).VirtualIPs = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VirtualIPs",
                JsonPropertyName = "VirtualIPs",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Endpoint).GetProperty("VirtualIPs", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.EndpointVirtualIP>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            return properties;
        }

        /// <summary>
        /// Writes an Endpoint by handing each nested value to its type's own writer, so the whole
        /// object tree is emitted in one recursive pass. A null Endpoint produces JSON null, and
        /// the properties always appear in the order Spec, Ports, VirtualIPs.
        /// </summary>
        private void EndpointSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.Endpoint value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_Spec);
            // The name is written before EndpointSpecSerializeHandler runs, so that handler must
            // write exactly one JSON value, either an object or null. Writing anything else breaks
            // the enclosing object.
            EndpointSpecSerializeHandler(writer, value.Spec);
            writer.WritePropertyName(PropName_Ports);
            IListPortConfigSerializeHandler(writer, value.Ports);
            writer.WritePropertyName(PropName_VirtualIPs);
            IListEndpointVirtualIPSerializeHandler(writer, value.VirtualIPs);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The first access caches the EndpointIPAMConfig metadata in _EndpointIPAMConfig through
        /// the same ??= lookup used for the other models.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.EndpointIPAMConfig> EndpointIPAMConfig
        {
            get => _EndpointIPAMConfig ??= (JsonTypeInfo<global::Docker.DotNet.Models.EndpointIPAMConfig>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.EndpointIPAMConfig));
        }

        /// <summary>
        /// This builds EndpointIPAMConfig metadata by the same steps as the other Create_ methods.
        /// Its property list comes from EndpointIPAMConfigPropInit, run lazily with the captured
        /// options, and EndpointIPAMConfigSerializeHandler serves as the direct writer.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.EndpointIPAMConfig> Create_EndpointIPAMConfig(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.EndpointIPAMConfig>(options, out JsonTypeInfo<global::Docker.DotNet.Models.EndpointIPAMConfig> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.EndpointIPAMConfig>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.EndpointIPAMConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (JsonSerializerContext _) => EndpointIPAMConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointIPAMConfig).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = EndpointIPAMConfigSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.EndpointIPAMConfig>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // This is stamped whichever branch produced the metadata, as in Create_Driver and
            // Create_Endpoint.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
