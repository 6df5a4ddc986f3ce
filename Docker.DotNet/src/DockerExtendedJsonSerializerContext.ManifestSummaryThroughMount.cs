/*
 * Supplies System.Text.Json metadata and direct writers for three Docker model types:
 * ManifestSummary, its nested ManifestSummarySize, and Mount. The PropInit methods build property
 * descriptors whose getter and setter delegates let the library read and write each property
 * without reflection. The SerializeHandler methods write an object straight to a Utf8JsonWriter
 * and pass nested objects to sibling handlers such as DescriptorSerializeHandler. Create_ methods
 * combine both pieces into a JsonTypeInfo unless a runtime custom converter is registered, and the
 * public properties fetch that type info once through Options and cache it in a backing field.
 */
namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns one descriptor per ManifestSummary property, in the fixed order ID, Descriptor,
        /// Available, Size, Kind, ImageData, AttestationData. Every JSON name equals the CLR
        /// property name, so no renaming happens here. No descriptor sets a converter, an ignore
        /// condition or number handling, so each falls back to what the options supply. The getters
        /// and setters use Unsafe.As, which skips the type check, so they depend on the library
        /// passing only ManifestSummary instances.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ManifestSummaryPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length 7 must equal the number of descriptors filled in below; adding a property
            // without raising it throws IndexOutOfRangeException at the new index.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

            // Describes the ID string property; the AttributeProviderFactory lets attributes on
            // the real property be looked up by reflection only when they are asked for.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ManifestSummary),
                Converter = null,
                Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).ID,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).ID = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ID",
                JsonPropertyName = "ID",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ManifestSummary).GetProperty("ID", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Marking both directions as not nullable lets the library reject a null ID when the
            // options are set to respect nullable annotations; otherwise the flags have no effect.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.Descriptor?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ManifestSummary),
                Converter = null,
                Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).Descriptor,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).Descriptor = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Descriptor",
                JsonPropertyName = "Descriptor",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ManifestSummary).GetProperty("Descriptor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Docker.DotNet.Models.Descriptor), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Descriptor gets the same non-nullable flags as ID, so a JSON null for it is treated
            // the same way.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ManifestSummary),
                Converter = null,
                Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).Available,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).Available = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Available",
                JsonPropertyName = "Available",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ManifestSummary).GetProperty("Available", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(bool), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Available is a bool, a value type, so it cannot be null and needs no nullability
            // flags.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.ManifestSummarySize?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ManifestSummary),
                Converter = null,
                Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).Size,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).Size = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Size",
                JsonPropertyName = "Size",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ManifestSummary).GetProperty("Size", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Docker.DotNet.Models.ManifestSummarySize), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            // Size is flagged non-nullable like ID and Descriptor.
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ManifestSummary),
                Converter = null,
                Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).Kind,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).Kind = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Kind",
                JsonPropertyName = "Kind",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ManifestSummary).GetProperty("Kind", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            // Kind receives the same non-nullable flags.
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.ImageProperties?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ManifestSummary),
                Converter = null,
                Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).ImageData,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).ImageData = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ImageData",
                JsonPropertyName = "ImageData",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ManifestSummary).GetProperty("ImageData", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Docker.DotNet.Models.ImageProperties), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // ImageData sets no nullability flags, so it keeps the library default and a JSON null
            // is accepted for it.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.AttestationProperties?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ManifestSummary),
                Converter = null,
                Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).AttestationData,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).AttestationData = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AttestationData",
                JsonPropertyName = "AttestationData",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ManifestSummary).GetProperty("AttestationData", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Docker.DotNet.Models.AttestationProperties), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // AttestationData also keeps the default nullability, like ImageData.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);

            return properties;
        }

        /// <summary>
        /// Writes the object directly without going through the property descriptors, emitting all
        /// seven properties in a fixed order. For example, ID "a", Available true and a Size of
        /// Content 10 and Total 25 start the output as
        /// {"ID":"a","Descriptor":…,"Available":true,"Size":{"Content":10,"Total":25},…}. The
        /// method reads nothing from the options, so property order and names here must be kept in
        /// step with ManifestSummaryPropInit by hand.
        /// </summary>
        private void ManifestSummarySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ManifestSummary? value)
        {
            // A null object becomes a JSON null value instead of an empty object. The caller
            // writing the property name depends on this method always emitting exactly one value.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The PropName_ fields are pre-encoded names, so no escaping happens per call.
            // WriteString with a null string writes a JSON null for ID.
            writer.WriteString(PropName_ID, value.ID);
            // The property name is written first and the nested handler supplies the value.
            // DescriptorSerializeHandler must write exactly one JSON value, a null included, or
            // the writer's state is broken.
            writer.WritePropertyName(PropName_Descriptor);
            DescriptorSerializeHandler(writer, value.Descriptor);
            // The bool goes out as a bare true or false literal.
            writer.WriteBoolean(PropName_Available, value.Available);
            writer.WritePropertyName(PropName_Size);
            // A null Size is written as "Size":null through the null branch of
            // ManifestSummarySizeSerializeHandler.
            ManifestSummarySizeSerializeHandler(writer, value.Size);
            // Kind follows the same rule as ID, so a null string becomes a JSON null.
            writer.WriteString(PropName_Kind, value.Kind);
            writer.WritePropertyName(PropName_ImageData);
            // ImageData and AttestationData are written by sibling handlers. Each of them receives
            // whatever value the property holds, null included.
            ImagePropertiesSerializeHandler(writer, value.ImageData);
            writer.WritePropertyName(PropName_AttestationData);
            AttestationPropertiesSerializeHandler(writer, value.AttestationData);

            // Ends the object opened above. Every path after WriteStartObject reaches this line,
            // so the braces always balance.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Fetches the type info through Options on first use and caches it in the backing field.
        /// The check and the assignment are not atomic, so two threads can both fetch it. Either
        /// result is usable because both come from the same options.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ManifestSummarySize> ManifestSummarySize
        {
            get => _ManifestSummarySize ?? (_ManifestSummarySize = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ManifestSummarySize>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ManifestSummarySize)));
        }

        /// <summary>
        /// Builds the ManifestSummarySize type info. A runtime converter takes precedence over the
        /// object metadata described here.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ManifestSummarySize> Create_ManifestSummarySize(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the options hold a custom converter for ManifestSummarySize, this yields a type
            // info wrapping that converter, and the whole metadata block is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ManifestSummarySize>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ManifestSummarySize> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.ManifestSummarySize>
                {
                    // Reading JSON creates the object with the parameterless constructor first,
                    // then assigns Content and Total through the property setters.
                    ObjectCreator = () => new global::Docker.DotNet.Models.ManifestSummarySize(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ManifestSummarySizePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.ManifestSummarySize).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ManifestSummarySizeSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.ManifestSummarySize>(options, objectInfo);
                // A null NumberHandling leaves number handling to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // The resolver is recorded on both branches, so a converter-backed type info is also
            // tied to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the two long properties, Content and Total, in that order. Both use the
        /// library's default converter for long.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ManifestSummarySizePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length 2 must match the two descriptors created below.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ManifestSummarySize),
                Converter = null,
                Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummarySize>(obj).Content,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummarySize>(obj).Content = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Content",
                JsonPropertyName = "Content",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ManifestSummarySize).GetProperty("Content", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(long), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Content is a long, a value type, so no nullability flags are set.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ManifestSummarySize),
                Converter = null,
                Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummarySize>(obj).Total,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummarySize>(obj).Total = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Total",
                JsonPropertyName = "Total",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ManifestSummarySize).GetProperty("Total", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(long), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        /// <summary>
        /// Writes a size object directly. For example, Content 10 and Total 25 produce
        /// {"Content":10,"Total":25}, and a null size produces null.
        /// </summary>
        private void ManifestSummarySizeSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ManifestSummarySize? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Both longs are written as plain JSON numbers; this writer never quotes them,
            // whatever number handling the options request.
            writer.WriteNumber(PropName_Content, value.Content);
            writer.WriteNumber(PropName_Total, value.Total);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Follows the same pattern as Create_ManifestSummarySize for Mount: a registered runtime
        /// converter wins; otherwise an object type info is built from the parameterless
        /// constructor, MountPropInit and MountSerializeHandler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Mount> Create_Mount(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.Mount>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Mount> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.Mount>
                {
                    // Deserialization needs Mount to have an accessible parameterless constructor,
                    // because objects are created before their properties are set.
                    ObjectCreator = () => new global::Docker.DotNet.Models.Mount(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => MountPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.Mount).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = MountSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.Mount>(options, objectInfo);
                // Number handling is left to the options, as it is for ManifestSummarySize.
                jsonTypeInfo.NumberHandling = null;
            }

            // Tags the result with this context on both paths before returning it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Caches the Mount type info on first access in the same way as ManifestSummarySize, and
        /// can fetch it twice under concurrent first use.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Mount> Mount
        {
            get => _Mount ?? (_Mount = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Mount>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.Mount)));
        }
    }
}
