/*
 * Supplies System.Text.Json contract metadata and direct-write serialization routines for the
 * Driver, DNSConfig, Endpoint and EndpointIPAMConfig models within a serializer context. Each
 * public metadata property resolves its type's JsonTypeInfo through the context's Options on first
 * read and caches it in a field, so later reads skip the lookup. The Create_ methods build object
 * metadata from a parameterless constructor, a property initializer and a serialize handler, then
 * record this context as the originating resolver. The PropInit methods list properties in the
 * same order in which the SerializeHandler methods write them. The handlers call sibling handlers
 * for nested lists, dictionaries and objects.
 */
#nullable disable annotations

namespace Docker.DotNet
{
    // Each JsonSerializable attribute registers a root type this context must be able to resolve,
    // including arrays, interface collections and dictionaries used as whole request or response
    // bodies.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.15.3008")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(string))]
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
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Driver> Driver
        {
            // The ??= assigns only while the cache field is null, so Options.GetTypeInfo runs once
            // per context instance in the usual case. The cast assumes the options resolve Driver
            // to the generic JsonTypeInfo<Driver>.
            get => _Driver ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Driver>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.Driver));
        }

        // Builds Driver metadata for the given options; either a custom-converter result or a
        // fresh object contract is returned, and both leave with this context as their originating
        // resolver.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Driver> Create_Driver(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this returns true, the metadata it supplies is used as is, and no object
            // contract, property list or fast-path handler is attached here.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.Driver>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Driver> jsonTypeInfo))
            {
                // Assembles an object contract from the values below; the library calls these
                // delegates when it creates instances, needs properties or writes values, not at
                // this point.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.Driver>(options, new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.Driver>
                {
                    // Deserialization creates an empty Driver and then fills it through the
                    // property setters, because no parameterized constructor delegate is given.
                    ObjectCreator = () => new global::Docker.DotNet.Models.Driver(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DriverPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Driver).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = DriverSerializeHandler
                });

                // Null means no type-level number handling override, so the setting from the
                // options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so even metadata produced for a custom converter is tagged as
            // coming from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        // Returns two property descriptors, Name then Options. The array length must equal the
        // number of entries filled, or a null slot would reach the library.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] DriverPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // Describes the string Name property; no converter is given, so the converter for
            // string is taken from the options.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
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
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Driver).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Describes Options as an IDictionary<string, string>, so a key-value JSON object is
            // mapped to and from the interface-typed property.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IDictionary<string, string>>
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
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Driver).GetProperty("Options", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IDictionary<string, string>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // The slot index fixes the position of Options after Name in the metadata-driven
            // property order.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IDictionary<string, string>>(options, info1);

            return properties;
        }

        // Writes a Driver as one JSON object with Name first and Options second, with no
        // per-property ignore checks, so both keys always appear.
        private void DriverSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.Driver value)
        {
            // A null Driver becomes the JSON literal null instead of an object, keeping the output
            // a single valid value.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Writes the key and string value in one call; a null Name is written as JSON null.
            // For example, Name "local" gives "Name":"local".
            writer.WriteString(PropName_Name, value.Name);
            // After a bare property name, the writer expects exactly one value next, so the
            // following call must emit one JSON value even when Options is null.
            writer.WritePropertyName(PropName_Options);
            // The dictionary is delegated to the shared IDictionary<string, string> handler, so
            // all dictionary fields of this type are written the same way.
            IDictionaryStringStringSerializeHandler(writer, value.Options);
            writer.WriteEndObject();
        }

        // Lists the three DNSConfig properties: Nameservers, Search and Options, each an
        // IList<string>. Their order matches DNSConfigSerializeHandler.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] DNSConfigPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // No converter is given, so the list converter for IList<string> is taken from the
            // options.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>>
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
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.DNSConfig).GetProperty("Nameservers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IList<string>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Each CreatePropertyInfo call binds its descriptor to the same options instance that
            // the enclosing object contract uses.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<string>>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>>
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
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.DNSConfig).GetProperty("Search", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IList<string>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<string>>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>>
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
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.DNSConfig).GetProperty("Options", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IList<string>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Options takes the last slot, index 2, which fills the three-element array exactly.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<string>>(options, info2);

            // The returned array is the full property set. A DNSConfig property absent from it is
            // neither read nor written through this metadata.
            return properties;
        }

        // Writes a DNSConfig as an object with three keys in fixed order, and each list value is
        // delegated to the shared IList<string> handler.
        private void DNSConfigSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.DNSConfig value)
        {
            // A null DNSConfig produces JSON null, which lets a containing object write null for a
            // missing nested config.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The name is written first because the list handler emits only a value. Without it,
            // the writer would reject a value placed directly inside an object.
            writer.WritePropertyName(PropName_Nameservers);
            IListStringSerializeHandler(writer, value.Nameservers);
            writer.WritePropertyName(PropName_Search);
            IListStringSerializeHandler(writer, value.Search);
            writer.WritePropertyName(PropName_Options);
            // Options reuses the same list handler as the other two keys, so an empty list and a
            // null list are each written the same way in all three places.
            IListStringSerializeHandler(writer, value.Options);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Endpoint> Endpoint
        {
            // Cached like Driver; the first read resolves through Options and stores the result,
            // and later reads return the stored instance.
            get => _Endpoint ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Endpoint>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.Endpoint));
        }

        // Builds Endpoint metadata in the same way as Create_Driver, with EndpointPropInit
        // supplying properties and EndpointSerializeHandler supplying the direct writer.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Endpoint> Create_Endpoint(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If this returns true, the object contract built below is skipped entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.Endpoint>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Endpoint> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.Endpoint>(options, new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.Endpoint>
                {
                    ObjectCreator = () => new global::Docker.DotNet.Models.Endpoint(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => EndpointPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Endpoint).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = EndpointSerializeHandler
                });

                jsonTypeInfo.NumberHandling = null;
            }

            // Tags the result with this context whichever branch produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        // Lists three Endpoint properties whose types are all resolved through the options: a
        // nested EndpointSpec object, a list of PortConfig and a list of EndpointVirtualIP.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] EndpointPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // Spec is a nested object, so its converter, and therefore its own metadata, is looked
            // up from the options when this descriptor is set up.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.EndpointSpec>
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
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Endpoint).GetProperty("Spec", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Docker.DotNet.Models.EndpointSpec), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.EndpointSpec>(options, info0);

            // Ports maps a JSON array to IList<PortConfig>, with each element handled by
            // PortConfig metadata from the same options.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>>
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
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Endpoint).GetProperty("Ports", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>>(options, info1);

            // VirtualIPs takes the last slot; its element type EndpointVirtualIP is resolved in
            // the same way as PortConfig.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.EndpointVirtualIP>>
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
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Endpoint).GetProperty("VirtualIPs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.EndpointVirtualIP>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.EndpointVirtualIP>>(options, info2);

            // The array order, Spec then Ports then VirtualIPs, is the same order the serialize
            // handler uses.
            return properties;
        }

        // Writes an Endpoint as an object in which each key is followed by a call to the handler
        // for that member's type. Nested nulls are left to those handlers.
        private void EndpointSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.Endpoint value)
        {
            if (value is null)
            {
                // For a null Endpoint only the null literal is written, and the method returns
                // before any object start is emitted.
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_Spec);
            // Delegating to the EndpointSpec handler keeps the nested object on the fast path
            // instead of returning to metadata-driven serialization.
            EndpointSpecSerializeHandler(writer, value.Spec);
            writer.WritePropertyName(PropName_Ports);
            IListPortConfigSerializeHandler(writer, value.Ports);
            writer.WritePropertyName(PropName_VirtualIPs);
            // The object is closed only after the last nested handler returns, so each nested
            // value must be complete by then to keep start and end balanced.
            IListEndpointVirtualIPSerializeHandler(writer, value.VirtualIPs);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointIPAMConfig> EndpointIPAMConfig
        {
            // The cache field starts null, so the first read performs the lookup and later reads
            // reuse the stored metadata.
            get => _EndpointIPAMConfig ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointIPAMConfig>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.EndpointIPAMConfig));
        }

        // Builds EndpointIPAMConfig metadata with a parameterless constructor, a property
        // initializer and a direct serialize handler, following the same steps as the other
        // Create_ methods.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointIPAMConfig> Create_EndpointIPAMConfig(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.EndpointIPAMConfig>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointIPAMConfig> jsonTypeInfo))
            {
                // Only reached when no runtime custom converter metadata was supplied for
                // EndpointIPAMConfig.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.EndpointIPAMConfig>(options, new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.EndpointIPAMConfig>
                {
                    ObjectCreator = () => new global::Docker.DotNet.Models.EndpointIPAMConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => EndpointIPAMConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointIPAMConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = EndpointIPAMConfigSerializeHandler
                });

                // Clears any type-level number handling, so numeric members follow the options'
                // setting.
                jsonTypeInfo.NumberHandling = null;
            }

            // Recorded on both the converter and the object-contract path before the metadata is
            // returned.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
