/*
 * Supplies System.Text.Json metadata for several Docker model types on a partial serializer
 * context, with property accessors written out ahead of time. Each public property resolves its
 * JsonTypeInfo through Options on first read and keeps it in a backing field. Each Create_ method
 * first tries TryGetTypeInfoForRuntimeCustomConverter and builds metadata only when that returns
 * false: object types get a parameterless constructor, a property-initializer method and a
 * serialize handler, and the enum gets value metadata. The serialize handlers write objects
 * straight to a Utf8JsonWriter and pass nested lists and dictionaries to other handlers on the
 * same context.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the type info for EndpointSpec; the options passed in are captured by the
        /// property initializer, so the property metadata is tied to the same options instance.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.EndpointSpec> Create_EndpointSpec(JsonSerializerOptions options)
        {
            // When the helper returns true, its type info is used unchanged and none of the object
            // metadata below is built for this options instance.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.EndpointSpec>(options, out JsonTypeInfo<global::Docker.DotNet.Models.EndpointSpec>? jsonTypeInfo))
            {
                // Describes EndpointSpec as a plain object: it is built through its parameterless
                // constructor and then filled property by property, since no
                // parameterized-constructor creator is given.
                JsonObjectInfoValues<global::Docker.DotNet.Models.EndpointSpec> objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.EndpointSpec>
                {
                    // Static lambda, so no state is captured; deserialization calls it once for
                    // each JSON object before assigning any properties.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.EndpointSpec(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => EndpointSpecPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSpec).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = EndpointSpecSerializeHandler
                };

                // Combines the creator, initializer and handler above into one object type info
                // bound to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.EndpointSpec>(options, objectInfo);
                // Null means EndpointSpec sets no number handling of its own, so the options'
                // NumberHandling applies to it.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so the info records this context as its source whether it was
            // built here or came from the helper.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns EndpointSpec's two property descriptors in the order "Mode", "Ports"; the array
        /// length must match the number of slots filled below, or a null entry would be left
        /// behind.
        /// </summary>
        private static JsonPropertyInfo[] EndpointSpecPropInit(JsonSerializerOptions options)
        {
            // Fixed size of 2, one slot for each mapped property; adding a property means raising
            // this count and filling the new index.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            // Mode is typed as non-nullable string here, unlike the string? used for the other
            // string properties. The getter and setter cast the boxed object, so they assume the
            // serializer only passes EndpointSpec instances.
            JsonPropertyInfoValues<string> info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EndpointSpec)obj).Mode,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointSpec)obj).Mode = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::Docker.DotNet.Models.EndpointSpec.Mode),
                JsonPropertyName = "Mode",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSpec).GetProperty(nameof(global::Docker.DotNet.Models.EndpointSpec.Mode), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Binds Mode's descriptor to the options. With Converter left null, the options supply
            // the string converter.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Ports is declared as a nullable IList<PortConfig>, so the serializer's general path
            // handles the list and its PortConfig elements through the type info the options
            // resolve for those types.
            JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>?> info1 = new JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EndpointSpec)obj).Ports,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointSpec)obj).Ports = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::Docker.DotNet.Models.EndpointSpec.Ports),
                JsonPropertyName = "Ports",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSpec).GetProperty(nameof(global::Docker.DotNet.Models.EndpointSpec.Ports), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Slot 1 holds Ports. The array order matches the order the serializer sees the
            // properties, but JSON input can give the properties in any order.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>?>(options, info1);

            // The array is handed back to the serializer through PropertyMetadataInitializer,
            // which invokes this method lazily.
            return properties;
        }

        /// <summary>
        /// Writes an EndpointSpec without going through property metadata. Null input becomes a
        /// JSON null. Otherwise the output looks like {"Mode":"x","Ports":[...]}, and a null Mode
        /// gives "Mode":null, because WriteString writes null for a null string.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Using reflection to write properties. Metadata has been previously generated for those types.")]
        private void EndpointSpecSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.EndpointSpec? value)
        {
            // Checked first so that the property reads below never dereference a null
            // EndpointSpec.
            if (value == null)
            {
                // Writes a bare JSON null in whatever position the caller has opened, either a
                // property value or an array element.
                writer.WriteNullValue();
                return;
            }

            // Every WriteStartObject must be balanced by the WriteEndObject at the end. An early
            // exit between them would leave the writer in an invalid state.
            writer.WriteStartObject();
            // PropName_Mode is a field on this context; the writer uses it as the property name
            // before writing the Mode string value.
            writer.WriteString(PropName_Mode, value.Mode);
            // Writing only the name here means the next call must write exactly one JSON value, or
            // the writer would hold a name with no value.
            writer.WritePropertyName(PropName_Ports);
            // Delegates the list, including a null Ports, to the IList<PortConfig> handler on this
            // context, which supplies the value for the name just written.
            IListPortConfigSerializeHandler(writer, value.Ports);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The first read resolves the info through Options.GetTypeInfo, and the cast assumes the
        /// resolver returns the typed JsonTypeInfo&lt;EndpointVirtualIP&gt;.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.EndpointVirtualIP> EndpointVirtualIP
        {
            get
            {
                // Once the field is set, later reads skip the lookup and return the same instance.
                if (_EndpointVirtualIP is not null)
                    return _EndpointVirtualIP;

                // Assigns and returns in one expression. If two threads race here, both get valid
                // info and the field keeps whichever write came last.
                return _EndpointVirtualIP = (JsonTypeInfo<global::Docker.DotNet.Models.EndpointVirtualIP>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.EndpointVirtualIP));

            }
        }

        /// <summary>
        /// Same pattern as Create_EndpointSpec, applied to EndpointVirtualIP, which has two string
        /// properties.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.EndpointVirtualIP> Create_EndpointVirtualIP(JsonSerializerOptions options)
        {
            // A true result skips the object metadata and uses the helper's info as is.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.EndpointVirtualIP>(options, out JsonTypeInfo<global::Docker.DotNet.Models.EndpointVirtualIP>? jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Docker.DotNet.Models.EndpointVirtualIP> objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.EndpointVirtualIP>
                {
                    // Deserialization starts from an empty EndpointVirtualIP and assigns NetworkID
                    // and Addr only when they appear in the JSON.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.EndpointVirtualIP(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => EndpointVirtualIPPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointVirtualIP).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = EndpointVirtualIPSerializeHandler
                };

                // The type info built here is bound to these options; the property array inside it
                // is created only when the serializer first asks for it.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.EndpointVirtualIP>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks this context as the resolver that produced the info, on both the built and the
            // helper branch.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns two descriptors in the order "NetworkID", "Addr", matching the two array slots.
        /// </summary>
        private static JsonPropertyInfo[] EndpointVirtualIPPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            // Both properties are string?, so JSON null is read back as a null string without
            // needing a converter of its own.
            JsonPropertyInfoValues<string?> info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointVirtualIP),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EndpointVirtualIP)obj).NetworkID,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointVirtualIP)obj).NetworkID = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::Docker.DotNet.Models.EndpointVirtualIP.NetworkID),
                JsonPropertyName = "NetworkID",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointVirtualIP).GetProperty(nameof(global::Docker.DotNet.Models.EndpointVirtualIP.NetworkID), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Fills slot 0; leaving a slot unfilled would return a null entry to the serializer.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

            // Same shape as NetworkID; only the property read by the getter, the setter and the
            // reflection lookup changes.
            JsonPropertyInfoValues<string?> info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointVirtualIP),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EndpointVirtualIP)obj).Addr,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointVirtualIP)obj).Addr = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::Docker.DotNet.Models.EndpointVirtualIP.Addr),
                JsonPropertyName = "Addr",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointVirtualIP).GetProperty(nameof(global::Docker.DotNet.Models.EndpointVirtualIP.Addr), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Fills the second and last slot of the array sized 2 above.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);

            return properties;
        }

        /// <summary>
        /// Writes {"NetworkID":...,"Addr":...} in that fixed order, or a bare null for a null
        /// object. A null string value is written as JSON null, not left out.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Using reflection to write properties. Metadata has been previously generated for those types.")]
        private void EndpointVirtualIPSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.EndpointVirtualIP? value)
        {
            // Returning after WriteNullValue keeps the start/end object calls below from running
            // for a null value.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // WriteString writes the name and the value together, so no separate WritePropertyName
            // call is needed for plain strings.
            writer.WriteString(PropName_NetworkID, value.NetworkID);
            // Output order is set by these calls, not by the property array order, so both must be
            // changed if a property is added.
            writer.WriteString(PropName_Addr, value.Addr);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached accessor for EngineDescription metadata; the first read goes through Options, and
        /// later reads reuse the field.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.EngineDescription> EngineDescription
        {
            get
            {
                if (_EngineDescription is not null)
                    return _EngineDescription;

                // The cast to the generic JsonTypeInfo<EngineDescription> depends on the resolver
                // returning info for exactly this type.
                return _EngineDescription = (JsonTypeInfo<global::Docker.DotNet.Models.EngineDescription>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.EngineDescription));

            }
        }

        /// <summary>
        /// Builds EngineDescription metadata. Its properties include a dictionary and a list, so
        /// building it draws on the info for those nested types.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.EngineDescription> Create_EngineDescription(JsonSerializerOptions options)
        {
            // When this returns true, the metadata assembled below is skipped entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.EngineDescription>(options, out JsonTypeInfo<global::Docker.DotNet.Models.EngineDescription>? jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Docker.DotNet.Models.EngineDescription> objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.EngineDescription>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.EngineDescription(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => EngineDescriptionPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EngineDescription).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = EngineDescriptionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.EngineDescription>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] EngineDescriptionPropInit(JsonSerializerOptions options)
        {
            // Three slots: EngineVersion, Labels, Plugins, in that order.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            JsonPropertyInfoValues<string?> info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EngineDescription),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EngineDescription)obj).EngineVersion,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EngineDescription)obj).EngineVersion = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::Docker.DotNet.Models.EngineDescription.EngineVersion),
                JsonPropertyName = "EngineVersion",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EngineDescription).GetProperty(nameof(global::Docker.DotNet.Models.EngineDescription.EngineVersion), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

            // Labels maps string keys to string values. On the general path each entry is read and
            // written through the options' dictionary handling.
            JsonPropertyInfoValues<global::System.Collections.Generic.IDictionary<string, string>?> info1 = new JsonPropertyInfoValues<global::System.Collections.Generic.IDictionary<string, string>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EngineDescription),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EngineDescription)obj).Labels,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EngineDescription)obj).Labels = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::Docker.DotNet.Models.EngineDescription.Labels),
                JsonPropertyName = "Labels",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EngineDescription).GetProperty(nameof(global::Docker.DotNet.Models.EngineDescription.Labels), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IDictionary<string, string>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Slot 1 binds Labels; a nullable dictionary lets a JSON null or a missing property
            // leave it null.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IDictionary<string, string>?>(options, info1);

            // Plugins is a nullable list of PluginDescription, so each element is handled by that
            // type's own metadata on the general path.
            JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginDescription>?> info2 = new JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginDescription>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EngineDescription),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EngineDescription)obj).Plugins,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EngineDescription)obj).Plugins = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::Docker.DotNet.Models.EngineDescription.Plugins),
                JsonPropertyName = "Plugins",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EngineDescription).GetProperty(nameof(global::Docker.DotNet.Models.EngineDescription.Plugins), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginDescription>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Fills the last slot; the array sized 3 is now complete.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginDescription>?>(options, info2);

            return properties;
        }

        /// <summary>
        /// Writes EngineVersion as a string, then hands Labels and Plugins to the dictionary and
        /// list handlers on this context, each after its property name.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Using reflection to write properties. Metadata has been previously generated for those types.")]
        private void EngineDescriptionSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.EngineDescription? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Opens the object; the three properties follow in the fixed order EngineVersion,
            // Labels, Plugins.
            writer.WriteStartObject();
            writer.WriteString(PropName_EngineVersion, value.EngineVersion);
            // Writing the name alone leaves the writer waiting for one value, which the dictionary
            // handler on the next line writes.
            writer.WritePropertyName(PropName_Labels);
            // Receives Labels even when it is null, so the null case is left to the dictionary
            // handler.
            IDictionaryStringStringSerializeHandler(writer, value.Labels);
            // Same name-then-value split as Labels, this time for the plugin list.
            writer.WritePropertyName(PropName_Plugins);
            // Must write exactly one JSON value, either an array or null, before WriteEndObject
            // closes the object.
            IListPluginDescriptionSerializeHandler(writer, value.Plugins);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached accessor for the FileSystemChangeKind enum metadata; it resolves through Options
        /// only on the first read.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.FileSystemChangeKind> FileSystemChangeKind
        {
            get
            {
                if (_FileSystemChangeKind is not null)
                    return _FileSystemChangeKind;

                // The first read stores the resolved info, and later reads return it directly.
                return _FileSystemChangeKind = (JsonTypeInfo<global::Docker.DotNet.Models.FileSystemChangeKind>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.FileSystemChangeKind));

            }
        }

        /// <summary>
        /// Enums get value metadata with a single converter instead of object metadata with
        /// properties.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.FileSystemChangeKind> Create_FileSystemChangeKind(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.FileSystemChangeKind>(options, out JsonTypeInfo<global::Docker.DotNet.Models.FileSystemChangeKind>? jsonTypeInfo))
            {
                // Uses the library's default enum converter, which writes the enum's underlying
                // numeric value unless the helper above supplied a different type info.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Docker.DotNet.Models.FileSystemChangeKind>(options, JsonMetadataServices.GetEnumConverter<global::Docker.DotNet.Models.FileSystemChangeKind>(options));
            }

            // Marks this context as the source on both branches, the same as for the object types.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Cached accessor for GenericResource metadata, following the same first-read lookup and
        /// store as the other accessors.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.GenericResource> GenericResource
        {
            get
            {
                if (_GenericResource is not null)
                    return _GenericResource;

                // The cast assumes the info resolved for GenericResource is its typed
                // JsonTypeInfo.
                return _GenericResource = (JsonTypeInfo<global::Docker.DotNet.Models.GenericResource>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.GenericResource));

            }
        }

        /// <summary>
        /// Builds GenericResource object metadata with the same steps as the other object types,
        /// using GenericResourcePropInit and GenericResourceSerializeHandler.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.GenericResource> Create_GenericResource(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.GenericResource>(options, out JsonTypeInfo<global::Docker.DotNet.Models.GenericResource>? jsonTypeInfo))
            {
                // A parameterless creator plus a property initializer means deserialization builds
                // the object first and then sets its properties one by one.
                JsonObjectInfoValues<global::Docker.DotNet.Models.GenericResource> objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.GenericResource>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.GenericResource(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GenericResourcePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.GenericResource).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = GenericResourceSerializeHandler
                };

                // The property array is built lazily through the initializer, not while this info
                // is created.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.GenericResource>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Set after either branch, so the info always names this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
