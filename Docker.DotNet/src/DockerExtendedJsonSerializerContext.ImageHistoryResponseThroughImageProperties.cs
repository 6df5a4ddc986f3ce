/*
 * Supplies System.Text.Json metadata and direct JSON writers for image history entries, arrays of
 * those entries, image options and image properties, inside a partial serializer context. Each
 * public property caches a typed JsonTypeInfo fetched from Options.GetTypeInfo. Each Create_
 * method either takes info from a runtime custom converter or builds object or array info, wiring
 * in a PropInit method for property descriptors and a SerializeHandler for writing. Writers nest:
 * the array writer calls the entry writer per element, and the entry writer calls
 * IListStringSerializeHandler for tags. Backing fields and PropName_* constants are shared with
 * the rest of the class.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json.Nodes;
using Docker.DotNet.Models;
using DockerConfig;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the six descriptors in the same order the writer below emits keys: Comment,
        /// Created, CreatedBy, ID, Size, Tags. Every getter and setter casts the boxed object to
        /// ImageHistoryResponse, so these descriptors only work for that type.
        /// AttributeProviderFactory finds the CLR property by reflection only when attributes are
        /// requested.
        /// </summary>
        private static JsonPropertyInfo[] ImageHistoryResponsePropInit(JsonSerializerOptions options)
        {
            // The length must equal the number of descriptors filled below; indexes 0 through 5
            // are each assigned exactly once.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[6];

            JsonPropertyInfoValues<string> info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImageHistoryResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImageHistoryResponse)obj).Comment,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImageHistoryResponse)obj).Comment = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Comment",
                JsonPropertyName = "Comment",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImageHistoryResponse).GetProperty("Comment", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), [], null)
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Marking the getter and setter non-nullable lets options that enforce nullable
            // annotations reject a null Comment on write or read; the other string descriptors
            // here do the same.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            JsonPropertyInfoValues<DateTime> info1 = new JsonPropertyInfoValues<DateTime>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImageHistoryResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImageHistoryResponse)obj).Created,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImageHistoryResponse)obj).Created = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Created",
                JsonPropertyName = "Created",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImageHistoryResponse).GetProperty("Created", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(DateTime), [], null)
            };
            // Created is a DateTime value type, so no nullability flags are set on this
            // descriptor.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<DateTime>(options, info1);

            JsonPropertyInfoValues<string> info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImageHistoryResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImageHistoryResponse)obj).CreatedBy,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImageHistoryResponse)obj).CreatedBy = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CreatedBy",
                JsonPropertyName = "CreatedBy",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImageHistoryResponse).GetProperty("CreatedBy", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), [], null)
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            JsonPropertyInfoValues<string> info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImageHistoryResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImageHistoryResponse)obj).ID,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImageHistoryResponse)obj).ID = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ID",
                JsonPropertyName = "Id",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImageHistoryResponse).GetProperty("ID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), [], null)
            };
            // The JSON key "Id" differs from the CLR name "ID". Reflection and PropertyName use
            // "ID", while JSON text reads and writes "Id", for example {"Id":"abc"} fills ID with
            // "abc".
            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            JsonPropertyInfoValues<long> info4 = new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImageHistoryResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImageHistoryResponse)obj).Size,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImageHistoryResponse)obj).Size = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Size",
                JsonPropertyName = "Size",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImageHistoryResponse).GetProperty("Size", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(long), [], null)
            };
            // Size is a long with default number handling, so it is read and written as a plain
            // JSON number, not a quoted string.
            properties[4] = JsonMetadataServices.CreatePropertyInfo<long>(options, info4);

            JsonPropertyInfoValues<IList<string>> info5 = new JsonPropertyInfoValues<IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImageHistoryResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImageHistoryResponse)obj).Tags,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImageHistoryResponse)obj).Tags = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Tags",
                JsonPropertyName = "Tags",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImageHistoryResponse).GetProperty("Tags", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(IList<string>), [], null)
            };
            // Unlike the string descriptors, Tags gets no nullability flags, so a null list is not
            // flagged by these settings.
            properties[5] = JsonMetadataServices.CreatePropertyInfo<IList<string>>(options, info5);
            return properties;
        }

        /// <summary>
        /// Writes an entry straight to the writer without consulting the descriptors above. The
        /// keys and their order here therefore have to be kept in step with
        /// ImageHistoryResponsePropInit and the PropName_* constants by hand. A null entry becomes
        /// the JSON literal null.
        /// </summary>
        private void ImageHistoryResponseSerializeHandler(Utf8JsonWriter writer, Docker.DotNet.Models.ImageHistoryResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_Comment, value.Comment);
            // Utf8JsonWriter writes a DateTime as an ISO 8601 string, so Created appears as a
            // quoted string rather than a number.
            writer.WriteString(PropName_Created, value.Created);
            writer.WriteString(PropName_CreatedBy, value.CreatedBy);
            // PropName_Id supplies the key, which must stay "Id" to match the JsonPropertyName on
            // the ID descriptor.
            writer.WriteString(PropName_Id, value.ID);
            writer.WriteNumber(PropName_Size, value.Size);
            // The key is written separately, so IListStringSerializeHandler must emit exactly one
            // JSON value, either an array or null, to keep the object well formed.
            writer.WritePropertyName(PropName_Tags);
            IListStringSerializeHandler(writer, value.Tags);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The first call stores the info in the backing field and later calls return it. The cast
        /// throws InvalidCastException if the options return info for a different type.
        /// </summary>
        public JsonTypeInfo<Docker.DotNet.Models.ImageHistoryResponse[]> ImageHistoryResponseArray
        {
            get => _ImageHistoryResponseArray ??= (JsonTypeInfo<Docker.DotNet.Models.ImageHistoryResponse[]>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.ImageHistoryResponse[]));
        }

        private JsonTypeInfo<Docker.DotNet.Models.ImageHistoryResponse[]> Create_ImageHistoryResponseArray(JsonSerializerOptions options)
        {
            // When the options supply a converter for the array type, its info is used and the
            // array metadata below is not built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.ImageHistoryResponse[]>(options, out JsonTypeInfo<Docker.DotNet.Models.ImageHistoryResponse[]> jsonTypeInfo))
            {
                // ObjectCreator stays null because an array has no parameterless constructor to
                // fill afterwards. Only a serialize handler is supplied for the fast write path.
                JsonCollectionInfoValues<Docker.DotNet.Models.ImageHistoryResponse[]> info = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = ImageHistoryResponseArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, info);
                // A null NumberHandling leaves number handling to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both branches, so info from a custom converter is also tied to this context
            // as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Emits a JSON array by calling the entry writer once per element. A null array writes
        /// null, and a null element writes null in its slot.
        /// </summary>
        private void ImageHistoryResponseArraySerializeHandler(Utf8JsonWriter writer, Docker.DotNet.Models.ImageHistoryResponse[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // For a two-element array this yields [{...},{...}]. For an empty array it yields [].
            for (int i = 0; i < value.Length; i++)
            {
                ImageHistoryResponseSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        public JsonTypeInfo<Docker.DotNet.Models.ImageOptions> ImageOptions
        {
            get => _ImageOptions ??= (JsonTypeInfo<Docker.DotNet.Models.ImageOptions>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.ImageOptions));
        }

        private JsonTypeInfo<Docker.DotNet.Models.ImageOptions> Create_ImageOptions(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.ImageOptions>(options, out JsonTypeInfo<Docker.DotNet.Models.ImageOptions> jsonTypeInfo))
            {
                // Reading creates an empty ImageOptions through the parameterless constructor,
                // then assigns Subpath from the descriptor built by ImageOptionsPropInit.
                JsonObjectInfoValues<Docker.DotNet.Models.ImageOptions> objectInfo = new()
                {
                    ObjectCreator = () => new Docker.DotNet.Models.ImageOptions(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ImageOptionsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImageOptions).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, [], null),
                    SerializeHandler = ImageOptionsSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] ImageOptionsPropInit(JsonSerializerOptions options)
        {
            // ImageOptions exposes a single serialized property, so the array has exactly one
            // slot.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            JsonPropertyInfoValues<string> info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImageOptions),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImageOptions)obj).Subpath,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImageOptions)obj).Subpath = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Subpath",
                JsonPropertyName = "Subpath",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImageOptions).GetProperty("Subpath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), [], null)
            };
            // No nullability flags are set here, unlike the string descriptors of
            // ImageHistoryResponsePropInit, so a null Subpath is not flagged by them.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            return properties;
        }

        /// <summary>
        /// Produces an object with one key. Utf8JsonWriter writes a null string as the JSON
        /// literal, so a null Subpath gives {"Subpath":null}.
        /// </summary>
        private void ImageOptionsSerializeHandler(Utf8JsonWriter writer, Docker.DotNet.Models.ImageOptions? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_Subpath, value.Subpath);
            writer.WriteEndObject();
        }

        public JsonTypeInfo<Docker.DotNet.Models.ImageProperties> ImageProperties
        {
            get => _ImageProperties ??= (JsonTypeInfo<Docker.DotNet.Models.ImageProperties>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.ImageProperties));
        }

        /// <summary>
        /// Follows the same pattern as Create_ImageOptions. It uses a parameterless constructor,
        /// property descriptors from ImagePropertiesPropInit and ImagePropertiesSerializeHandler
        /// for writing.
        /// </summary>
        private JsonTypeInfo<Docker.DotNet.Models.ImageProperties> Create_ImageProperties(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.ImageProperties>(options, out JsonTypeInfo<Docker.DotNet.Models.ImageProperties> jsonTypeInfo))
            {
                JsonObjectInfoValues<Docker.DotNet.Models.ImageProperties> objectInfo = new()
                {
                    ObjectCreator = () => new Docker.DotNet.Models.ImageProperties(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ImagePropertiesPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImageProperties).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, [], null),
                    SerializeHandler = ImagePropertiesSerializeHandler
                };

                // Metadata is built only on the branch without a runtime custom converter. Its
                // number handling is left to the options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // Recorded on both branches so the returned info always names this context as its
            // resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
