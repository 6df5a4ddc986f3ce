/*
 * Supplies System.Text.Json metadata and direct write routines for node-list responses, arrays of
 * them, and node status, inside a partial serializer context whose attributes list every type the
 * context handles. For each type, a public accessor asks Options for its JsonTypeInfo the first
 * time and caches the result in a backing field. A private Create_ method builds that info: it
 * either takes what the runtime-converter helper returns, or assembles object or array metadata
 * from property descriptors and a serialize handler. The PropInit methods describe each property
 * with typed getters and setters, which are used when JSON is read back into objects. The
 * SerializeHandler methods write a value straight to a Utf8JsonWriter in a fixed property order,
 * calling one another for child objects and writing null for a null input.
 */
using Docker.DotNet;
using Docker.DotNet.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
namespace Docker.DotNet
{
    // Each attribute adds one root type to this context. Where TypeInfoPropertyName is given, the
    // context accessor takes that name instead of the default derived from the type. For example,
    // Dictionary<string, string>[] is exposed as ContainerTopResponseArray, and Dictionary<string,
    // string> as IDictionaryStringString.
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<string, string>[]), TypeInfoPropertyName = "ContainerTopResponseArray")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<string, global::Docker.DotNet.Models.AuthConfig>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<string, string>), TypeInfoPropertyName = "IDictionaryStringString")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, bool>>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IDictionary<string, string>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginPrivilege>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IList<string>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.ContainerListResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.ImageHistoryResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.ImagesListResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.ImageSearchResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.NetworkResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.NodeListResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.Plugin[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.PluginPrivilege[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.Secret[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.SwarmConfig[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.SwarmService[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Docker.DotNet.Models.TaskResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::DockerConfig.DockerContextMeta))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(string))]
    internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Builds the eight property descriptors for NodeListResponse, in the order ID, Version,
        // CreatedAt, UpdatedAt, Spec, Description, Status, ManagerStatus. System.Text.Json uses
        // them to read and write the type through metadata. The options argument is passed to
        // every CreatePropertyInfo call, so each descriptor is bound to that same options
        // instance.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] NodeListResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length must equal the number of descriptors filled below. Adding a
            // property means raising this size and adding a matching slot, or the write to the new
            // index throws.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

            // Every descriptor in this method follows one pattern: the CLR property name and the
            // JSON name are identical, Converter and NumberHandling are null so the options'
            // defaults apply, and the getter and setter cast the untyped object to
            // NodeListResponse before touching the member.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NodeListResponse),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NodeListResponse)obj).ID,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NodeListResponse)obj).ID = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ID",
                JsonPropertyName = "ID",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NodeListResponse).GetProperty("ID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Unlike the other descriptors, ID is kept in a local variable so that its two
            // nullability flags can be set before it is stored in the array.
            var property0 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Marks ID as non-nullable on the write side. When the options enforce nullable
            // annotations, serializing a NodeListResponse whose ID is null is treated as an error
            // rather than written as null.
            property0.IsGetNullable = false;
            // Marks ID as non-nullable on the read side. Under the same enforcement, a JSON null
            // for ID is rejected during deserialization instead of being assigned.
            property0.IsSetNullable = false;
            // Slot 0 must match the position of ID in the order listed for this method.
            properties[0] = property0;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.Version>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NodeListResponse),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NodeListResponse)obj).Version,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NodeListResponse)obj).Version = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Version",
                JsonPropertyName = "Version",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NodeListResponse).GetProperty("Version", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Docker.DotNet.Models.Version), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Version keeps the library's default nullability flags, so it is not subject to the
            // checks placed on ID.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.Version>(options, info1);

            // CreatedAt is a DateTime?, so its setter assigns the value as is, with no
            // null-forgiving operator. A missing or null timestamp leaves the property without a
            // value.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.DateTime>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NodeListResponse),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NodeListResponse)obj).CreatedAt,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NodeListResponse)obj).CreatedAt = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedAt",
                JsonPropertyName = "CreatedAt",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NodeListResponse).GetProperty("CreatedAt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Nullable<global::System.DateTime>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // CreatePropertyInfo is closed over the same Nullable<DateTime> type as the info above
            // it. The two type arguments must agree for the descriptor to match the getter and
            // setter.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.DateTime>>(options, info2);

            // Built the same way as CreatedAt. The two differ only in the member they read and
            // write.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.DateTime>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NodeListResponse),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NodeListResponse)obj).UpdatedAt,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NodeListResponse)obj).UpdatedAt = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UpdatedAt",
                JsonPropertyName = "UpdatedAt",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NodeListResponse).GetProperty("UpdatedAt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Nullable<global::System.DateTime>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Fills slot 3. UpdatedAt must keep the same position as in the list order given for
            // this method.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.DateTime>>(options, info3);

            // The Spec property is typed as NodeUpdateParameters, so its JSON is read and written
            // with the metadata of that type.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.NodeUpdateParameters>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NodeListResponse),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NodeListResponse)obj).Spec,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NodeListResponse)obj).Spec = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Spec",
                JsonPropertyName = "Spec",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NodeListResponse).GetProperty("Spec", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Docker.DotNet.Models.NodeUpdateParameters), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Spec keeps its position as the fifth slot, index 4.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.NodeUpdateParameters>(options, info4);

            // Description is typed as NodeDescription and is handled through that type's own
            // metadata.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.NodeDescription>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NodeListResponse),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NodeListResponse)obj).Description,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NodeListResponse)obj).Description = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Description",
                JsonPropertyName = "Description",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NodeListResponse).GetProperty("Description", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Docker.DotNet.Models.NodeDescription), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Description fills slot 5.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.NodeDescription>(options, info5);

            // Status is typed as NodeStatus, whose properties are described by NodeStatusPropInit
            // further down.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.NodeStatus>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NodeListResponse),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NodeListResponse)obj).Status,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NodeListResponse)obj).Status = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Status",
                JsonPropertyName = "Status",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NodeListResponse).GetProperty("Status", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Docker.DotNet.Models.NodeStatus), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Status fills slot 6.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.NodeStatus>(options, info6);

            // ManagerStatus is the last of the eight properties.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.ManagerStatus>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NodeListResponse),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NodeListResponse)obj).ManagerStatus,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NodeListResponse)obj).ManagerStatus = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ManagerStatus",
                JsonPropertyName = "ManagerStatus",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NodeListResponse).GetProperty("ManagerStatus", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Docker.DotNet.Models.ManagerStatus), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Index 7 is the final slot of the eight-element array. Adding another property past
            // this point requires a larger array.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.ManagerStatus>(options, info7);

            // The array is returned to whatever object-info initializer invokes this method. A new
            // array is built on every call.
            return properties;
        }

        // Writes one NodeListResponse as a JSON object without going through per-property
        // metadata. System.Text.Json may call it directly when serializing this type or an array
        // of it.
        private void NodeListResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.NodeListResponse? value)
        {
            // A null node is written as a JSON null rather than skipped. This is what lets the
            // array handler keep null elements in their positions.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // All eight properties are always written, in the same order as the descriptors, and
            // none is omitted when null. For example, a node with only ID set produces ID as a
            // string and null for Version, CreatedAt, UpdatedAt, Spec, Description, Status and
            // ManagerStatus.
            writer.WriteStartObject();
            // WriteString writes JSON null when ID is null. The nullability flags set on the ID
            // descriptor do not take part in this path.
            writer.WriteString(PropName_ID, value.ID);
            // The property name must be written before the nested handler runs, because that
            // handler writes only a value, or null, and no name.
            writer.WritePropertyName(PropName_Version);
            VersionSerializeHandler(writer, value.Version);
            writer.WritePropertyName(PropName_CreatedAt);
            // The nullable timestamps go through JsonSerializer with the NullableDateTime type
            // info. A value is written with the DateTime converter of System.Text.Json, and an
            // empty one is written as null.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.CreatedAt, NullableDateTime);
            writer.WritePropertyName(PropName_UpdatedAt);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.UpdatedAt, NullableDateTime);
            writer.WritePropertyName(PropName_Spec);
            // Spec, Description, Status and ManagerStatus are delegated to the serialize handler
            // of their own type. Each of those handlers writes null itself when its value is null.
            NodeUpdateParametersSerializeHandler(writer, value.Spec);
            writer.WritePropertyName(PropName_Description);
            NodeDescriptionSerializeHandler(writer, value.Description);
            writer.WritePropertyName(PropName_Status);
            NodeStatusSerializeHandler(writer, value.Status);
            writer.WritePropertyName(PropName_ManagerStatus);
            ManagerStatusSerializeHandler(writer, value.ManagerStatus);
            // Closes the object opened above. Every return path after WriteStartObject must reach
            // this call, or the writer is left with an unbalanced object.
            writer.WriteEndObject();
        }

        // Typed accessor for NodeListResponse[], the element type that node list results are read
        // into.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NodeListResponse[]> NodeListResponseArray
        {
            // The first access resolves the metadata through Options.GetTypeInfo and stores it,
            // and later accesses return the stored instance. The cast holds as long as the
            // resolver returns info for exactly this array type.
            get => _NodeListResponseArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NodeListResponse[]>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.NodeListResponse[]));
        }

        // Builds the metadata for NodeListResponse[]. Element reading and writing rely on the
        // NodeListResponse info, and whole-array writing can use the handler below.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NodeListResponse[]> Create_NodeListResponseArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper reports success, its type info is used as is, and the array metadata
            // below is not built. Only the OriginatingResolver assignment after this block applies
            // in both cases.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.NodeListResponse[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NodeListResponse[]> jsonTypeInfo))
            {
                // There is no ObjectCreator, because the array itself is built by CreateArrayInfo
                // from the elements it reads. TypeClassifierFactory is null, so no type classifier
                // is supplied.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Docker.DotNet.Models.NodeListResponse[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = NodeListResponseArraySerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // CreateArrayInfo takes the element type NodeListResponse as its type argument,
                // not the array type. The result is the JsonTypeInfo for NodeListResponse[].
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Docker.DotNet.Models.NodeListResponse>(options, objectInfo);
                // A null NumberHandling means number handling is taken from the options instead of
                // being fixed for this type.
                jsonTypeInfo.NumberHandling = null;
            }
            // Records this context as the source of the info, whichever branch produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        // Writes the array by calling the node handler for each element in index order. The
        // element type is declared nullable, so null entries are allowed.
        private void NodeListResponseArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.NodeListResponse?[]? value)
        {
            // A null array becomes a JSON null, while an empty array falls through and produces
            // [].
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Example: an array holding one node and then null is written as [ {...}, null ],
            // because the element handler writes null for the second slot.
            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                // Each element is written as a complete object or as null, with no separators
                // handled here. Utf8JsonWriter places commas between array values itself.
                NodeListResponseSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        // Typed accessor for NodeStatus metadata. It is also reached when a NodeListResponse's
        // Status property is resolved.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NodeStatus> NodeStatus
        {
            // Resolved on first use and cached in the backing field, following the same pattern as
            // the array accessor above.
            get => _NodeStatus ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NodeStatus>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.NodeStatus));
        }

        // Builds object metadata for NodeStatus. Reading uses its parameterless constructor and
        // property setters, and writing can use NodeStatusSerializeHandler.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NodeStatus> Create_NodeStatus(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the runtime-converter helper returns info, that info is used directly, and the
            // object metadata below is not assembled.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.NodeStatus>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NodeStatus> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.NodeStatus>
                {
                    // Deserialization first creates an empty NodeStatus with this constructor and
                    // then assigns each property that appears in the JSON. Properties missing from
                    // the input keep their defaults.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.NodeStatus(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => NodeStatusPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NodeStatus).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = NodeStatusSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // CreateObjectInfo combines the creator, the property initializer and the handler
                // into a single JsonTypeInfo for NodeStatus.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.NodeStatus>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // Assigned on both branches, so callers can always trace the info back to this
            // context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        // Describes the three string properties of NodeStatus, State, Message and Addr, in the
        // order NodeStatusSerializeHandler writes them.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] NodeStatusPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size of 3 matches the three descriptors below. Adding a property to NodeStatus
            // requires increasing it.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // Each NodeStatus descriptor casts the object to NodeStatus and uses the same name for
            // the CLR property and the JSON key.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NodeStatus),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NodeStatus)obj).State,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NodeStatus)obj).State = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "State",
                JsonPropertyName = "State",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NodeStatus).GetProperty("State", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // State is stored directly, without the nullability flags applied to the ID of
            // NodeListResponse, so it keeps the library defaults.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NodeStatus),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NodeStatus)obj).Message,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NodeStatus)obj).Message = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Message",
                JsonPropertyName = "Message",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NodeStatus).GetProperty("Message", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Message fills slot 1, the second of the three properties.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NodeStatus),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NodeStatus)obj).Addr,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NodeStatus)obj).Addr = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Addr",
                JsonPropertyName = "Addr",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NodeStatus).GetProperty("Addr", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Addr fills the last slot. A JSON null for Addr is stored as null.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            return properties;
        }

        // Writes a NodeStatus as an object with exactly three string members, or as null. It is
        // used both for standalone NodeStatus values and for the Status member of a node.
        private void NodeStatusSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.NodeStatus? value)
        {
            // A null status produces JSON null in place of the object, which keeps the parent
            // node's Status key present.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Each WriteString writes null for a null string. For example, a status with only
            // State set produces a real string for State and null for Message and Addr.
            writer.WriteStartObject();
            writer.WriteString(PropName_State, value.State);
            writer.WriteString(PropName_Message, value.Message);
            writer.WriteString(PropName_Addr, value.Addr);
            writer.WriteEndObject();
        }

        // Typed accessor for the NodeUpdateParameters metadata, which is the type behind the Spec
        // member of NodeListResponse.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NodeUpdateParameters> NodeUpdateParameters
        {
            // Resolved lazily through Options and cached in the backing field. Later reads return
            // the same info without another lookup.
            get => _NodeUpdateParameters ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NodeUpdateParameters>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.NodeUpdateParameters));
        }
    }
}
