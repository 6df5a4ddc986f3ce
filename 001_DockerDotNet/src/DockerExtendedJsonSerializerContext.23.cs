namespace Docker.DotNet
{
    using System;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds the property metadata for Placement. The array length must equal the number of
        /// entries filled in below; a slot left unfilled stays null. Keep the order in step with
        /// PlacementSerializeHandler so reflection-based and fast-path output list members alike.
        /// </summary>
        private static JsonPropertyInfo[] PlacementPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[4];

            var info0 = new JsonPropertyInfoValues<IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.Placement),
                Converter = null,
                Getter = static (object obj) => ((Docker.DotNet.Models.Placement)obj).Constraints,
                Setter = static (object obj, IList<string> value) => ((Docker.DotNet.Models.Placement)obj).Constraints = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Constraints",
                JsonPropertyName = "Constraints",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.Placement).GetProperty("Constraints", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IList<string>), Type.EmptyTypes, null),
            };
            // Converter and NumberHandling are null, so the converter and number handling for
            // IList<string> come from the options passed in.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<IList<string>>(options, info0);

            var info1 = new JsonPropertyInfoValues<IList<Models.PlacementPreference>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.Placement),
                Converter = null,
                Getter = static (object obj) => ((Docker.DotNet.Models.Placement)obj).Preferences,
                Setter = static (object obj, IList<Models.PlacementPreference> value) => ((Docker.DotNet.Models.Placement)obj).Preferences = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Preferences",
                JsonPropertyName = "Preferences",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.Placement).GetProperty("Preferences", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IList<Models.PlacementPreference>), Type.EmptyTypes, null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<IList<Models.PlacementPreference>>(options, info1);

            // MaxReplicas is nullable, so an absent or JSON null value reads as null rather than
            // 0. Any present number must fit in an unsigned 64-bit value.
            var info2 = new JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.Placement),
                Converter = null,
                Getter = static (object obj) => ((Docker.DotNet.Models.Placement)obj).MaxReplicas,
                Setter = static (object obj, ulong? value) => ((Docker.DotNet.Models.Placement)obj).MaxReplicas = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MaxReplicas",
                JsonPropertyName = "MaxReplicas",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.Placement).GetProperty("MaxReplicas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), Type.EmptyTypes, null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info2);

            var info3 = new JsonPropertyInfoValues<IList<Models.SwarmPlatform>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.Placement),
                Converter = null,
                Getter = static (object obj) => ((Docker.DotNet.Models.Placement)obj).Platforms,
                Setter = static (object obj, IList<Models.SwarmPlatform> value) => ((Docker.DotNet.Models.Placement)obj).Platforms = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Platforms",
                JsonPropertyName = "Platforms",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.Placement).GetProperty("Platforms", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IList<Models.SwarmPlatform>), Type.EmptyTypes, null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<IList<Models.SwarmPlatform>>(options, info3);

            return properties;
        }

        /// <summary>
        /// Fast-path writer for Placement. It writes all four members on every call, in a fixed
        /// order, and checks no ignore conditions, so null members still appear in the output.
        /// </summary>
        private void PlacementSerializeHandler(Utf8JsonWriter writer, Docker.DotNet.Models.Placement? value)
        {
            // A null Placement becomes a JSON null rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WritePropertyName(PropName_Constraints);
            IListStringSerializeHandler(writer, value.Constraints);

            writer.WritePropertyName(PropName_Preferences);
            IListPlacementPreferenceSerializeHandler(writer, value.Preferences);

            // Goes through the serializer with the ulong? metadata, so a null MaxReplicas is
            // written as JSON null and a value such as 3 as the number 3.
            writer.WritePropertyName(PropName_MaxReplicas);
            JsonSerializer.Serialize(writer, value.MaxReplicas, NullableUInt64);

            writer.WritePropertyName(PropName_Platforms);
            IListSwarmPlatformSerializeHandler(writer, value.Platforms);

            writer.WriteEndObject();
        }
        /// <summary>
        /// Resolves through Options rather than calling Create_PlacementPreference directly, so a
        /// converter configured on the options can take precedence. The result is cached after the
        /// first access.
        /// </summary>
        public JsonTypeInfo<Docker.DotNet.Models.PlacementPreference> PlacementPreference
        {
            get => _PlacementPreference ??= (JsonTypeInfo<Docker.DotNet.Models.PlacementPreference>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.PlacementPreference));
        }

        /// <summary>
        /// Uses generated metadata only when no runtime custom converter applies to the type. The
        /// converter's type info is returned as is, without a NumberHandling override.
        /// </summary>
        private JsonTypeInfo<Docker.DotNet.Models.PlacementPreference> Create_PlacementPreference(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.PlacementPreference>(options, out JsonTypeInfo<Docker.DotNet.Models.PlacementPreference> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<Docker.DotNet.Models.PlacementPreference>
                {
                    ObjectCreator = static () => new Docker.DotNet.Models.PlacementPreference(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PlacementPreferencePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Docker.DotNet.Models.PlacementPreference).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, Type.EmptyTypes),
                    SerializeHandler = PlacementPreferenceSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = default(global::System.Text.Json.Serialization.JsonTypeClassifierFactory),
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<Docker.DotNet.Models.PlacementPreference>(options, objectInfo);
                // Null leaves number handling to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set in both branches so the type info records this context as its source, even when
            // a custom converter supplied it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// PlacementPreference has a single member, Spread, so the array holds exactly one entry.
        /// </summary>
        private static JsonPropertyInfo[] PlacementPreferencePropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[1];

            var info0 = new JsonPropertyInfoValues<Models.SpreadOver>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.PlacementPreference),
                Converter = null,
                Getter = static (object obj) => ((Docker.DotNet.Models.PlacementPreference)obj).Spread,
                Setter = static (object obj, Models.SpreadOver value) => ((Docker.DotNet.Models.PlacementPreference)obj).Spread = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Spread",
                JsonPropertyName = "Spread",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.PlacementPreference).GetProperty("Spread", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(Models.SpreadOver), Type.EmptyTypes, null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<Models.SpreadOver>(options, info0);

            return properties;
        }

        /// <summary>
        /// A null preference becomes JSON null. Otherwise Spread is always written, even when it is
        /// null, and is handed to the SpreadOver handler.
        /// </summary>
        private void PlacementPreferenceSerializeHandler(Utf8JsonWriter writer, Docker.DotNet.Models.PlacementPreference? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WritePropertyName(PropName_Spread);
            SpreadOverSerializeHandler(writer, value.Spread);

            writer.WriteEndObject();
        }
        public JsonTypeInfo<Docker.DotNet.Models.Platform> Platform
        {
            get => _Platform ??= (JsonTypeInfo<Docker.DotNet.Models.Platform>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.Platform));
        }

        /// <summary>
        /// Follows the same pattern as Create_PlacementPreference: a runtime custom converter wins,
        /// and OriginatingResolver is set in both branches.
        /// </summary>
        private JsonTypeInfo<Docker.DotNet.Models.Platform> Create_Platform(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.Platform>(options, out JsonTypeInfo<Docker.DotNet.Models.Platform> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<Docker.DotNet.Models.Platform>
                {
                    ObjectCreator = static () => new Docker.DotNet.Models.Platform(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PlatformPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Docker.DotNet.Models.Platform).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, Type.EmptyTypes),
                    SerializeHandler = PlatformSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = default(global::System.Text.Json.Serialization.JsonTypeClassifierFactory),
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<Docker.DotNet.Models.Platform>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Platform's wire names differ from its C# names: lowercase, and dotted for the OS version
        /// and features. PropertyName is the C# member, while JsonPropertyName is what is read and
        /// written.
        /// </summary>
        private static JsonPropertyInfo[] PlatformPropInit(JsonSerializerOptions options)
        {
            // Five members; this length must match the entries filled in below.
            var properties = new JsonPropertyInfo[5];

            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.Platform),
                Converter = null,
                Getter = static (object obj) => ((Docker.DotNet.Models.Platform)obj).Architecture,
                Setter = static (object obj, string value) => ((Docker.DotNet.Models.Platform)obj).Architecture = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Architecture",
                JsonPropertyName = "architecture",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.Platform).GetProperty("Architecture", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Architecture and OS are marked non-nullable for both get and set. When the options
            // respect nullable annotations, a null in either is rejected. OSVersion, OSFeatures
            // and Variant keep the default and accept null.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.Platform),
                Converter = null,
                Getter = static (object obj) => ((Docker.DotNet.Models.Platform)obj).OS,
                Setter = static (object obj, string value) => ((Docker.DotNet.Models.Platform)obj).OS = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OS",
                JsonPropertyName = "os",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.Platform).GetProperty("OS", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.Platform),
                Converter = null,
                Getter = static (object obj) => ((Docker.DotNet.Models.Platform)obj).OSVersion,
                Setter = static (object obj, string value) => ((Docker.DotNet.Models.Platform)obj).OSVersion = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OSVersion",
                JsonPropertyName = "os.version",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.Platform).GetProperty("OSVersion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            var info3 = new JsonPropertyInfoValues<IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.Platform),
                Converter = null,
                Getter = static (object obj) => ((Docker.DotNet.Models.Platform)obj).OSFeatures,
                Setter = static (object obj, IList<string> value) => ((Docker.DotNet.Models.Platform)obj).OSFeatures = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OSFeatures",
                JsonPropertyName = "os.features",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.Platform).GetProperty("OSFeatures", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IList<string>), Type.EmptyTypes, null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<IList<string>>(options, info3);

            var info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.Platform),
                Converter = null,
                Getter = static (object obj) => ((Docker.DotNet.Models.Platform)obj).Variant,
                Setter = static (object obj, string value) => ((Docker.DotNet.Models.Platform)obj).Variant = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Variant",
                JsonPropertyName = "variant",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.Platform).GetProperty("Variant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

            return properties;
        }

        /// <summary>
        /// Fast-path writer for Platform. All five members are written in the order declared in
        /// PlatformPropInit, with no ignore checks. This writer does not itself check the
        /// non-nullable marks on Architecture and OS.
        /// </summary>
        private void PlatformSerializeHandler(Utf8JsonWriter writer, Docker.DotNet.Models.Platform? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Utf8JsonWriter.WriteString writes a JSON null when the string value is null, so a
            // missing Architecture still produces the key.
            writer.WriteString(PropName_architecture, value.Architecture);

            writer.WriteString(PropName_os, value.OS);

            // The name here comes from a precomputed encoded field rather than a PropName_ field.
            // It must match the JsonPropertyName declared for OSVersion in PlatformPropInit, or
            // written output will not read back into OSVersion.
            writer.WriteString(EncodedPropName_6F732E76657273696F6E, value.OSVersion);

            // Like the OSVersion name, this one must match the JsonPropertyName declared for
            // OSFeatures. The list itself is delegated to the shared IList<string> handler, which
            // Placement.Constraints also uses.
            writer.WritePropertyName(EncodedPropName_6F732E6665617475726573);
            IListStringSerializeHandler(writer, value.OSFeatures);

            writer.WriteString(PropName_variant, value.Variant);

            writer.WriteEndObject();
        }
        /// <summary>
        /// Resolved lazily through Options and cached after the first access, like the other type
        /// info accessors.
        /// </summary>
        public JsonTypeInfo<Docker.DotNet.Models.Plugin> Plugin
        {
            get => _Plugin ??= (JsonTypeInfo<Docker.DotNet.Models.Plugin>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.Plugin));
        }
    }
}
