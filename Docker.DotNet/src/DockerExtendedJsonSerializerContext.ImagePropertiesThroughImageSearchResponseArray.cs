/*
 * Supplies System.Text.Json metadata and direct writers for ImageProperties, ImagePropertiesSize,
 * ImageSearchResponse and ImageSearchResponse arrays, so these models can be read and written
 * through this context. Each public JsonTypeInfo property asks Options for the metadata on first
 * use and caches it in a backing field. Each Create_ method either takes the info for a converter
 * registered in the options or builds object or array info. That info combines a constructor
 * delegate, a PropInit array of per-property getters, setters and JSON names, and a
 * SerializeHandler. The handlers write JSON straight to a Utf8JsonWriter and call one another for
 * nested values, so their property names must stay in step with the PropInit names.
 */
namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : System.Text.Json.Serialization.JsonSerializerContext
    {
        /// <summary>
        /// Builds the four property descriptors of ImageProperties. The library takes them in this
        /// array order, and reading uses them to match JSON names and assign values through the
        /// setters.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ImagePropertiesPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of descriptors filled in below; any slot left unset
            // would be a null entry in the property list.
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            // Converter is null, so the converter for Platform comes from the options at resolve
            // time. No ignore condition or number handling is set here, so the option-level
            // defaults apply.
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.Platform>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ImageProperties),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ImageProperties)obj).Platform,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ImageProperties)obj).Platform = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Platform",
                JsonPropertyName = "Platform",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageProperties).GetProperty("Platform", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Docker.DotNet.Models.Platform), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Property names are case-sensitive unless the options say otherwise, so a JSON key of
            // "platform" would not bind here by default.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.Platform>(options, info0);
            // These two flags mark Platform as non-nullable by its annotation. They only take
            // effect when the options respect nullable annotations; in that case a null read or
            // written for it is rejected.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.Identity>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ImageProperties),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ImageProperties)obj).Identity,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ImageProperties)obj).Identity = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Identity",
                JsonPropertyName = "Identity",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageProperties).GetProperty("Identity", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Docker.DotNet.Models.Identity), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Unlike Platform, Identity gets no nullability flags, so a null value passes even
            // when the options respect nullable annotations.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.Identity>(options, info1);

            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.ImagePropertiesSize>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ImageProperties),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ImageProperties)obj).Size,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ImageProperties)obj).Size = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Size",
                JsonPropertyName = "Size",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageProperties).GetProperty("Size", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Docker.DotNet.Models.ImagePropertiesSize), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.ImagePropertiesSize>(options, info2);
            // Size is treated like Platform: annotated as non-nullable in both directions.
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            // The declared type is the IList<string> interface; when reading, the library fills
            // such a property with a List<string> instance.
            var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ImageProperties),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ImageProperties)obj).Containers,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ImageProperties)obj).Containers = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Containers",
                JsonPropertyName = "Containers",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageProperties).GetProperty("Containers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IList<string>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Containers is left with default nullability, so a JSON null or a missing list both
            // leave the property null.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<string>>(options, info3);

            return properties;
        }

        /// <summary>
        /// Writes ImageProperties as an object with all four keys in a fixed order: Platform,
        /// Identity, Size, Containers. No property is skipped for being null or default, because no
        /// ignore checks are made. The library may use this handler directly instead of walking the
        /// descriptors above, so the key names must match theirs.
        /// </summary>
        private void ImagePropertiesSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ImageProperties? value)
        {
            // A null instance becomes a JSON null rather than an empty object, and nothing else is
            // written.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Each nested value is handed to its own type's handler, which decides how a null
            // nested value is written.
            writer.WritePropertyName(PropName_Platform);
            this.PlatformSerializeHandler(writer, value.Platform);
            writer.WritePropertyName(PropName_Identity);
            this.IdentitySerializeHandler(writer, value.Identity);
            writer.WritePropertyName(PropName_Size);
            this.ImagePropertiesSizeSerializeHandler(writer, value.Size);
            // The Containers list is written through the string-list handler, so its layout is
            // decided there and not here.
            writer.WritePropertyName(PropName_Containers);
            this.IListStringSerializeHandler(writer, value.Containers);

            writer.WriteEndObject();
        }

        /// <summary>
        /// On first access the metadata is fetched from Options and stored in _ImagePropertiesSize;
        /// later accesses return the cached instance. The cast only succeeds if the options resolve
        /// this type to a JsonTypeInfo of the same generic type.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImagePropertiesSize> ImagePropertiesSize => _ImagePropertiesSize ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImagePropertiesSize>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ImagePropertiesSize));

        /// <summary>
        /// Builds ImagePropertiesSize metadata. If the options carry a converter that handles this
        /// type, the info for that converter is used and the object metadata below is never built.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImagePropertiesSize> Create_ImagePropertiesSize(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ImagePropertiesSize>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImagePropertiesSize> jsonTypeInfo))
            {
                var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.ImagePropertiesSize>
                {
                    // The parameterless constructor creates the instance before any property is
                    // read from JSON. The property initializer ignores its argument and uses the
                    // captured options, so descriptors are built lazily with the same options as
                    // the type info.
                    ObjectCreator = () => new global::Docker.DotNet.Models.ImagePropertiesSize(),
                    PropertyMetadataInitializer = _ => ImagePropertiesSizePropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImagePropertiesSize).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = this.ImagePropertiesSizeSerializeHandler,
                };

                // The serialize handler registered here is what lets the library bypass
                // per-property metadata when writing, as long as the options allow the fast path.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.ImagePropertiesSize>(options, objectInfo);
                // A null number handling means the setting from the options applies to this type.
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }

            // This runs in both branches, so the returned info is tied to this context even when
            // it came from a custom converter.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// ImagePropertiesSize has one described property, Unpacked, stored as a long; a JSON
        /// number outside the long range fails to read.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ImagePropertiesSizePropInit(System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ImagePropertiesSize),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ImagePropertiesSize)obj).Unpacked,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ImagePropertiesSize)obj).Unpacked = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Unpacked",
                JsonPropertyName = "Unpacked",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImagePropertiesSize).GetProperty("Unpacked", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(long), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Unpacked is a value type and so needs no nullability flags; a JSON null for it
            // cannot be read into a long.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long>(options, info0);

            return properties;
        }

        /// <summary>
        /// Writes ImagePropertiesSize as a one-key object. For example, Unpacked = 1048576 produces
        /// {"Unpacked":1048576}, and a null instance produces null.
        /// </summary>
        private void ImagePropertiesSizeSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ImagePropertiesSize? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // WriteNumber writes the pre-encoded name and the value in one call; numbers are
            // always written as JSON numbers, never quoted, in this path.
            writer.WriteNumber(PropName_Unpacked, value.Unpacked);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached like the other type-info properties, with _ImageSearchResponse as the backing
        /// field.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageSearchResponse> ImageSearchResponse => _ImageSearchResponse ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageSearchResponse>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ImageSearchResponse));

        /// <summary>
        /// Same build pattern as for ImagePropertiesSize: a custom converter from the options wins;
        /// otherwise the object info with constructor, lazy property list and direct writer is
        /// created and bound to this context.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageSearchResponse> Create_ImageSearchResponse(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ImageSearchResponse>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageSearchResponse> jsonTypeInfo))
            {
                var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.ImageSearchResponse>
                {
                    ObjectCreator = () => new global::Docker.DotNet.Models.ImageSearchResponse(),
                    PropertyMetadataInitializer = _ => ImageSearchResponsePropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageSearchResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = this.ImageSearchResponseSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.ImageSearchResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the five ImageSearchResponse properties. Here the JSON names are snake_case
        /// and differ from the CLR names, so reading matches keys such as "star_count" and not
        /// "StarCount".
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ImageSearchResponsePropInit(System.Text.Json.JsonSerializerOptions options)
        {
            // The length 5 must match the five descriptors that follow.
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

            // StarCount is read as a long; fractional or quoted numbers fail unless the options'
            // number handling allows quoted numbers.
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ImageSearchResponse),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ImageSearchResponse)obj).StarCount,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ImageSearchResponse)obj).StarCount = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "StarCount",
                JsonPropertyName = "star_count",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageSearchResponse).GetProperty("StarCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(long), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long>(options, info0);

            // IsOfficial accepts only JSON true or false.
            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ImageSearchResponse),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ImageSearchResponse)obj).IsOfficial,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ImageSearchResponse)obj).IsOfficial = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "IsOfficial",
                JsonPropertyName = "is_official",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageSearchResponse).GetProperty("IsOfficial", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ImageSearchResponse),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ImageSearchResponse)obj).Name,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ImageSearchResponse)obj).Name = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Name",
                JsonPropertyName = "name",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageSearchResponse).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Name is marked non-nullable by its annotation in both directions. This only takes
            // effect when the options respect nullable annotations.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ImageSearchResponse),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ImageSearchResponse)obj).IsAutomated,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ImageSearchResponse)obj).IsAutomated = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "IsAutomated",
                JsonPropertyName = "is_automated",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageSearchResponse).GetProperty("IsAutomated", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // IsAutomated, like IsOfficial, is a plain bool with no nullability flags.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info3);

            var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ImageSearchResponse),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ImageSearchResponse)obj).Description,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ImageSearchResponse)obj).Description = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Description",
                JsonPropertyName = "description",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageSearchResponse).GetProperty("Description", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Description gets the same non-nullable marking as Name.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Writes the five fields in a fixed order, always including all of them. For example,
        /// StarCount = 12, IsOfficial = true, Name = "demo", IsAutomated = false and Description =
        /// "test" produce
        /// {"star_count":12,"is_official":true,"name":"demo","is_automated":false,"description":"test"}.
        /// </summary>
        private void ImageSearchResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ImageSearchResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The keys come from the pre-encoded PropName_ values, which must spell the same
            // snake_case names as the descriptors so that written output can be read back.
            writer.WriteNumber(PropName_star_count, value.StarCount);
            writer.WriteBoolean(PropName_is_official, value.IsOfficial);
            // If Name is null, WriteString writes the key with a JSON null value; this path runs
            // no nullable-annotation check.
            writer.WriteString(PropName_name, value.Name);
            writer.WriteBoolean(PropName_is_automated, value.IsAutomated);
            // Description follows the same rule as Name: a null string is written as
            // "description":null.
            writer.WriteString(PropName_description, value.Description);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached metadata for ImageSearchResponse arrays, stored in _ImageSearchResponseArray
        /// after the first lookup through Options.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageSearchResponse[]> ImageSearchResponseArray => _ImageSearchResponseArray ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageSearchResponse[]>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ImageSearchResponse[]));

        /// <summary>
        /// Builds array metadata unless a converter in the options already covers
        /// ImageSearchResponse arrays.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageSearchResponse[]> Create_ImageSearchResponseArray(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ImageSearchResponse[]>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageSearchResponse[]> jsonTypeInfo))
            {
                var arrayInfo = new System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Docker.DotNet.Models.ImageSearchResponse[]>
                {
                    // No creator is given because arrays have no usable parameterless constructor;
                    // when reading, the library collects the elements first and then creates an
                    // array of the right length.
                    ObjectCreator = null,
                    SerializeHandler = this.ImageSearchResponseArraySerializeHandler,
                };

                // The generic argument is the element type, so element metadata comes from the
                // ImageSearchResponse info resolved through the same options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Docker.DotNet.Models.ImageSearchResponse>(options, arrayInfo);
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes the array as a JSON array, with each element written by the ImageSearchResponse
        /// handler. For example, an array holding one response and one null becomes [{...},null],
        /// an empty array becomes [], and a null array becomes null.
        /// </summary>
        private void ImageSearchResponseArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ImageSearchResponse[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // Elements are written in index order, and nothing is skipped: a null element still
            // becomes a JSON null.
            for (int i = 0; i < value.Length; i++)
            {
                this.ImageSearchResponseSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
    }
}
