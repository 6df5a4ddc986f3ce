/*
 * Supplies System.Text.Json metadata and hand-written writers for the image-list model, for arrays
 * of it, and a cached accessor for the IPAM model, as one part of a serializer context. Each
 * public property resolves its type info once through Options and caches it on the context
 * instance, so later reads reuse the same object. The Create_ methods build that metadata unless
 * the options already supply a custom converter for the type, and in every case they mark this
 * context as the originating resolver. Property metadata maps CLR names to JSON names, such as ID
 * to "Id" and ParentID to "ParentId". The serialize handlers write JSON directly with
 * Utf8JsonWriter: the array handler calls the object handler for each element, and the object
 * handler calls the nested handlers for labels, descriptor, manifests and string lists.
 */
#nullable disable

using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Lazily resolves and caches the metadata: `??=` assigns only while the backing field is
        /// null. Two threads reading at the same time may both resolve it, and the field then keeps
        /// whichever result was written last. The cast holds because the lookup is made for exactly
        /// this type.
        /// </summary>
        public JsonTypeInfo<Docker.DotNet.Models.ImagesListResponse> ImagesListResponse =>
            _ImagesListResponse ??= (JsonTypeInfo<Docker.DotNet.Models.ImagesListResponse>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.ImagesListResponse));

        /// <summary>
        /// Builds the metadata for ImagesListResponse against the given options; the two branches
        /// below are alternatives, and the type info they produce is returned after it has been
        /// tied to this context.
        /// </summary>
        private JsonTypeInfo<Docker.DotNet.Models.ImagesListResponse> Create_ImagesListResponse(JsonSerializerOptions options)
        {
            // When the options carry a converter for this type, the helper's out value is used as
            // is and none of the generated object metadata below applies.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.ImagesListResponse>(options, out JsonTypeInfo<Docker.DotNet.Models.ImagesListResponse> jsonTypeInfo))
            {
                // Deserialization uses the parameterless constructor followed by the property
                // setters, because no parameterized creator or constructor-parameter metadata is
                // supplied. The property array is built only when the initializer is first
                // invoked, not here.
                JsonObjectInfoValues<Docker.DotNet.Models.ImagesListResponse> objectInfo = new JsonObjectInfoValues<Docker.DotNet.Models.ImagesListResponse>
                {
                    ObjectCreator = () => new Docker.DotNet.Models.ImagesListResponse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ImagesListResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(Docker.DotNet.Models.ImagesListResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ImagesListResponseSerializeHandler
                };

                // Combines the options with the values above; SerializeHandler is the fast path
                // that writes JSON without going through per-property converters.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Docker.DotNet.Models.ImagesListResponse>(options, objectInfo);
                // A null NumberHandling leaves number handling to whatever the options specify,
                // rather than overriding it for this type.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set in both branches so the returned info, including one from a custom converter,
            // reports this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the 11 serializable properties in a fixed order; index i holds infoi. Every
        /// getter and setter casts the object to ImagesListResponse, so these entries are only
        /// valid for that type.
        /// </summary>
        private static JsonPropertyInfo[] ImagesListResponsePropInit(JsonSerializerOptions options)
        {
            // The size must match the number of entries filled below; adding a property to the
            // model requires growing this array and adding an entry.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[11];

            // Converter is null, so the converter for long comes from the options; the attribute
            // provider is looked up by reflection only when requested, matching on the name
            // "Containers" and the type long.
            JsonPropertyInfoValues<long> info0 = new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImagesListResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImagesListResponse)obj).Containers,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImagesListResponse)obj).Containers = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Containers",
                JsonPropertyName = "Containers",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImagesListResponse).GetProperty("Containers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null)
            };
            // Each CreatePropertyInfo call binds one set of values to the options; the other
            // entries follow the same pattern with a different name and type.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<long>(options, info0);

            // DateTime value with no converter of its own, so the options decide its JSON format
            // on read.
            JsonPropertyInfoValues<DateTime> info1 = new JsonPropertyInfoValues<DateTime>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImagesListResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImagesListResponse)obj).Created,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImagesListResponse)obj).Created = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Created",
                JsonPropertyName = "Created",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImagesListResponse).GetProperty("Created", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(DateTime), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<DateTime>(options, info1);

            // The CLR name "ID" differs from the JSON name "Id"; JSON reading and writing use
            // "Id", and reflection lookups for attributes use "ID".
            JsonPropertyInfoValues<string> info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImagesListResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImagesListResponse)obj).ID,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImagesListResponse)obj).ID = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ID",
                JsonPropertyName = "Id",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImagesListResponse).GetProperty("ID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            // Added as entry 2, then marked non-nullable in both directions.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            // With RespectNullableAnnotations enabled on the options, a null ID is rejected when
            // written and when read; with that option off, these two flags have no effect.
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            // A dictionary of string to string; its own serialization is left to the metadata for
            // that dictionary type.
            JsonPropertyInfoValues<IDictionary<string, string>> info3 = new JsonPropertyInfoValues<IDictionary<string, string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImagesListResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImagesListResponse)obj).Labels,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImagesListResponse)obj).Labels = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Labels",
                JsonPropertyName = "Labels",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImagesListResponse).GetProperty("Labels", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IDictionary<string, string>), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<IDictionary<string, string>>(options, info3);

            // Same name mapping as ID: CLR "ParentID" becomes JSON "ParentId".
            JsonPropertyInfoValues<string> info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImagesListResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImagesListResponse)obj).ParentID,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImagesListResponse)obj).ParentID = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ParentID",
                JsonPropertyName = "ParentId",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImagesListResponse).GetProperty("ParentID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            // The same non-nullable marking as ID, for the same reason.
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            // Nested object; its metadata is resolved separately through the options.
            JsonPropertyInfoValues<Docker.DotNet.Models.Descriptor> info5 = new JsonPropertyInfoValues<Docker.DotNet.Models.Descriptor>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImagesListResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImagesListResponse)obj).Descriptor,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImagesListResponse)obj).Descriptor = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Descriptor",
                JsonPropertyName = "Descriptor",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImagesListResponse).GetProperty("Descriptor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(Docker.DotNet.Models.Descriptor), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<Docker.DotNet.Models.Descriptor>(options, info5);

            // List of ManifestSummary; its element handling is left to the metadata for that list
            // type.
            JsonPropertyInfoValues<IList<Docker.DotNet.Models.ManifestSummary>> info6 = new JsonPropertyInfoValues<IList<Docker.DotNet.Models.ManifestSummary>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImagesListResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImagesListResponse)obj).Manifests,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImagesListResponse)obj).Manifests = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Manifests",
                JsonPropertyName = "Manifests",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImagesListResponse).GetProperty("Manifests", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IList<Docker.DotNet.Models.ManifestSummary>), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo<IList<Docker.DotNet.Models.ManifestSummary>>(options, info6);

            // RepoDigests and RepoTags share the type IList<string> and differ only in name and
            // accessor.
            JsonPropertyInfoValues<IList<string>> info7 = new JsonPropertyInfoValues<IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImagesListResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImagesListResponse)obj).RepoDigests,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImagesListResponse)obj).RepoDigests = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepoDigests",
                JsonPropertyName = "RepoDigests",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImagesListResponse).GetProperty("RepoDigests", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IList<string>), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo<IList<string>>(options, info7);

            JsonPropertyInfoValues<IList<string>> info8 = new JsonPropertyInfoValues<IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImagesListResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImagesListResponse)obj).RepoTags,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImagesListResponse)obj).RepoTags = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RepoTags",
                JsonPropertyName = "RepoTags",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImagesListResponse).GetProperty("RepoTags", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IList<string>), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo<IList<string>>(options, info8);

            // SharedSize and Size are both long, with no converter and no number handling of their
            // own, so they follow the options.
            JsonPropertyInfoValues<long> info9 = new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImagesListResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImagesListResponse)obj).SharedSize,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImagesListResponse)obj).SharedSize = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SharedSize",
                JsonPropertyName = "SharedSize",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImagesListResponse).GetProperty("SharedSize", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo<long>(options, info9);

            JsonPropertyInfoValues<long> info10 = new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.ImagesListResponse),
                Converter = null,
                Getter = static obj => ((Docker.DotNet.Models.ImagesListResponse)obj).Size,
                Setter = static (obj, value) => ((Docker.DotNet.Models.ImagesListResponse)obj).Size = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Size",
                JsonPropertyName = "Size",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.ImagesListResponse).GetProperty("Size", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo<long>(options, info10);

            // The order of this array is the property order the library uses for this type.
            return properties;
        }

        /// <summary>
        /// Fast-path writer: emits one JSON object for the model, or the null literal, with the
        /// properties in the same order as the metadata array.
        /// </summary>
        private void ImagesListResponseSerializeHandler(Utf8JsonWriter writer, Docker.DotNet.Models.ImagesListResponse value)
        {
            // A null reference (for example a null element in an array) becomes JSON null instead
            // of an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // All 11 properties are written every time; this handler applies no ignore conditions,
            // so null reference values are still emitted under their names.
            writer.WriteStartObject();

            // PropName_ values supply the JSON names, so the output uses "Id" and "ParentId" as in
            // the metadata.
            writer.WriteNumber(PropName_Containers, value.Containers);
            // Utf8JsonWriter writes a DateTime as an ISO 8601 string.
            writer.WriteString(PropName_Created, value.Created);
            // WriteString writes a null string as the JSON null literal.
            writer.WriteString(PropName_Id, value.ID);
            // Reference-typed properties are written as a name followed by a call to that type's
            // own handler, which writes the value.
            writer.WritePropertyName(PropName_Labels);
            IDictionaryStringStringSerializeHandler(writer, value.Labels);
            writer.WriteString(PropName_ParentId, value.ParentID);
            // The descriptor is written by its own handler, which produces the nested object.
            writer.WritePropertyName(PropName_Descriptor);
            DescriptorSerializeHandler(writer, value.Descriptor);
            // Manifests goes to the list handler for ManifestSummary.
            writer.WritePropertyName(PropName_Manifests);
            IListManifestSummarySerializeHandler(writer, value.Manifests);
            // One string-list handler serves both RepoDigests and RepoTags.
            writer.WritePropertyName(PropName_RepoDigests);
            IListStringSerializeHandler(writer, value.RepoDigests);
            writer.WritePropertyName(PropName_RepoTags);
            IListStringSerializeHandler(writer, value.RepoTags);
            writer.WriteNumber(PropName_SharedSize, value.SharedSize);
            writer.WriteNumber(PropName_Size, value.Size);

            // Closes the object opened above; skipping this after an early exit would leave the
            // writer's output malformed.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Same lazy caching as the single-item accessor, for the array type used when the response
        /// is a JSON list of images.
        /// </summary>
        public JsonTypeInfo<Docker.DotNet.Models.ImagesListResponse[]> ImagesListResponseArray =>
            _ImagesListResponseArray ??= (JsonTypeInfo<Docker.DotNet.Models.ImagesListResponse[]>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.ImagesListResponse[]));

        /// <summary>
        /// Builds array metadata with the same converter check and resolver marking as
        /// Create_ImagesListResponse.
        /// </summary>
        private JsonTypeInfo<Docker.DotNet.Models.ImagesListResponse[]> Create_ImagesListResponseArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.ImagesListResponse[]>(options, out JsonTypeInfo<Docker.DotNet.Models.ImagesListResponse[]> jsonTypeInfo))
            {
                // No ObjectCreator is given, so building arrays on read is left to the library's
                // array support; only the writer is customised.
                JsonCollectionInfoValues<Docker.DotNet.Models.ImagesListResponse[]> objectInfo = new JsonCollectionInfoValues<Docker.DotNet.Models.ImagesListResponse[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = ImagesListResponseArraySerializeHandler
                };

                // Created for the element type ImagesListResponse, which the library resolves
                // through the options when it needs element metadata.
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<Docker.DotNet.Models.ImagesListResponse>(options, objectInfo);
                // Leaves number handling for the array to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks this context as the originating resolver whichever branch produced the info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes the array as a JSON array, passing each element to the single-item handler.
        /// </summary>
        private void ImagesListResponseArraySerializeHandler(Utf8JsonWriter writer, Docker.DotNet.Models.ImagesListResponse[] value)
        {
            // A null array is written as JSON null, not as [].
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // An empty array gives just the brackets, so the output is [].
            for (int i = 0; i < value.Length; i++)
            {
                // Null elements reach the element handler, which writes them as null, so the
                // output keeps one entry per array index.
                ImagesListResponseSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Lazily resolves and caches IPAM metadata with the same `??=` pattern and the same race
        /// behaviour as the other accessors.
        /// </summary>
        public JsonTypeInfo<Docker.DotNet.Models.IPAM> IPAM =>
            _IPAM ??= (JsonTypeInfo<Docker.DotNet.Models.IPAM>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.IPAM));
    }
}
