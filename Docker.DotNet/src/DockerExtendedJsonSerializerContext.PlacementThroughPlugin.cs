/*
 * Supplies System.Text.Json metadata and direct-write serializers for the placement, placement
 * preference, platform and plugin models, so these types can be serialized without
 * reflection-based discovery. Each public type-info property fetches its metadata once through
 * Options and caches it in a backing field. Each Create_ method either takes the converter
 * registered in the options at runtime or builds object metadata from a parameterless constructor,
 * a lazily run property initializer and a serialize handler. The handlers write JSON straight to a
 * Utf8JsonWriter, passing nested lists and objects to the matching handlers elsewhere in this
 * partial class.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;

#nullable disable annotations

namespace Docker.DotNet
{
    #pragma warning disable
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes a Placement as one JSON object with its four members in a fixed order:
        /// Constraints, Preferences, MaxReplicas, Platforms. No member is skipped, so a null list
        /// is still handed to its list handler under its property name.
        /// </summary>
        private void PlacementSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.Placement value)
        {
            // A null Placement becomes the JSON literal null instead of an empty object, and
            // nothing else is written for it.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            
            writer.WriteStartObject();
            // Property names come from the PropName_ fields so the text is not re-encoded on every
            // write.
            writer.WritePropertyName(PropName_Constraints);
            IListStringSerializeHandler(writer, value.Constraints);
            writer.WritePropertyName(PropName_Preferences);
            IListPlacementPreferenceSerializeHandler(writer, value.Preferences);
            writer.WritePropertyName(PropName_MaxReplicas);
            // MaxReplicas is a nullable unsigned 64-bit value, so it goes through JsonSerializer
            // with the NullableUInt64 metadata: a missing value is written as null and a set value
            // as a number, for example 3 as 3.
            JsonSerializer.Serialize(writer, value.MaxReplicas, NullableUInt64);
            writer.WritePropertyName(PropName_Platforms);
            IListSwarmPlatformSerializeHandler(writer, value.Platforms);
            writer.WriteEndObject();
        }

        public JsonTypeInfo<global::Docker.DotNet.Models.PlacementPreference> PlacementPreference
        {
            // Fetches the metadata on first access by asking Options, which resolves the type back
            // through this context, and stores the typed result in _PlacementPreference so later
            // reads skip the lookup.
            get => _PlacementPreference ??= (JsonTypeInfo<global::Docker.DotNet.Models.PlacementPreference>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.PlacementPreference));
            }
        
        /// <summary>
        /// Builds the metadata that Options.GetTypeInfo returns for PlacementPreference.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.PlacementPreference> Create_PlacementPreference(JsonSerializerOptions options)
        {
            // A converter for PlacementPreference registered in the options at runtime takes
            // priority; the object metadata below is built only when there is none.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.PlacementPreference>(options, out JsonTypeInfo<global::Docker.DotNet.Models.PlacementPreference> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Docker.DotNet.Models.PlacementPreference> objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.PlacementPreference>
                {
                    // Instances are created through the parameterless constructor. The property
                    // initializer ignores its argument and uses the captured options, and it runs
                    // only when the property list is first needed.
                    ObjectCreator = () => new global::Docker.DotNet.Models.PlacementPreference(),
                    PropertyMetadataInitializer = _ => PlacementPreferencePropInit(options),
                    ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.PlacementPreference).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, Type.EmptyTypes, modifiers: null),
                    SerializeHandler = PlacementPreferenceSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null means the type sets no number-handling rule of its own, so the options'
                // setting applies to its members.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths, including the runtime-converter path, so the returned metadata is
            // always tied to this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the single Spread property, whose JSON name matches its CLR name exactly, with
        /// a getter and setter that cast the boxed object back to PlacementPreference.
        /// </summary>
        private static JsonPropertyInfo[] PlacementPreferencePropInit(JsonSerializerOptions options)
        {
            // The array length must equal the number of entries filled below; here that is one.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];
            
            JsonPropertyInfoValues<global::Docker.DotNet.Models.SpreadOver> info0 = new JsonPropertyInfoValues<global::Docker.DotNet.Models.SpreadOver>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PlacementPreference),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PlacementPreference)obj).Spread,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PlacementPreference)obj).Spread = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Spread",
                JsonPropertyName = "Spread",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PlacementPreference).GetProperty("Spread", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.SpreadOver), Type.EmptyTypes, null)
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            
            return properties;
        }
        
        /// <summary>
        /// Writes a PlacementPreference as an object holding only Spread, or null when the value
        /// itself is null.
        /// </summary>
        private void PlacementPreferenceSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.PlacementPreference value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_Spread);
            // The SpreadOver value is written by its own handler, so its shape is defined there.
            SpreadOverSerializeHandler(writer, value.Spread);
            writer.WriteEndObject();
        }
        public JsonTypeInfo<global::Docker.DotNet.Models.Platform> Platform
        {
            // Same cache-on-first-use lookup as the other type-info properties, stored in
            // _Platform.
            get => _Platform ??= (JsonTypeInfo<global::Docker.DotNet.Models.Platform>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.Platform));
            }
        
        /// <summary>
        /// Builds Platform metadata the same way as for PlacementPreference: a runtime converter in
        /// the options wins, otherwise object metadata with a parameterless constructor and
        /// PlatformSerializeHandler.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.Platform> Create_Platform(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.Platform>(options, out JsonTypeInfo<global::Docker.DotNet.Models.Platform> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Docker.DotNet.Models.Platform> objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.Platform>
                {
                    ObjectCreator = () => new global::Docker.DotNet.Models.Platform(),
                    PropertyMetadataInitializer = _ => PlatformPropInit(options),
                    ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.Platform).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, Type.EmptyTypes, modifiers: null),
                    SerializeHandler = PlatformSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the five Platform properties. Each JSON name differs from its CLR name: the
        /// names are lower case, and OSVersion and OSFeatures use names that contain a dot.
        /// </summary>
        private static JsonPropertyInfo[] PlatformPropInit(JsonSerializerOptions options)
        {
            // Five slots, filled in order as Architecture, OS, OSVersion, OSFeatures, Variant.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[5];
            
            JsonPropertyInfoValues<string> info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Platform),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Platform)obj).Architecture,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Platform)obj).Architecture = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Architecture",
                JsonPropertyName = "architecture",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Platform).GetProperty("Architecture", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null)
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Architecture is marked as non-nullable for both reading and writing, so when the
            // options respect nullable annotations a null in it is rejected instead of passed
            // through.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            // OS gets the same non-nullable marking as Architecture right after it is created.
            JsonPropertyInfoValues<string> info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Platform),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Platform)obj).OS,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Platform)obj).OS = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "OS",
                JsonPropertyName = "os",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Platform).GetProperty("OS", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            JsonPropertyInfoValues<string> info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Platform),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Platform)obj).OSVersion,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Platform)obj).OSVersion = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "OSVersion",
                JsonPropertyName = "os.version",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Platform).GetProperty("OSVersion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null)
            };
            // OSVersion keeps the default nullability flags, unlike Architecture and OS, so a null
            // there is accepted even when the options respect nullable annotations.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            // OSFeatures is a list of strings with no converter set here, so the converter for
            // IList of string is taken from the options.
            JsonPropertyInfoValues<IList<string>> info3 = new JsonPropertyInfoValues<IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Platform),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Platform)obj).OSFeatures,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Platform)obj).OSFeatures = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "OSFeatures",
                JsonPropertyName = "os.features",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Platform).GetProperty("OSFeatures", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IList<string>), Type.EmptyTypes, null)
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            JsonPropertyInfoValues<string> info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Platform),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Platform)obj).Variant,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Platform)obj).Variant = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Variant",
                JsonPropertyName = "variant",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Platform).GetProperty("Variant", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null)
            };
            // Variant is the last entry and, like OSVersion, keeps the default nullability flags.
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            
            return properties;
        }
        
        /// <summary>
        /// Writes a Platform object with its members in the same order as the property metadata, or
        /// null for a null Platform.
        /// </summary>
        private void PlatformSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.Platform value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            
            writer.WriteStartObject();
            // The three string members (Architecture, OS, Variant) are written as name and value
            // in one call, using the lower-case names.
            writer.WriteString(PropName_architecture, value.Architecture);
            writer.WriteString(PropName_os, value.OS);
            // The dotted JSON name for OSVersion is written through its own EncodedPropName field
            // instead of a PropName_ field.
            writer.WriteString(EncodedPropName_6F732E76657273696F6E, value.OSVersion);
            // OSFeatures needs a separate name and value step because the list is written by the
            // shared IList of string handler.
            writer.WritePropertyName(EncodedPropName_6F732E6665617475726573);
            IListStringSerializeHandler(writer, value.OSFeatures);
            writer.WriteString(PropName_variant, value.Variant);
            writer.WriteEndObject();
        }
        public JsonTypeInfo<global::Docker.DotNet.Models.Plugin> Plugin
        {
            // Caches the Plugin metadata in _Plugin on first access, through the same Options
            // lookup as the other properties.
            get => _Plugin ??= (JsonTypeInfo<global::Docker.DotNet.Models.Plugin>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.Plugin));
            }
        
        /// <summary>
        /// Builds Plugin metadata. A converter registered in the options at runtime is used when
        /// present; otherwise object metadata uses the parameterless constructor, PluginPropInit
        /// run on first need, and PluginSerializeHandler for direct writes.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.Plugin> Create_Plugin(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.Plugin>(options, out JsonTypeInfo<global::Docker.DotNet.Models.Plugin> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Docker.DotNet.Models.Plugin> objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.Plugin>
                {
                    ObjectCreator = () => new global::Docker.DotNet.Models.Plugin(),
                    PropertyMetadataInitializer = _ => PluginPropInit(options),
                    ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.Plugin).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, Type.EmptyTypes, modifiers: null),
                    SerializeHandler = PluginSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // As in the other Create_ methods, the originating resolver is set whichever path
            // produced the metadata.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
    #pragma warning restore
}
