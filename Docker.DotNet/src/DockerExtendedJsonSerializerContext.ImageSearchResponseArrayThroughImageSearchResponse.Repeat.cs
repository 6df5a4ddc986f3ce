#pragma warning disable CS0168

using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;
using DockerConfig;

namespace Docker.DotNet
{
    /// <summary>
    /// Extended JSON serializer context containing source generated JSON metadata
    /// for the Docker API model types.
    /// </summary>
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(IList<string>))]
    [JsonSerializable(typeof(IDictionary<string, IDictionary<string, bool>>))]
    [JsonSerializable(typeof(IDictionary<string, string>))]
    [JsonSerializable(typeof(SwarmConfig[]))]
    [JsonSerializable(typeof(ContainerFileSystemChangeResponse[]))]
    [JsonSerializable(typeof(ContainerListResponse[]))]
    [JsonSerializable(typeof(Dictionary<string, string>[]))]
    [JsonSerializable(typeof(ImageHistoryResponse[]))]
    [JsonSerializable(typeof(ImagesListResponse[]))]
    [JsonSerializable(typeof(Dictionary<string, AuthConfig>))]
    [JsonSerializable(typeof(ImageSearchResponse[]))]
    [JsonSerializable(typeof(NetworkResponse[]))]
    [JsonSerializable(typeof(PluginPrivilege[]))]
    [JsonSerializable(typeof(IList<PluginPrivilege>))]
    [JsonSerializable(typeof(Plugin[]))]
    [JsonSerializable(typeof(Secret[]))]
    [JsonSerializable(typeof(NodeListResponse[]))]
    [JsonSerializable(typeof(SwarmService[]))]
    [JsonSerializable(typeof(TaskResponse[]))]
    [JsonSerializable(typeof(DockerContextMeta))]
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext
    {
        #region JsonTypeInfo<T> source generation

        /// <summary>Gets metadata about <see cref="ImageSearchResponse"/>[].</summary>
        public JsonTypeInfo<ImageSearchResponse[]> ImageSearchResponseArray => _ImageSearchResponseArray ??= (JsonTypeInfo<ImageSearchResponse[]>)Options.GetTypeInfo(typeof(ImageSearchResponse[]));

        /// <summary>
        /// Builds the metadata for ImageSearchResponse[]; the result comes either from a runtime
        /// custom converter registered on the options or from array metadata built here.
        /// </summary>
        private JsonTypeInfo<ImageSearchResponse[]> Create_ImageSearchResponseArray(JsonSerializerOptions options)
        {
            // When this call returns true, its out value is used unchanged and the array metadata
            // below is skipped; only OriginatingResolver is still set on it.
            if (!TryGetTypeInfoForRuntimeCustomConverter<ImageSearchResponse[]>(options, out JsonTypeInfo<ImageSearchResponse[]> jsonTypeInfo))
            {
                // ObjectCreator stays null because arrays have no parameterless constructor;
                // CreateArrayInfo assembles the array from the deserialized elements.
                // SerializeHandler supplies the direct writer used for serialization.
                JsonCollectionInfoValues<ImageSearchResponse[]> objectInfo = new JsonCollectionInfoValues<ImageSearchResponse[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = ImageSearchResponseArraySerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // CreateArrayInfo ties the element metadata for ImageSearchResponse to the array
                // metadata, so deserialization reads each element through that element metadata.
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, objectInfo);
                // Null means the type carries no number handling of its own, so the setting on the
                // options applies instead.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the resolver that produced the metadata; this runs on both
            // branches, so converter-supplied info is marked too.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>Gets metadata about <see cref="ImagesListResponse"/>.</summary>
        public JsonTypeInfo<ImagesListResponse> ImagesListResponse => _ImagesListResponse ??= (JsonTypeInfo<ImagesListResponse>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.ImagesListResponse));

        /// <summary>
        /// Builds object metadata for ImagesListResponse, following the same converter check and
        /// resolver marking as the array method above.
        /// </summary>
        private JsonTypeInfo<ImagesListResponse> Create_ImagesListResponse(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ImagesListResponse>(options, out JsonTypeInfo<ImagesListResponse> jsonTypeInfo))
            {
                // Deserialization creates instances through the public parameterless constructor.
                // Wrapping the property initializer in a lambda defers building property metadata
                // until the library first asks for it.
                JsonObjectInfoValues<ImagesListResponse> objectInfo = new JsonObjectInfoValues<ImagesListResponse>
                {
                    ObjectCreator = () => new Docker.DotNet.Models.ImagesListResponse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ImagesListResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(Docker.DotNet.Models.ImagesListResponse).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, System.Array.Empty<System.Type>(), modifiers: null),
                    SerializeHandler = ImagesListResponseSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // CreateObjectInfo combines the creator, property initializer and serialize
                // handler into one JsonTypeInfo.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Set after either branch so the returned metadata always points back to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        #endregion

        #region Type-specific metadata property initializers

        /// <summary>
        /// Returns one JsonPropertyInfo for each of the five ImageSearchResponse properties,
        /// mapping each CLR name to its snake_case JSON name.
        /// </summary>
        private static JsonPropertyInfo[] ImageSearchResponsePropInit(JsonSerializerOptions options)
        {
            // The array size must match the number of entries filled below; slots 0 to 4 are each
            // assigned exactly once.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[5];

            // Each entry pairs strongly typed getter and setter delegates with both names. A null
            // Converter means the default converter for long is used. A null IgnoreCondition
            // leaves ignore behaviour to the options.
            var info0 = new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImageSearchResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImageSearchResponse)obj).StarCount,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImageSearchResponse)obj).StarCount = value!,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "StarCount",
                JsonPropertyName = "star_count",
                AttributeProviderFactory = () => typeof(Docker.DotNet.Models.ImageSearchResponse).GetProperty("StarCount", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(long), System.Array.Empty<System.Type>(), modifiers: null),
            };
            // The order of the slots in this array follows the order of the property declarations.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImageSearchResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImageSearchResponse)obj).IsOfficial,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImageSearchResponse)obj).IsOfficial = value!,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "IsOfficial",
                JsonPropertyName = "is_official",
                AttributeProviderFactory = () => typeof(Docker.DotNet.Models.ImageSearchResponse).GetProperty("IsOfficial", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), System.Array.Empty<System.Type>(), modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImageSearchResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImageSearchResponse)obj).Name,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImageSearchResponse)obj).Name = value!,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Name",
                JsonPropertyName = "name",
                AttributeProviderFactory = () => typeof(Docker.DotNet.Models.ImageSearchResponse).GetProperty("Name", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(string), System.Array.Empty<System.Type>(), modifiers: null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            // Marks Name as non-nullable in both directions. When the options are set to respect
            // nullable annotations, reading or writing a JSON null for this property is rejected
            // instead of being accepted.
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImageSearchResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImageSearchResponse)obj).IsAutomated,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImageSearchResponse)obj).IsAutomated = value!,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "IsAutomated",
                JsonPropertyName = "is_automated",
                AttributeProviderFactory = () => typeof(Docker.DotNet.Models.ImageSearchResponse).GetProperty("IsAutomated", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), System.Array.Empty<System.Type>(), modifiers: null),
            };
            // IsAutomated is a bool, so it needs no nullability flags, unlike the string
            // properties.
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImageSearchResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImageSearchResponse)obj).Description,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImageSearchResponse)obj).Description = value!,
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Description",
                JsonPropertyName = "description",
                AttributeProviderFactory = () => typeof(Docker.DotNet.Models.ImageSearchResponse).GetProperty("Description", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(string), System.Array.Empty<System.Type>(), modifiers: null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            // Description gets the same non-nullable treatment as Name.
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            // The library reads this array through the PropertyMetadataInitializer of the element
            // type.
            return properties;
        }

        #endregion

        #region Serialize implementation

        /// <summary>
        /// Writes one ImageSearchResponse directly, using precomputed property names instead of
        /// walking property metadata. The names are fixed, so a naming policy on the options has no
        /// effect on this writer.
        /// </summary>
        private void ImageSearchResponseSerializeHandler(Utf8JsonWriter writer, Docker.DotNet.Models.ImageSearchResponse? value)
        {
            // A null element becomes the JSON literal null rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The fields are written in a fixed order. For example, StarCount=12, IsOfficial=true,
            // Name="x", IsAutomated=false and Description=null produce
            // {"star_count":12,"is_official":true,"name":"x","is_automated":false,"description":null},
            // because WriteString writes null for a null string.
            writer.WriteNumber(PropName_star_count, value.StarCount);
            writer.WriteBoolean(PropName_is_official, value.IsOfficial);
            writer.WriteString(PropName_name, value.Name);
            writer.WriteBoolean(PropName_is_automated, value.IsAutomated);
            writer.WriteString(PropName_description, value.Description);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Writes an ImageSearchResponse[] as a JSON array, delegating each element to the element
        /// handler above.
        /// </summary>
        private void ImageSearchResponseArraySerializeHandler(Utf8JsonWriter writer, ImageSearchResponse[]? value)
        {
            // A null array becomes the literal null, while an empty array still passes through and
            // produces [].
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // Elements are written in index order. A null element is handled by the element
            // writer, so two entries with the second one null produce [{...},null].
            for (int i = 0; i < value.Length; i++)
            {
                ImageSearchResponseSerializeHandler(writer, value[i]);
            }

            // Closes the array opened above; the start and end calls must stay paired, or the
            // writer is left with an unbalanced structure.
            writer.WriteEndArray();
        }

        #endregion
    }
}
