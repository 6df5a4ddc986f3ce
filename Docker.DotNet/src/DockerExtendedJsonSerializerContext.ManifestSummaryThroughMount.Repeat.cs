/*
 * Supplies System.Text.Json source-generated metadata and direct writers for ManifestSummary, its
 * ManifestSummarySize, and Mount as part of a partial serializer context. The PropInit methods
 * build arrays of property descriptors whose getters and setters reach the model properties
 * directly rather than through reflection. The SerializeHandler methods write JSON straight to a
 * Utf8JsonWriter, and nested objects are handed to the sibling handler for their type. The
 * ManifestSummarySize and Mount properties cache the JsonTypeInfo returned by Options.GetTypeInfo.
 * Each Create_ method builds its type info unless a runtime custom converter supplies one, and in
 * both cases it stamps this context as the originating resolver.
 */
namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the seven property descriptors of ManifestSummary in the fixed order ID,
        /// Descriptor, Available, Size, Kind, ImageData and AttestationData. ID, Descriptor, Size
        /// and Kind are marked non-nullable for both get and set. ImageData and AttestationData
        /// keep the default, so they accept null. Available is a bool, so nullability does not
        /// apply to it.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ManifestSummaryPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length must equal the number of slots filled below, indices 0 through 6. A
            // slot left unfilled would remain null inside the metadata.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

            // Each getter and setter uses Unsafe.As to reinterpret the object as ManifestSummary
            // with no type check, so these delegates are only valid when called on ManifestSummary
            // instances. The value! in the setter silences the compiler's nullable warning only
            // and adds no runtime check. Because Converter is null, the converter for string comes
            // from the options.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // AttributeProviderFactory is a delegate, so the reflection lookup of the ID
                // property runs only when something invokes it. The lookup matches on name,
                // binding flags, return type string and an empty index-parameter list.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ManifestSummary),
                Converter = null,
                Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).ID,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).ID = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ID",
                JsonPropertyName = "ID",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ManifestSummary).GetProperty("ID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // CreatePropertyInfo combines the captured values with the options passed in. The
            // options therefore decide naming, converters and other settings not fixed here.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Marking ID non-nullable on get and set has an effect only when the options enforce
            // nullable annotations. In that case, writing a null ID or reading "ID": null fails
            // instead of passing null through.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // Descriptor is a nested model object. With Converter null, its handling is resolved
            // through the options, and the direct writer below delegates it to
            // DescriptorSerializeHandler.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.Descriptor>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ManifestSummary),
                Converter = null,
                Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).Descriptor,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).Descriptor = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Descriptor",
                JsonPropertyName = "Descriptor",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ManifestSummary).GetProperty("Descriptor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.Descriptor), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The same non-nullable get and set flags as ID are applied to Descriptor at index 1.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.Descriptor>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // Available is a value type, so unlike the neighbouring entries it gets no
            // IsGetNullable or IsSetNullable settings after creation.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ManifestSummary),
                Converter = null,
                Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).Available,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).Available = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Available",
                JsonPropertyName = "Available",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ManifestSummary).GetProperty("Available", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info2);

            // Size is typed as ManifestSummarySize. Its own metadata comes from
            // Create_ManifestSummarySize and ManifestSummarySizePropInit further down.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.ManifestSummarySize>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ManifestSummary),
                Converter = null,
                Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).Size,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).Size = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Size",
                JsonPropertyName = "Size",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ManifestSummary).GetProperty("Size", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.ManifestSummarySize), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Size is flagged non-nullable like ID and Descriptor. Under enforced nullable
            // annotations, a JSON null for Size would be rejected.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.ManifestSummarySize>(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            // Kind is a string property handled the same way as ID, including the non-nullable
            // flags that follow.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ManifestSummary),
                Converter = null,
                Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).Kind,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).Kind = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Kind",
                JsonPropertyName = "Kind",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ManifestSummary).GetProperty("Kind", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            // Unlike the earlier reference-type entries, the ImageData setter has no
            // null-forgiving operator. No nullability flags are set after creation, so null is
            // accepted in both directions.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.ImageProperties>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ManifestSummary),
                Converter = null,
                Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).ImageData,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).ImageData = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ImageData",
                JsonPropertyName = "ImageData",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ManifestSummary).GetProperty("ImageData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.ImageProperties), global::System.Array.Empty<global::System.Type>(), null),
            };
            // With no flags set afterwards, ImageData keeps the default nullability.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.ImageProperties>(options, info5);

            // AttestationData mirrors ImageData: its setter has no null-forgiving operator and it
            // receives no non-nullable flags, so null stays permitted.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.AttestationProperties>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ManifestSummary),
                Converter = null,
                Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).AttestationData,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummary>(obj).AttestationData = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AttestationData",
                JsonPropertyName = "AttestationData",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ManifestSummary).GetProperty("AttestationData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.AttestationProperties), global::System.Array.Empty<global::System.Type>(), null),
            };
            // This fills the last slot, index 6, which matches the array length of 7.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.AttestationProperties>(options, info6);

            // The returned array order is the property order the metadata exposes for
            // ManifestSummary.
            return properties;
        }

        /// <summary>
        /// Writes ManifestSummary directly without going through per-property metadata. The
        /// property names come from the PropName_ fields of this context, and nested objects are
        /// handed to the handler for their own type.
        /// </summary>
        private void ManifestSummarySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ManifestSummary? value)
        {
            // A null instance becomes the JSON literal null, so callers writing a nested
            // ManifestSummary need no separate null check.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // There are no ignore conditions, so all seven properties are always written,
            // including defaults. For example, an instance with Available false and ID null
            // produces "ID":null and "Available":false. WriteString emits null for a null string.
            writer.WriteStartObject();
            writer.WriteString(PropName_ID, value.ID);
            // The property name must be written before the nested handler runs, because the
            // handler writes only a value, or null, and needs a pending property name to attach it
            // to.
            writer.WritePropertyName(PropName_Descriptor);
            DescriptorSerializeHandler(writer, value.Descriptor);
            writer.WriteBoolean(PropName_Available, value.Available);
            writer.WritePropertyName(PropName_Size);
            // ManifestSummarySizeSerializeHandler writes null itself when Size is null, giving
            // "Size":null even though the metadata marks Size non-nullable.
            ManifestSummarySizeSerializeHandler(writer, value.Size);
            writer.WriteString(PropName_Kind, value.Kind);
            // ImageData and AttestationData follow the same name-then-value pattern. Their values
            // are written by their own type handlers.
            writer.WritePropertyName(PropName_ImageData);
            ImagePropertiesSerializeHandler(writer, value.ImageData);
            writer.WritePropertyName(PropName_AttestationData);
            AttestationPropertiesSerializeHandler(writer, value.AttestationData);
            writer.WriteEndObject();
        }

        // Runtime type: global::Docker.DotNet.Models.ManifestSummarySize
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ManifestSummarySize> ManifestSummarySize
        {
            // Caches the type info on first access and reuses it afterwards. No lock is taken, so
            // concurrent first accesses may each call GetTypeInfo, and the last assignment is the
            // one kept. The cast assumes the options return the generic JsonTypeInfo for
            // ManifestSummarySize.
            get => _ManifestSummarySize ?? (_ManifestSummarySize = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ManifestSummarySize>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ManifestSummarySize)));
        }

        /// <summary>
        /// Produces the type info for ManifestSummarySize. If
        /// TryGetTypeInfoForRuntimeCustomConverter finds a converter registered in the options,
        /// that result is used and the generated object metadata is skipped.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ManifestSummarySize> Create_ManifestSummarySize(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ManifestSummarySize>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ManifestSummarySize> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.ManifestSummarySize>
                {
                    // Objects are created through the parameterless constructor. The property
                    // initializer closes over options, so it is not static, and it ignores the
                    // argument it receives.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.ManifestSummarySize(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ManifestSummarySizePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ManifestSummarySize).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ManifestSummarySizeSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                // Setting NumberHandling to default leaves number handling to the options rather
                // than fixing it for this type.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.ManifestSummarySize>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            // OriginatingResolver is assigned on both branches, so even converter-backed type info
            // is attributed to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the two long property descriptors of ManifestSummarySize, Content at index 0 and
        /// Total at index 1. Both are value types, so no nullability flags are set.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ManifestSummarySizePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // The Content accessors reinterpret the object as ManifestSummarySize with Unsafe.As,
            // with the same precondition as the ManifestSummary accessors: only instances of that
            // type may be passed.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ManifestSummarySize),
                Converter = null,
                Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummarySize>(obj).Content,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummarySize>(obj).Content = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Content",
                JsonPropertyName = "Content",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ManifestSummarySize).GetProperty("Content", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long>(options, info0);

            // Total is configured identically to Content apart from the property name and the
            // getter and setter target.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ManifestSummarySize),
                Converter = null,
                Getter = static obj => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummarySize>(obj).Total,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.As<global::Docker.DotNet.Models.ManifestSummarySize>(obj).Total = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Total",
                JsonPropertyName = "Total",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ManifestSummarySize).GetProperty("Total", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long>(options, info1);

            return properties;
        }

        /// <summary>
        /// Writes ManifestSummarySize as a two-field object, or as null when the instance is null.
        /// For example, Content 1024 and Total 4096 produce {"Content":1024,"Total":4096}.
        /// </summary>
        private void ManifestSummarySizeSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ManifestSummarySize? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // WriteNumber is used for both fields and writes the long values as JSON numbers, not
            // as strings.
            writer.WriteNumber(PropName_Content, value.Content);
            writer.WriteNumber(PropName_Total, value.Total);
            writer.WriteEndObject();
        }

        // Runtime type: global::Docker.DotNet.Models.Mount
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Mount> Mount
        {
            // Lazily caches the Mount type info in the same way as ManifestSummarySize, including
            // the unlocked first assignment.
            get => _Mount ?? (_Mount = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Mount>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.Mount)));
        }

        /// <summary>
        /// Produces the Mount type info using the same converter-first pattern as
        /// Create_ManifestSummarySize. Property metadata comes from MountPropInit, and direct
        /// writing goes through MountSerializeHandler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Mount> Create_Mount(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.Mount>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Mount> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.Mount>
                {
                    // Mount is created through its parameterless constructor, and the constructor
                    // attribute lookup searches for a constructor with no parameters.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.Mount(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => MountPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Mount).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = MountSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                // This branch runs only when no runtime custom converter for Mount was found.
                // NumberHandling is again left to the options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.Mount>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            // The context is recorded as the resolver on both branches, as it is for
            // ManifestSummarySize.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
