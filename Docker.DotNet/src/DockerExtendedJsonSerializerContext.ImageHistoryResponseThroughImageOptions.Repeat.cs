/*
 * Supplies System.Text.Json metadata and direct JSON writers for ImageHistoryResponse, arrays of
 * it, the Identity type's properties and ImageOptions, as one part of a partial serializer
 * context. Each public type-info property asks Options.GetTypeInfo once and caches the result in
 * its backing field. Each Create_ method either takes the info that
 * TryGetTypeInfoForRuntimeCustomConverter returns or builds object or array metadata, with a
 * property list from a PropInit method and a SerializeHandler that writes JSON directly. The array
 * handler calls the element handler for each item. The object handlers hand nested lists to the
 * class's IList handlers and take property names from its PropName_ fields.
 */
using Docker.DotNet.Models;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// The ??= stores the first result in _ImageHistoryResponse, so later reads skip the
        /// lookup. The cast relies on Options returning a JsonTypeInfo&lt;ImageHistoryResponse&gt;
        /// for this type.
        /// </summary>
        public JsonTypeInfo<ImageHistoryResponse> ImageHistoryResponse => _ImageHistoryResponse ??= (JsonTypeInfo<ImageHistoryResponse>)Options.GetTypeInfo(typeof(ImageHistoryResponse));

        private JsonTypeInfo<ImageHistoryResponse> Create_ImageHistoryResponse(JsonSerializerOptions options)
        {
            // When this call succeeds, the returned info is used as it is, and none of the object
            // metadata, property list or serialize handler below is attached to it.
            if (!TryGetTypeInfoForRuntimeCustomConverter<ImageHistoryResponse>(options, out JsonTypeInfo<ImageHistoryResponse> jsonTypeInfo))
            {
                // Deserialization creates the object with the parameterless constructor and then
                // fills it through the setters from ImageHistoryResponsePropInit. The initializer
                // is a lambda, so the property list is built only when the metadata is first
                // needed, not when this method runs.
                JsonObjectInfoValues<ImageHistoryResponse> objectInfo = new JsonObjectInfoValues<ImageHistoryResponse>
                {
                    ObjectCreator = static () => new ImageHistoryResponse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ImageHistoryResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageHistoryResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),
                    SerializeHandler = ImageHistoryResponseSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                };

                // CreateObjectInfo combines the options with the values above into a JsonTypeInfo
                // for the type.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null NumberHandling sets no type-level rule, so the number handling configured
                // on the options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so the info from a runtime converter also reports this context
            // as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns six entries in the order Comment, Created, CreatedBy, ID, Size, Tags.
        /// ImageHistoryResponseSerializeHandler writes them in the same order, but it uses its own
        /// name fields, so a rename must be made in both places.
        /// </summary>
        private static JsonPropertyInfo[] ImageHistoryResponsePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[6];

            // For Comment the JSON name and the CLR name are the same. The attribute provider
            // finds the property by reflection using its name and type.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ImageHistoryResponse),
                Converter = null,
                Getter = static obj => ((ImageHistoryResponse)obj).Comment,
                Setter = static (obj, value) => ((ImageHistoryResponse)obj).Comment = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Comment",
                JsonPropertyName = "Comment",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageHistoryResponse).GetProperty("Comment", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null)!,
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Records the getter and setter of the string property as non-nullable for the
            // serializer's nullable-annotation checks.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<System.DateTime>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ImageHistoryResponse),
                Converter = null,
                Getter = static obj => ((ImageHistoryResponse)obj).Created,
                Setter = static (obj, value) => ((ImageHistoryResponse)obj).Created = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Created",
                JsonPropertyName = "Created",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageHistoryResponse).GetProperty("Created", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime), global::System.Type.EmptyTypes, null)!,
            };
            // No nullability flags are set here, because DateTime is a value type and cannot be
            // null.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::System.DateTime>(options, info1);

            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ImageHistoryResponse),
                Converter = null,
                Getter = static obj => ((ImageHistoryResponse)obj).CreatedBy,
                Setter = static (obj, value) => ((ImageHistoryResponse)obj).CreatedBy = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedBy",
                JsonPropertyName = "CreatedBy",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageHistoryResponse).GetProperty("CreatedBy", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null)!,
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            // The CLR property is ID, but its JSON name is "Id", so reading looks for "Id" and
            // ImageHistoryResponseSerializeHandler writes PropName_Id.
            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ImageHistoryResponse),
                Converter = null,
                Getter = static obj => ((ImageHistoryResponse)obj).ID,
                Setter = static (obj, value) => ((ImageHistoryResponse)obj).ID = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ID",
                JsonPropertyName = "Id",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageHistoryResponse).GetProperty("ID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null)!,
            };
            // Entries are stored by index. The array was sized to six above, so adding a property
            // means enlarging it.
            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            var info4 = new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ImageHistoryResponse),
                Converter = null,
                Getter = static obj => ((ImageHistoryResponse)obj).Size,
                Setter = static (obj, value) => ((ImageHistoryResponse)obj).Size = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Size",
                JsonPropertyName = "Size",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageHistoryResponse).GetProperty("Size", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long), global::System.Type.EmptyTypes, null)!,
            };
            // Size is a long with no NumberHandling of its own, so options-level number rules
            // apply when it is read.
            properties[4] = JsonMetadataServices.CreatePropertyInfo<long>(options, info4);

            // Tags is an IList<string>. No nullability flags are set for it after creation, unlike
            // the string properties.
            var info5 = new JsonPropertyInfoValues<IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ImageHistoryResponse),
                Converter = null,
                Getter = static obj => ((ImageHistoryResponse)obj).Tags,
                Setter = static (obj, value) => ((ImageHistoryResponse)obj).Tags = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Tags",
                JsonPropertyName = "Tags",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageHistoryResponse).GetProperty("Tags", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<string>), global::System.Type.EmptyTypes, null)!,
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<string>>(options, info5);

            return properties;
        }

        /// <summary>
        /// Writes the object straight to the writer without reading the property metadata above, so
        /// this method alone decides the output order and names.
        /// </summary>
        private void ImageHistoryResponseSerializeHandler(Utf8JsonWriter writer, ImageHistoryResponse value)
        {
            // A null instance becomes the JSON literal null. For example, a null element inside an
            // array is written as null in that array.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Utf8JsonWriter.WriteString writes JSON null when the string value is null, so a null
            // Comment gives "Comment":null.
            writer.WriteString(PropName_Comment, value.Comment);
            // The DateTime is written as an ISO 8601 string by Utf8JsonWriter, not as a number.
            writer.WriteString(PropName_Created, value.Created);
            writer.WriteString(PropName_CreatedBy, value.CreatedBy);
            writer.WriteString(PropName_Id, value.ID);
            // Size is written as a JSON number. For example, 1024 gives "Size":1024.
            writer.WriteNumber(PropName_Size, value.Size);
            // The property name is written here. IListStringSerializeHandler then writes only the
            // value, either an array or null.
            writer.WritePropertyName(PropName_Tags);
            IListStringSerializeHandler(writer, value.Tags);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Caches the array type info in _ImageHistoryResponseArray in the same way as the
        /// single-item property.
        /// </summary>
        public JsonTypeInfo<ImageHistoryResponse[]> ImageHistoryResponseArray => _ImageHistoryResponseArray ??= (JsonTypeInfo<ImageHistoryResponse[]>)Options.GetTypeInfo(typeof(ImageHistoryResponse[]));

        private JsonTypeInfo<ImageHistoryResponse[]> Create_ImageHistoryResponseArray(JsonSerializerOptions options)
        {
            // If a runtime custom converter applies to ImageHistoryResponse[], its info is used
            // and this array metadata is not built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<ImageHistoryResponse[]>(options, out JsonTypeInfo<ImageHistoryResponse[]> jsonTypeInfo))
            {
                // ObjectCreator is null because an array is not built by adding to an empty
                // instance. CreateArrayInfo handles array creation itself.
                JsonCollectionInfoValues<ImageHistoryResponse[]> arrayInfo = new JsonCollectionInfoValues<ImageHistoryResponse[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = ImageHistoryResponseArraySerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                };

                // Element handling for reading comes from the options' type info for
                // ImageHistoryResponse. Writing uses ImageHistoryResponseArraySerializeHandler.
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, arrayInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// A null array becomes JSON null, and an empty array becomes []. Each element goes through
        /// ImageHistoryResponseSerializeHandler, so the objects inside match single-item output.
        /// </summary>
        private void ImageHistoryResponseArraySerializeHandler(Utf8JsonWriter writer, ImageHistoryResponse[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
            }
            else
            {
                writer.WriteStartArray();
                // For example, two elements produce [ {...}, {...} ]. A null element in between
                // produces [ {...}, null, {...} ].
                for (int i = 0; i < value.Length; i++)
                {
                    ImageHistoryResponseSerializeHandler(writer, value[i]);
                }

                writer.WriteEndArray();
            }
        }

        /// <summary>
        /// Builds three entries for Identity in the order Signature, Pull and Build. All are lists,
        /// and none of them gets nullability flags.
        /// </summary>
        private static JsonPropertyInfo[] IdentityPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            var info0 = new JsonPropertyInfoValues<IList<SignatureIdentity>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Identity),
                Converter = null,
                Getter = static obj => ((Identity)obj).Signature,
                Setter = static (obj, value) => ((Identity)obj).Signature = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Signature",
                JsonPropertyName = "Signature",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Identity).GetProperty("Signature", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>), global::System.Type.EmptyTypes, null)!,
            };
            // The property type is IList<SignatureIdentity>. Reading and writing that list uses
            // whatever type info the options give for it.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>>(options, info0);

            var info1 = new JsonPropertyInfoValues<IList<PullIdentity>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Identity),
                Converter = null,
                Getter = static obj => ((Identity)obj).Pull,
                Setter = static (obj, value) => ((Identity)obj).Pull = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Pull",
                JsonPropertyName = "Pull",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Identity).GetProperty("Pull", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PullIdentity>), global::System.Type.EmptyTypes, null)!,
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PullIdentity>>(options, info1);

            var info2 = new JsonPropertyInfoValues<IList<BuildIdentity>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Identity),
                Converter = null,
                Getter = static obj => ((Identity)obj).Build,
                Setter = static (obj, value) => ((Identity)obj).Build = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Build",
                JsonPropertyName = "Build",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Identity).GetProperty("Build", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.BuildIdentity>), global::System.Type.EmptyTypes, null)!,
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.BuildIdentity>>(options, info2);

            return properties;
        }
        /// <summary>
        /// Writes Signature, Pull and Build in the same order as IdentityPropInit. A null Identity
        /// is written as JSON null.
        /// </summary>
        private void IdentitySerializeHandler(Utf8JsonWriter writer, Identity value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Each list property writes its name first, then calls the matching IList handler to
            // write the value.
            writer.WritePropertyName(PropName_Signature);
            IListSignatureIdentitySerializeHandler(writer, value.Signature);
            writer.WritePropertyName(PropName_Pull);
            IListPullIdentitySerializeHandler(writer, value.Pull);
            writer.WritePropertyName(PropName_Build);
            IListBuildIdentitySerializeHandler(writer, value.Build);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Caches the ImageOptions type info in _ImageOptions on first read, using the same pattern
        /// as ImageHistoryResponse.
        /// </summary>
        public JsonTypeInfo<ImageOptions> ImageOptions => _ImageOptions ??= (JsonTypeInfo<ImageOptions>)Options.GetTypeInfo(typeof(ImageOptions));

        /// <summary>
        /// Follows the same steps as Create_ImageHistoryResponse. The property list comes from
        /// ImageOptionsPropInit and output comes from ImageOptionsSerializeHandler, both members of
        /// this class.
        /// </summary>
        private JsonTypeInfo<ImageOptions> Create_ImageOptions(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ImageOptions>(options, out JsonTypeInfo<ImageOptions> jsonTypeInfo))
            {
                // ImageOptions is created with its parameterless constructor, and properties are
                // applied afterwards through the setters from ImageOptionsPropInit.
                JsonObjectInfoValues<ImageOptions> objectInfo = new JsonObjectInfoValues<ImageOptions>
                {
                    ObjectCreator = static () => new ImageOptions(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ImageOptionsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageOptions).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),
                    SerializeHandler = ImageOptionsSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Set after both branches, so the returned info names this context as its resolver
            // whichever way it was created.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
