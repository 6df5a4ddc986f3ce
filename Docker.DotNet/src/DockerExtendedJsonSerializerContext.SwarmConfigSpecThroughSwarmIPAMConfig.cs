/*
 * Supplies System.Text.Json contract metadata and direct write routines for three Docker swarm
 * model types: a config spec, a driver, and an IPAM config. Each type has four parts. A public
 * property caches the type info obtained through Options. A Create_ method builds that info unless
 * a runtime custom converter takes over. A PropInit method describes each JSON property with its
 * getter and setter. A serialize handler writes the object straight to a Utf8JsonWriter. The
 * config spec handler calls the driver handler for its Templating value, and both pass their
 * string dictionaries to a shared dictionary handler in the same partial class.
 */
namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#pragma warning disable 0618 // Provide an instance of 'JsonSerializerOptions' to avoid reflection-based default
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.SwarmConfigSpec> SwarmConfigSpec
#pragma warning restore 0618
        {
            // Asks Options for the type info on first access and stores it in the backing field
            // with ??=, so later reads skip the lookup. The cast relies on the resolver returning
            // the generic info for exactly this model type. A null result is not cached, so the
            // lookup would simply run again on the next read.
            get => _SwarmConfigSpec ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.SwarmConfigSpec>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.SwarmConfigSpec));
        }
        
        /// <summary>
        /// Builds the type info for SwarmConfigSpec against the given options. Any
        /// options-dependent value comes from the options argument rather than the context's own
        /// Options, because the caller may resolve with a different options instance.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.SwarmConfigSpec> Create_SwarmConfigSpec(System.Text.Json.JsonSerializerOptions options)
        {
            // When the options carry a custom converter for this type, the helper supplies the
            // info and the object description below is skipped entirely. The method then only
            // stamps OriginatingResolver before returning.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.SwarmConfigSpec>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.SwarmConfigSpec> jsonTypeInfo))
            {
                // Describes the object shape: a parameterless creator for deserialization, lazy
                // property metadata, and the fast write handler. Property lists and reflection
                // lookups are wrapped in lambdas so they run only if the library asks for them.
                System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Docker.DotNet.Models.SwarmConfigSpec> objectInfo = new()
                {
                    ObjectCreator = static () => new Docker.DotNet.Models.SwarmConfigSpec(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SwarmConfigSpecPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Docker.DotNet.Models.SwarmConfigSpec).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, binder: null, System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = SwarmConfigSpecSerializeHandler,
                    PolymorphismOptions = new System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // Turns the description into a JsonTypeInfo bound to these options; no property
                // metadata has been built yet at this point.
                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<Docker.DotNet.Models.SwarmConfigSpec>(options, objectInfo);
                // Null means no number handling override at type level, so the setting from the
                // options applies to numeric members.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set in both branches, so the returned info is marked as coming from this context
            // even when a runtime converter produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns one JsonPropertyInfo per serialized member: Name, Labels, Data and Templating.
        /// Each getter and setter casts the boxed object back to SwarmConfigSpec. The
        /// null-forgiving operators only silence nullable warnings and add no runtime checks, so
        /// null values pass through both ways.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SwarmConfigSpecPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of entries filled below; an unfilled slot would
            // leave a null element in the returned array.
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            // Name is a plain string; JSON and CLR names match, so no renaming is applied and no
            // custom converter is set.
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.SwarmConfigSpec),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.SwarmConfigSpec)obj).Name,
                Setter = static (obj, value) => ((Docker.DotNet.Models.SwarmConfigSpec)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "Name",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.SwarmConfigSpec).GetProperty("Name", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), System.Type.EmptyTypes, modifiers: null),
            };

            // CreatePropertyInfo resolves the string converter from options because Converter is
            // null.
            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Labels is typed as the dictionary interface, so deserialization goes through the
            // converter options provide for IDictionary<string, string>.
            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<System.Collections.Generic.IDictionary<string, string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.SwarmConfigSpec),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.SwarmConfigSpec)obj).Labels!,
                Setter = static (obj, value) => ((Docker.DotNet.Models.SwarmConfigSpec)obj).Labels = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Labels",
                JsonPropertyName = "Labels",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.SwarmConfigSpec).GetProperty("Labels", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, binder: null, typeof(System.Collections.Generic.IDictionary<string, string>), System.Type.EmptyTypes, modifiers: null),
            };

            properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<System.Collections.Generic.IDictionary<string, string>>(options, info1);

            // Data is a byte array; its converter also comes from options, which for
            // System.Text.Json byte arrays means a base64 string by default.
            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.SwarmConfigSpec),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.SwarmConfigSpec)obj).Data!,
                Setter = static (obj, value) => ((Docker.DotNet.Models.SwarmConfigSpec)obj).Data = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Data",
                JsonPropertyName = "Data",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.SwarmConfigSpec).GetProperty("Data", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, binder: null, typeof(byte[]), System.Type.EmptyTypes, modifiers: null),
            };

            properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info2);

            // Templating refers to the nested SwarmDriver type, whose own metadata is resolved
            // through options when this property info is created.
            var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Docker.DotNet.Models.SwarmDriver>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.SwarmConfigSpec),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.SwarmConfigSpec)obj).Templating!,
                Setter = static (obj, value) => ((Docker.DotNet.Models.SwarmConfigSpec)obj).Templating = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Templating",
                JsonPropertyName = "Templating",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.SwarmConfigSpec).GetProperty("Templating", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, binder: null, typeof(Docker.DotNet.Models.SwarmDriver), System.Type.EmptyTypes, modifiers: null),
            };

            properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<Docker.DotNet.Models.SwarmDriver>(options, info3);

            // Order in this array is the order the metadata-driven path uses, and it matches the
            // field order written by the handler below.
            return properties;
        }
        
        /// <summary>
        /// Writes a SwarmConfigSpec without going through property metadata. It writes Name,
        /// Labels, Data and Templating in that order, delegating nested values to their own
        /// handlers. For example, a spec whose Templating is null produces a Templating entry whose
        /// value is null. That happens because the driver handler receives null and takes its own
        /// early exit.
        /// </summary>
        private void SwarmConfigSpecSerializeHandler(System.Text.Json.Utf8JsonWriter writer, Docker.DotNet.Models.SwarmConfigSpec? value)
        {
            // A null instance becomes a JSON null literal instead of an empty object, and nothing
            // else is written.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Every property is written unconditionally; no ignore conditions are checked here, so
            // null members still appear with a null value.
            writer.WriteStartObject();
            // WriteString with a null string writes the property with a JSON null value.
            writer.WriteString(PropName_Name, value.Name);
            // The name is written first and the value separately, because the dictionary helper
            // writes only a value.
            writer.WritePropertyName(PropName_Labels);
            IDictionaryStringStringSerializeHandler(writer, value.Labels);
            writer.WritePropertyName(PropName_Data);
            // The byte array value is handed to a helper of this class rather than written inline.
            WriteByteArrayValue(writer, value.Data);
            writer.WritePropertyName(PropName_Templating);
            // Reuses the driver handler, so a non-null Templating is nested as an object carrying
            // its Name and Options.
            SwarmDriverSerializeHandler(writer, value.Templating);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#pragma warning disable 0618 // Provide an instance of 'JsonSerializerOptions' to avoid reflection-based default
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.SwarmDriver> SwarmDriver
#pragma warning restore 0618
        {
            // Same caching pattern as the config spec property, here for SwarmDriver.
            get => _SwarmDriver ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.SwarmDriver>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.SwarmDriver));
        }
        
        /// <summary>
        /// Builds SwarmDriver type info exactly as Create_SwarmConfigSpec does. The only
        /// differences are the creator, the property list and the write handler, so a change to one
        /// of these methods usually has to be mirrored in the others.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.SwarmDriver> Create_SwarmDriver(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.SwarmDriver>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.SwarmDriver> jsonTypeInfo))
            {
                System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Docker.DotNet.Models.SwarmDriver> objectInfo = new()
                {
                    ObjectCreator = static () => new Docker.DotNet.Models.SwarmDriver(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SwarmDriverPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Docker.DotNet.Models.SwarmDriver).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, binder: null, System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = SwarmDriverSerializeHandler,
                    PolymorphismOptions = new System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<Docker.DotNet.Models.SwarmDriver>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the two driver members, Name and Options; the getter for Name has no
        /// null-forgiving operator, but a null value is still read and written as is.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SwarmDriverPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            // Two slots, one for each info built below.
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.SwarmDriver),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.SwarmDriver)obj).Name,
                Setter = static (obj, value) => ((Docker.DotNet.Models.SwarmDriver)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "Name",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.SwarmDriver).GetProperty("Name", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), System.Type.EmptyTypes, modifiers: null),
            };

            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Options here is the driver's own string dictionary property, not the
            // JsonSerializerOptions parameter of this method.
            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<System.Collections.Generic.IDictionary<string, string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.SwarmDriver),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.SwarmDriver)obj).Options!,
                Setter = static (obj, value) => ((Docker.DotNet.Models.SwarmDriver)obj).Options = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Options",
                JsonPropertyName = "Options",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.SwarmDriver).GetProperty("Options", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, binder: null, typeof(System.Collections.Generic.IDictionary<string, string>), System.Type.EmptyTypes, modifiers: null),
            };

            properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<System.Collections.Generic.IDictionary<string, string>>(options, info1);

            return properties;
        }
        
        /// <summary>
        /// Writes a SwarmDriver as an object with Name and Options. It is also called from the
        /// config spec handler for nested Templating values, so its null branch decides how a
        /// missing driver looks inside a spec.
        /// </summary>
        private void SwarmDriverSerializeHandler(System.Text.Json.Utf8JsonWriter writer, Docker.DotNet.Models.SwarmDriver? value)
        {
            // Null input writes a bare null value; when nested, the property name was already
            // written by the caller, giving a Templating entry whose value is null.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // A null Name is written as a JSON null value by WriteString.
            writer.WriteString(PropName_Name, value.Name);
            writer.WritePropertyName(PropName_Options);
            // The shared dictionary handler writes the value after the property name written just
            // above.
            IDictionaryStringStringSerializeHandler(writer, value.Options);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#pragma warning disable 0618 // Provide an instance of 'JsonSerializerOptions' to avoid reflection-based default
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.SwarmIPAMConfig> SwarmIPAMConfig
#pragma warning restore 0618
        {
            // Same caching pattern, here for SwarmIPAMConfig.
            get => _SwarmIPAMConfig ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.SwarmIPAMConfig>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.SwarmIPAMConfig));
        }
        
        /// <summary>
        /// Builds SwarmIPAMConfig type info along the same steps as the other two Create_ methods,
        /// with its own creator, property list and handler.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.SwarmIPAMConfig> Create_SwarmIPAMConfig(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.SwarmIPAMConfig>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.SwarmIPAMConfig> jsonTypeInfo))
            {
                System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Docker.DotNet.Models.SwarmIPAMConfig> objectInfo = new()
                {
                    ObjectCreator = static () => new Docker.DotNet.Models.SwarmIPAMConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SwarmIPAMConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Docker.DotNet.Models.SwarmIPAMConfig).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, binder: null, System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = SwarmIPAMConfigSerializeHandler,
                    PolymorphismOptions = new System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<Docker.DotNet.Models.SwarmIPAMConfig>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes Subnet, Range and Gateway, all strings, so each property info uses the string
        /// converter from options.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SwarmIPAMConfigPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            // Three slots matching the three infos below.
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // Subnet's getter carries a null-forgiving operator while Range and Gateway do not;
            // this changes only compiler warnings, not what is read.
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.SwarmIPAMConfig),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.SwarmIPAMConfig)obj).Subnet!,
                Setter = static (obj, value) => ((Docker.DotNet.Models.SwarmIPAMConfig)obj).Subnet = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Subnet",
                JsonPropertyName = "Subnet",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.SwarmIPAMConfig).GetProperty("Subnet", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), System.Type.EmptyTypes, modifiers: null),
            };

            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Range uses the same shape as Subnet; its JSON name and CLR name are identical.
            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.SwarmIPAMConfig),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.SwarmIPAMConfig)obj).Range,
                Setter = static (obj, value) => ((Docker.DotNet.Models.SwarmIPAMConfig)obj).Range = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Range",
                JsonPropertyName = "Range",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.SwarmIPAMConfig).GetProperty("Range", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), System.Type.EmptyTypes, modifiers: null),
            };

            properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            // Gateway is the last string member; its index 2 fills the final slot of the array.
            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.SwarmIPAMConfig),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.SwarmIPAMConfig)obj).Gateway,
                Setter = static (obj, value) => ((Docker.DotNet.Models.SwarmIPAMConfig)obj).Gateway = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Gateway",
                JsonPropertyName = "Gateway",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.SwarmIPAMConfig).GetProperty("Gateway", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), System.Type.EmptyTypes, modifiers: null),
            };

            properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            return properties;
        }
        
        /// <summary>
        /// Writes all three strings as flat properties with no nested handlers. For example, an
        /// instance with Subnet set and Range and Gateway left null yields three properties: Subnet
        /// carries its string, and the other two carry JSON null rather than being left out.
        /// </summary>
        private void SwarmIPAMConfigSerializeHandler(System.Text.Json.Utf8JsonWriter writer, Docker.DotNet.Models.SwarmIPAMConfig? value)
        {
            // A null instance writes only a null literal, matching the other handlers.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // No nesting follows, so the object is closed right after the three string writes.
            writer.WriteStartObject();
            // Each WriteString call emits both the property name and its value, unlike the nested
            // properties in the other handlers.
            writer.WriteString(PropName_Subnet, value.Subnet);
            writer.WriteString(PropName_Range, value.Range);
            writer.WriteString(PropName_Gateway, value.Gateway);
            // Closes the object opened above; skipping it would leave the writer expecting more
            // properties.
            writer.WriteEndObject();
        }
    }
}
