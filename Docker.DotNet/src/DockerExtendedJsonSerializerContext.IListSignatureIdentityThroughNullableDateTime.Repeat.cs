/*
 * Supplies System.Text.Json metadata for several list types (lists of Docker model types, of
 * strings and of string lists) and for DateTime and nullable DateTime. Each public property
 * fetches its JsonTypeInfo from Options.GetTypeInfo on the first read and caches it in a field.
 * Each list Create_ method first lets TryGetTypeInfoForRuntimeCustomConverter supply the metadata.
 * Otherwise it describes the type as an IList collection whose fast-path writer is the matching
 * SerializeHandler method. Every Create_ method stamps this context as the originating resolver.
 * The list handlers write a JSON array and pass each element to the element type's own handler, so
 * nested lists chain handlers from the outer list to the inner one.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds metadata for IList&lt;SignatureIdentity&gt; from the given options. The method
        /// stores nothing itself, so each call produces its result afresh.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>> Create_IListSignatureIdentity(JsonSerializerOptions options)
        {
            // When TryGetTypeInfoForRuntimeCustomConverter returns true, its jsonTypeInfo is used
            // as is and the collection description below is skipped. Only the OriginatingResolver
            // assignment after the block still applies to it.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>>(options, out JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>> jsonTypeInfo))
            {
                // Describes the list to the serializer: no creator delegate, the fast-path writer
                // below, an empty polymorphism configuration and no type classifier factory.
                var objectInfo = new JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>>
                {
                    // The declared type is an interface, which has no constructor the metadata
                    // could point at, so no creator is supplied.
                    ObjectCreator = null,
                    SerializeHandler = IListSignatureIdentitySerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // CreateIListInfo takes the collection type and its element type as separate type
                // arguments. The element type here must match the type the SerializeHandler writes
                // for each item.
                jsonTypeInfo = JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>, global::Docker.DotNet.Models.SignatureIdentity>(options, objectInfo);
                // Null means this list sets no number-handling override of its own. Number
                // handling for it therefore falls back to the options.
                jsonTypeInfo.NumberHandling = null;
            }
            // Runs on both branches, including metadata that came from the custom-converter path.
            // Every returned info thus records this context as the resolver it came from.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Fast-path writer for IList&lt;SignatureIdentity&gt;. A null list becomes the JSON
        /// literal null; otherwise the method writes an array whose items come from
        /// SignatureIdentitySerializeHandler in index order.
        /// </summary>
        private void IListSignatureIdentitySerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity> value)
        {
            // This check must come before value.Count is read, since reading Count on a null list
            // would throw.
            if (value == null)
            {
                writer.WriteNullValue();
                // Returning early keeps the writer balanced: no array was opened, so none has to
                // be closed.
                return;
            }
            writer.WriteStartArray();
            // Walks the list by index, and Count is re-read on each pass. An empty list produces
            // []. A list of two produces [x,y], where x and y are whatever the element handler
            // writes for items 0 and 1.
            for (int i = 0; i < value.Count; i++)
            {
                // Every element, a null one included, goes straight to the element handler, so
                // that handler decides how a null item appears.
                SignatureIdentitySerializeHandler(writer, value[i]);
            }
            // Closes the array opened above. Start and end must stay paired, otherwise the array
            // is left open in the output.
            writer.WriteEndArray();
        }
        /// <summary>
        /// Typed accessor for IList&lt;SignatureTimestamp&gt; metadata. The first read resolves it,
        /// and later reads return the cached instance.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>> IListSignatureTimestamp
        {
            // Resolves through Options.GetTypeInfo rather than by calling
            // Create_IListSignatureTimestamp directly. The cast requires the returned info to be
            // typed for exactly this list type, or an InvalidCastException is thrown.
            get => _IListSignatureTimestamp ?? (_IListSignatureTimestamp = (JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>)));
        }
        /// <summary>
        /// Same construction as the other list builders, with SignatureTimestamp as the element
        /// type and IListSignatureTimestampSerializeHandler as the writer.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>> Create_IListSignatureTimestamp(JsonSerializerOptions options)
        {
            // The custom-converter branch takes precedence here too, and the handler set below is
            // used only when that call returns false.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>>(options, out JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>> jsonTypeInfo))
            {
                var objectInfo = new JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IListSignatureTimestampSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>, global::Docker.DotNet.Models.SignatureTimestamp>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// A null list gives null. A list of three timestamps gives a three-item array, each item
        /// written by SignatureTimestampSerializeHandler.
        /// </summary>
        private void IListSignatureTimestampSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                SignatureTimestampSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }
        /// <summary>
        /// Cached on the first read, so every later read skips Options.GetTypeInfo as long as the
        /// field is non-null.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>> IListSwarmConfigReference
        {
            get => _IListSwarmConfigReference ?? (_IListSwarmConfigReference = (JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>)));
        }
        /// <summary>
        /// Metadata for IList&lt;SwarmConfigReference&gt;, following the same two-branch pattern as
        /// the other list builders.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>> Create_IListSwarmConfigReference(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>>(options, out JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>> jsonTypeInfo))
            {
                var objectInfo = new JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IListSwarmConfigReferenceSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // The second type argument, SwarmConfigReference, has to agree with the handler
                // wired into SerializeHandler above.
                jsonTypeInfo = JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>, global::Docker.DotNet.Models.SwarmConfigReference>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes null for a null list, [] for an empty one, and otherwise one item per reference
        /// via SwarmConfigReferenceSerializeHandler.
        /// </summary>
        private void IListSwarmConfigReferenceSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                SwarmConfigReferenceSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }
        /// <summary>
        /// Lazily resolved metadata for IList&lt;SwarmIPAMConfig&gt;, cast to the generic
        /// JsonTypeInfo of that exact type.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>> IListSwarmIPAMConfig
        {
            get => _IListSwarmIPAMConfig ?? (_IListSwarmIPAMConfig = (JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>)));
        }
        /// <summary>
        /// Builds IList&lt;SwarmIPAMConfig&gt; metadata. When no runtime custom converter applies,
        /// IListSwarmIPAMConfigSerializeHandler becomes the fast-path writer.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>> Create_IListSwarmIPAMConfig(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>>(options, out JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>> jsonTypeInfo))
            {
                var objectInfo = new JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IListSwarmIPAMConfigSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>, global::Docker.DotNet.Models.SwarmIPAMConfig>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Array writer for IPAM configurations. The output order follows the list indexes, from 0
        /// to Count - 1.
        /// </summary>
        private void IListSwarmIPAMConfigSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                SwarmIPAMConfigSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }
        /// <summary>
        /// Lazily resolved metadata for IList&lt;SwarmPlatform&gt;, held in its own cache field.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>> IListSwarmPlatform
        {
            get => _IListSwarmPlatform ?? (_IListSwarmPlatform = (JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>)));
        }
        /// <summary>
        /// Builds IList&lt;SwarmPlatform&gt; metadata with the same null creator, empty
        /// polymorphism options and null number handling as the other lists.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>> Create_IListSwarmPlatform(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>>(options, out JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>> jsonTypeInfo))
            {
                var objectInfo = new JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IListSwarmPlatformSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>, global::Docker.DotNet.Models.SwarmPlatform>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes null or an array of platforms. Each item is passed to
        /// SwarmPlatformSerializeHandler without a null check here.
        /// </summary>
        private void IListSwarmPlatformSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                SwarmPlatformSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }
        /// <summary>
        /// Lazily resolved metadata for IList&lt;Ulimit&gt;; the value is cached after the first
        /// successful read.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Ulimit>> IListUlimit
        {
            get => _IListUlimit ?? (_IListUlimit = (JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Ulimit>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Ulimit>)));
        }
        /// <summary>
        /// Builds IList&lt;Ulimit&gt; metadata. The custom-converter result, when one is found,
        /// still gets this context as its originating resolver.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Ulimit>> Create_IListUlimit(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Ulimit>>(options, out JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Ulimit>> jsonTypeInfo))
            {
                var objectInfo = new JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Ulimit>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IListUlimitSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Ulimit>, global::Docker.DotNet.Models.Ulimit>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Array writer for ulimits. For example, a list of two entries yields a two-item array
        /// written by UlimitSerializeHandler, in index order.
        /// </summary>
        private void IListUlimitSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Ulimit> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                UlimitSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }
        /// <summary>
        /// Lazily resolved metadata for IList&lt;VolumeAttachment&gt;.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.VolumeAttachment>> IListVolumeAttachment
        {
            get => _IListVolumeAttachment ?? (_IListVolumeAttachment = (JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.VolumeAttachment>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.VolumeAttachment>)));
        }
        /// <summary>
        /// Builds IList&lt;VolumeAttachment&gt; metadata, with
        /// IListVolumeAttachmentSerializeHandler as the fast-path writer when no custom converter
        /// applies.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.VolumeAttachment>> Create_IListVolumeAttachment(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.VolumeAttachment>>(options, out JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.VolumeAttachment>> jsonTypeInfo))
            {
                var objectInfo = new JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.VolumeAttachment>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IListVolumeAttachmentSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.VolumeAttachment>, global::Docker.DotNet.Models.VolumeAttachment>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes null for a null list, otherwise an array with one item per attachment from
        /// VolumeAttachmentSerializeHandler.
        /// </summary>
        private void IListVolumeAttachmentSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::Docker.DotNet.Models.VolumeAttachment> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                VolumeAttachmentSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }
        /// <summary>
        /// Metadata for a list of string lists, resolved and cached like the other properties.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.String>>> IListIListString
        {
            get => _IListIListString ?? (_IListIListString = (JsonTypeInfo<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.String>>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.String>>)));
        }
        /// <summary>
        /// Builds metadata for the nested list type. Its element type is itself
        /// IList&lt;string&gt;, not string.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.String>>> Create_IListIListString(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.String>>>(options, out JsonTypeInfo<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.String>>> jsonTypeInfo))
            {
                var objectInfo = new JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.String>>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IListIListStringSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // The element type argument is the inner IList<string>, which matches what
                // IListStringSerializeHandler writes for each item.
                jsonTypeInfo = JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.String>>, global::System.Collections.Generic.IList<global::System.String>>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// The outer array is written here and each inner array is delegated. For example,
        /// [["a","b"], null, []] is written as [, then ["a","b"], then null from the inner
        /// handler's null check, then [], then ], giving [["a","b"],null,[]].
        /// </summary>
        private void IListIListStringSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.String>> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                // Reusing the string-list handler gives inner lists the same null and empty
                // handling as a top-level IList<string>.
                IListStringSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }
        /// <summary>
        /// Lazily resolved metadata for IList&lt;string&gt;.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.IList<global::System.String>> IListString
        {
            get => _IListString ?? (_IListString = (JsonTypeInfo<global::System.Collections.Generic.IList<global::System.String>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<global::System.String>)));
        }
        /// <summary>
        /// Builds IList&lt;string&gt; metadata; its writer also serves as the inner writer for the
        /// nested string-list type above.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.IList<global::System.String>> Create_IListString(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<global::System.String>>(options, out JsonTypeInfo<global::System.Collections.Generic.IList<global::System.String>> jsonTypeInfo))
            {
                var objectInfo = new JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::System.String>>
                {
                    // The same handler is referenced from IListIListStringSerializeHandler, so a
                    // change to it affects both the flat and the nested string lists.
                    ObjectCreator = null,
                    SerializeHandler = IListStringSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<global::System.String>, global::System.String>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Leaf handler in the chain: strings need no element handler, so items go straight to the
        /// writer.
        /// </summary>
        private void IListStringSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::System.String> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                // WriteStringValue escapes the text using the writer's encoder and writes JSON
                // null for a null string, so a list holding "a" and null becomes ["a",null].
                writer.WriteStringValue(value[i]);
            }
            writer.WriteEndArray();
        }
        /// <summary>
        /// Lazily resolved metadata for DateTime, a value type, cached like the list metadata.
        /// </summary>
        public JsonTypeInfo<global::System.DateTime> DateTime
        {
            get => _DateTime ?? (_DateTime = (JsonTypeInfo<global::System.DateTime>)Options.GetTypeInfo(typeof(global::System.DateTime)));
        }
        /// <summary>
        /// Scalar metadata. Unlike the list builders, no fast-path handler is given, so DateTime
        /// values are written through the converter.
        /// </summary>
        private JsonTypeInfo<global::System.DateTime> Create_DateTime(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTime>(options, out JsonTypeInfo<global::System.DateTime> jsonTypeInfo))
            {
                // JsonMetadataServices.DateTimeConverter is the library's built-in DateTime
                // converter, which reads and writes ISO 8601 text.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.DateTime>(options, JsonMetadataServices.DateTimeConverter);
            }
            // Assigned on both branches, as in the list builders, so this context is recorded as
            // the resolver either way.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Metadata for DateTime?, resolved lazily through Options like the others.
        /// </summary>
        public JsonTypeInfo<global::System.DateTime?> NullableDateTime
        {
            // The cast needs a JsonTypeInfo typed for the nullable form, which is a different type
            // from the one for plain DateTime.
            get => _NullableDateTime ?? (_NullableDateTime = (JsonTypeInfo<global::System.DateTime?>)Options.GetTypeInfo(typeof(global::System.DateTime?)));
        }
    }
}
