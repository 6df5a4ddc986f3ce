#pragma warning disable 0162, 0219, 1591

namespace Docker.DotNet
{
    #region Context classes

    internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes an IList&lt;PluginPrivilege&gt; as a JSON array and leaves the formatting of each
        /// element to PluginPrivilegeSerializeHandler. A null list becomes the JSON literal null,
        /// not an empty array.
        /// </summary>
        private void IListPluginPrivilegeSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginPrivilege>? value)
        {
            // This check has to come before WriteStartArray, because reading value.Count on a null
            // list would throw. It also keeps a null list apart from an empty one in the output.
            if (value is null)
            {
                writer.WriteNullValue();
                // Returning here skips the array tokens, so a null list produces exactly one JSON
                // token.
                return;
            }
            // The start and end tokens bracket the loop, so an empty list still produces [] rather
            // than nothing.
            writer.WriteStartArray();
            // Index-based access over Count writes the elements in list order. For example, a list
            // of three privileges becomes [p0,p1,p2], where each item is written by the element
            // handler.
            for (int i = 0; i < value.Count; i++)
            {
                // Each element is passed on as it is, including a null one. How a null element is
                // written is decided by PluginPrivilegeSerializeHandler.
                PluginPrivilegeSerializeHandler(writer, value[i]);
            }
            // Closes the array opened above. If this call were dropped, the JSON for this value
            // would be left unterminated.
            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>> IListPortConfig
        {
            // The first read asks Options for the info of IList<PortConfig> and stores it in
            // _IListPortConfig; later reads return the stored object. The cast is needed because
            // GetTypeInfo returns the non-generic JsonTypeInfo. If two threads read at the same
            // time, both may call GetTypeInfo, and the field keeps whichever result is assigned
            // last.
            get => _IListPortConfig ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>));
        }

        /// <summary>
        /// Builds the JSON metadata for IList&lt;PortConfig&gt; against the options passed in,
        /// rather than against this context's own Options property.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>> Create_IListPortConfig(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper returns true, the info it hands back is used as it is and the
            // collection metadata below is never built. OriginatingResolver is still set on that
            // info afterwards.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>>
                {
                    // No factory for a concrete list is supplied, so how a list is constructed on
                    // reading is left to the library. Writing goes through the handler named on
                    // the next line.
                    ObjectCreator = null,
                    SerializeHandler = IListPortConfigSerializeHandler
                };

                // CreateIListInfo takes both the list type and the element type, which tells the
                // library that the collection holds PortConfig items.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>, global::Docker.DotNet.Models.PortConfig>(options, collectionInfo);
                // A null value means this type sets no number handling of its own, so the setting
                // on the options applies.
                jsonTypeInfo.NumberHandling = null;
            }
            // This line runs on both branches, so the info records this context as its source no
            // matter how it was obtained.
            jsonTypeInfo.OriginatingResolver = this;
            // The same object is returned whichever branch produced it. Caching is left to the
            // caller, such as the Options lookup that the property above uses.
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes null for a null list. Otherwise it writes [, then each PortConfig through
        /// PortConfigSerializeHandler, then ]. For example, two entries give [{...},{...}] and an
        /// empty list gives [].
        /// </summary>
        private void IListPortConfigSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                // Element output depends entirely on PortConfigSerializeHandler, so a change to
                // how one port configuration is written shows up inside every list as well.
                PortConfigSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortSummary>> IListPortSummary
        {
            // The ??= assignment calls Options.GetTypeInfo only while _IListPortSummary is still
            // null, so in normal use IList<PortSummary> is resolved once per context instance.
            get => _IListPortSummary ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortSummary>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortSummary>));
        }

        /// <summary>
        /// Produces the JsonTypeInfo for IList&lt;PortSummary&gt;. If the helper reports a result
        /// through the options, that result is used instead of building the list metadata here.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortSummary>> Create_IListPortSummary(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortSummary>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortSummary>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortSummary>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortSummary>>
                {
                    // With a null creator, nothing here builds an IList<PortSummary> instance;
                    // constructing one on reading is left to the library.
                    ObjectCreator = null,
                    SerializeHandler = IListPortSummarySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortSummary>, global::Docker.DotNet.Models.PortSummary>(options, collectionInfo);
                // There is no per-type number override, so numeric handling falls back to the
                // options.
                jsonTypeInfo.NumberHandling = null;
            }
            // This is set after the if block, so an info that came from the converter branch is
            // tagged with this context as well.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes a list of port summaries as an array, where the JSON for each entry comes
        /// entirely from PortSummarySerializeHandler.
        /// </summary>
        private void IListPortSummarySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortSummary>? value)
        {
            // A null list and an empty list stay distinct in the output: null versus [].
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            // Count is read again on each pass, so the loop bound is the list's length at the time
            // it is checked.
            for (int i = 0; i < value.Count; i++)
            {
                PortSummarySerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PullIdentity>> IListPullIdentity
        {
            // Caches the info for IList<PullIdentity> in _IListPullIdentity after the first lookup
            // through Options. The explicit cast narrows the non-generic result to the typed
            // JsonTypeInfo that this property returns.
            get => _IListPullIdentity ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PullIdentity>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PullIdentity>));
        }

        /// <summary>
        /// Builds the list metadata for PullIdentity elements for the options supplied, or uses the
        /// helper's result when the helper succeeds.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PullIdentity>> Create_IListPullIdentity(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The out variable is assigned on both paths: either by the helper when it returns
            // true, or inside the block by CreateIListInfo.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PullIdentity>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PullIdentity>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PullIdentity>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PullIdentity>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IListPullIdentitySerializeHandler
                };

                // The generic arguments pair IList<PullIdentity> with PullIdentity. If one is
                // changed without the other, the code will not compile.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PullIdentity>, global::Docker.DotNet.Models.PullIdentity>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // The info is tagged with this context before it is returned, so the tag is present
            // whichever branch produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes a list of PullIdentity values as a JSON array, or writes null when the list
        /// itself is null.
        /// </summary>
        private void IListPullIdentitySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PullIdentity>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            // The array is opened only after the null check, so a null list never produces a stray
            // [ token.
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                // Each identity is written in index order, starting at index zero, by
                // PullIdentitySerializeHandler.
                PullIdentitySerializeHandler(writer, value[i]);
            }
            // Matches the WriteStartArray call above. The output for an empty list is therefore
            // [].
            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.RuntimePrivilege>> IListRuntimePrivilege
        {
            // Lazily fills _IListRuntimePrivilege from Options.GetTypeInfo. Once it is set, later
            // reads never consult Options again, even if Options could now resolve a different
            // info.
            get => _IListRuntimePrivilege ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.RuntimePrivilege>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.RuntimePrivilege>));
        }

        /// <summary>
        /// Creates the contract for IList&lt;RuntimePrivilege&gt;, which the element handler and
        /// the library's list support use together.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.RuntimePrivilege>> Create_IListRuntimePrivilege(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper succeeds, the collection values below are skipped entirely,
            // including the serialize handler assignment.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.RuntimePrivilege>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.RuntimePrivilege>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.RuntimePrivilege>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.RuntimePrivilege>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IListRuntimePrivilegeSerializeHandler
                };

                // Metadata is built from collectionInfo, whose SerializeHandler field points at
                // IListRuntimePrivilegeSerializeHandler.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.RuntimePrivilege>, global::Docker.DotNet.Models.RuntimePrivilege>(options, collectionInfo);
                // Leaving this null keeps number handling governed by the options rather than
                // fixed for this list type.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes the privileges as an array by calling RuntimePrivilegeSerializeHandler once per
        /// element. For example, one element gives [{...}].
        /// </summary>
        private void IListRuntimePrivilegeSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::Docker.DotNet.Models.RuntimePrivilege>? value)
        {
            // Handles a null list first, because indexing or reading Count on it would throw.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            // The opening bracket is written once, before any element, so element output always
            // lands inside the array.
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                // Element i is written before element i+1, so the JSON order matches the list
                // order.
                RuntimePrivilegeSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SecretReference>> IListSecretReference
        {
            // Same caching pattern for IList<SecretReference>: on first use _IListSecretReference
            // takes the typed info from Options, and after that it is returned directly.
            get => _IListSecretReference ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SecretReference>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SecretReference>));
        }

        /// <summary>
        /// Returns the metadata for lists of SecretReference, built against the options argument.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SecretReference>> Create_IListSecretReference(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A true result from the helper means its info replaces the list contract that would
            // otherwise be assembled below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SecretReference>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SecretReference>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SecretReference>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SecretReference>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IListSecretReferenceSerializeHandler
                };

                // Pairs the list interface with its SecretReference element type to create the
                // collection info.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SecretReference>, global::Docker.DotNet.Models.SecretReference>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // Setting this on every path lets the info be traced back to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes null for a null list, and otherwise writes an array holding each SecretReference.
        /// </summary>
        private void IListSecretReferenceSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SecretReference>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            // An empty list passes straight from this token to WriteEndArray and produces [].
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                // Writing of each reference is delegated to SecretReferenceSerializeHandler,
                // called once for each index.
                SecretReferenceSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>> IListSignatureIdentity
        {
            // After the first call, _IListSignatureIdentity holds the typed info resolved by
            // Options, so repeated reads cost only a field check.
            get => _IListSignatureIdentity ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>));
        }

        /// <summary>
        /// Builds the IList&lt;SignatureIdentity&gt; contract for the given options, or uses the
        /// helper's result when the helper reports one.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>> Create_IListSignatureIdentity(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Whether the helper returns true decides if CreateIListInfo runs at all for this
            // type.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IListSignatureIdentitySerializeHandler
                };

                // Element type SignatureIdentity is passed as the second generic argument, so the
                // library knows the item type of the list.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>, global::Docker.DotNet.Models.SignatureIdentity>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes the identities as an array in list order, or writes null when there is no list.
        /// </summary>
        private void IListSignatureIdentitySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            // The bound is value.Count, so indices 0 through Count-1 are written, for example 0
            // and 1 for a list of two.
            for (int i = 0; i < value.Count; i++)
            {
                SignatureIdentitySerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>> IListSignatureTimestamp
        {
            // Lazily resolves and caches the info for IList<SignatureTimestamp> in
            // _IListSignatureTimestamp.
            get => _IListSignatureTimestamp ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>));
        }

        /// <summary>
        /// Creates the list metadata for SignatureTimestamp elements, using the helper's info in
        /// place of it when the helper returns true.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>> Create_IListSignatureTimestamp(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IListSignatureTimestampSerializeHandler
                };

                // Builds the collection contract from the values above, which include the direct
                // array writer and no object creator.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>, global::Docker.DotNet.Models.SignatureTimestamp>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // The info is tagged with this context before it is returned, on both paths.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes a list of timestamps as an array, where each one is formatted by
        /// SignatureTimestampSerializeHandler.
        /// </summary>
        private void IListSignatureTimestampSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                SignatureTimestampSerializeHandler(writer, value[i]);
            }
            // Closes the array once all the timestamps have been written.
            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>> IListSwarmConfigReference
        {
            // Caches the typed info for IList<SwarmConfigReference> after the first lookup through
            // Options.
            get => _IListSwarmConfigReference ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>));
        }

        /// <summary>
        /// Produces the contract for lists of SwarmConfigReference against the options it is given.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>> Create_IListSwarmConfigReference(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the helper supplies an info, the block is skipped and only OriginatingResolver is
            // set on the result.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IListSwarmConfigReferenceSerializeHandler
                };

                // Combines the list type with its SwarmConfigReference element type to create the
                // collection info.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>, global::Docker.DotNet.Models.SwarmConfigReference>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes config references as an array, or writes null. Each item is formatted by
        /// SwarmConfigReferenceSerializeHandler.
        /// </summary>
        private void IListSwarmConfigReferenceSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            // Begins the array only for a non-null list, so [] always means a list with zero
            // entries.
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                SwarmConfigReferenceSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>> IListSwarmIPAMConfig
        {
            // First access stores the typed info for IList<SwarmIPAMConfig> in
            // _IListSwarmIPAMConfig, and later reads reuse it.
            get => _IListSwarmIPAMConfig ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>));
        }

        /// <summary>
        /// Builds the metadata for lists of SwarmIPAMConfig for the options passed in.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>> Create_IListSwarmIPAMConfig(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IListSwarmIPAMConfigSerializeHandler
                };

                // Creates the IList contract with SwarmIPAMConfig as the item type and the handler
                // registered above.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>, global::Docker.DotNet.Models.SwarmIPAMConfig>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes IPAM configurations as an array, or writes null for a null list.
        /// </summary>
        private void IListSwarmIPAMConfigSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                // Each configuration's JSON comes from SwarmIPAMConfigSerializeHandler, written at
                // position i within the array.
                SwarmIPAMConfigSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>> IListSwarmPlatform
        {
            // Lazily caches the info for IList<SwarmPlatform> from Options.GetTypeInfo in
            // _IListSwarmPlatform.
            get => _IListSwarmPlatform ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>));
        }

        /// <summary>
        /// Produces the contract for lists of SwarmPlatform, preferring the helper's result
        /// whenever the helper returns true.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>> Create_IListSwarmPlatform(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IListSwarmPlatformSerializeHandler
                };

                // Creates the collection info that pairs IList<SwarmPlatform> with its element
                // type.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>, global::Docker.DotNet.Models.SwarmPlatform>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // Tagging happens outside the if block, so it also covers an info that came from the
            // helper.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes platforms as an array in list order, or writes null when the list is null.
        /// </summary>
        private void IListSwarmPlatformSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                // Formatting of each platform is left to SwarmPlatformSerializeHandler. A list of
                // two platforms, for example, gives [{...},{...}].
                SwarmPlatformSerializeHandler(writer, value[i]);
            }
            // Closes the array, which balances the WriteStartArray call made after the null check.
            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Ulimit>> IListUlimit
        {
            // On first read, resolves the info for IList<Ulimit> through Options and stores it in
            // _IListUlimit. Later reads return the cached value without another lookup.
            get => _IListUlimit ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Ulimit>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Ulimit>));
        }
    }
    #endregion
}
#pragma warning restore 0162, 0219, 1591
