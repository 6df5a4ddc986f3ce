/*
 * Supplies System.Text.Json metadata and direct JSON writers for several dictionary and list
 * shapes of Docker model types, as part of a serializer context. Most shapes follow one pattern. A
 * public property returns cached metadata and resolves it through Options.GetTypeInfo on first
 * use. A Create_ method builds metadata for given options unless
 * TryGetTypeInfoForRuntimeCustomConverter already supplies it. A serialize handler writes JSON
 * straight to a Utf8JsonWriter. Collection handlers write their own braces or brackets and pass
 * each element to that element type's handler, so nested shapes are built from these calls.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;

namespace Docker.DotNet;

internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds metadata for a string-keyed map of SubnetStatus values; the same steps repeat for
    /// every Create_ method below. The result is tied to the options passed in, not to this
    /// context's Options property.
    /// </summary>
    private JsonTypeInfo<IDictionary<string, SubnetStatus>> Create_IDictionaryStringSubnetStatus(JsonSerializerOptions options)
    {
        // When the helper returns true, its metadata is used unchanged and the collection metadata
        // below is never built; only OriginatingResolver is set on that path.
        if (!TryGetTypeInfoForRuntimeCustomConverter<IDictionary<string, SubnetStatus>>(options, out JsonTypeInfo<IDictionary<string, SubnetStatus>> jsonTypeInfo))
        {
            // ObjectCreator supplies a concrete Dictionary because an interface type cannot be
            // instantiated when JSON is read into it. SerializeHandler gives the library a writer
            // that skips the general dictionary converter.
            JsonCollectionInfoValues<IDictionary<string, SubnetStatus>> info = new JsonCollectionInfoValues<IDictionary<string, SubnetStatus>>
            {
                ObjectCreator = () => new Dictionary<string, SubnetStatus>(),
                SerializeHandler = IDictionaryStringSubnetStatusSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateIDictionaryInfo<IDictionary<string, SubnetStatus>, string, SubnetStatus>(options, info);
            // A null NumberHandling sets no per-type override, so the options' own number handling
            // applies.
            jsonTypeInfo.NumberHandling = null;
        }
        // Set on both branches, so the metadata always names this context as its source, including
        // metadata that came from the helper.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes a JSON object with one property per entry, in the order the dictionary enumerates
    /// them. Each value is written by SubnetStatusSerializeHandler.
    /// </summary>
    private void IDictionaryStringSubnetStatusSerializeHandler(Utf8JsonWriter writer, IDictionary<string, SubnetStatus>? value)
    {
        // A null dictionary becomes the JSON literal null, not an empty object; an empty
        // dictionary becomes {}.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        foreach (KeyValuePair<string, SubnetStatus> item in value)
        {
            // Keys are written exactly as stored. No naming policy is applied here, so a key like
            // "Subnet1" stays "Subnet1".
            writer.WritePropertyName(item.Key);
            SubnetStatusSerializeHandler(writer, item.Value);
        }
        writer.WriteEndObject();
    }

    /// <summary>
    /// Lazily resolved metadata for a two-level map whose inner values are booleans. Every getter
    /// below works the same way.
    /// </summary>
    public JsonTypeInfo<IDictionary<string, IDictionary<string, bool>>> IDictionaryStringIDictionaryStringBoolean
    {
        get
        {
            // On a cache miss the lookup goes through Options.GetTypeInfo, which can reach
            // Create_IDictionaryStringIDictionaryStringBoolean. The non-generic result is cast to
            // the generic form this property returns.
            JsonTypeInfo<IDictionary<string, IDictionary<string, bool>>>? obj = _IDictionaryStringIDictionaryStringBoolean ?? ((JsonTypeInfo<IDictionary<string, IDictionary<string, bool>>>)(object)Options.GetTypeInfo(typeof(IDictionary<string, IDictionary<string, bool>>)));
            // The cache is written on every call with no lock. Two threads that miss at once both
            // resolve, and the last write wins with equivalent metadata.
            _IDictionaryStringIDictionaryStringBoolean = obj;
            return obj;
        }
    }

    /// <summary>
    /// Same construction as the SubnetStatus map. The inner values are themselves dictionaries,
    /// handled by their own metadata and writer.
    /// </summary>
    private JsonTypeInfo<IDictionary<string, IDictionary<string, bool>>> Create_IDictionaryStringIDictionaryStringBoolean(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<IDictionary<string, IDictionary<string, bool>>>(options, out JsonTypeInfo<IDictionary<string, IDictionary<string, bool>>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<IDictionary<string, IDictionary<string, bool>>> info = new JsonCollectionInfoValues<IDictionary<string, IDictionary<string, bool>>>
            {
                ObjectCreator = () => new Dictionary<string, IDictionary<string, bool>>(),
                SerializeHandler = IDictionaryStringIDictionaryStringBooleanSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateIDictionaryInfo<IDictionary<string, IDictionary<string, bool>>, string, IDictionary<string, bool>>(options, info);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Nesting comes from delegating each value to the inner dictionary writer. For example, {"a":
    /// {"x": true}} is written as an outer start-object, then property "a", then the inner handler
    /// writes {"x":true}, and finally the outer end-object.
    /// </summary>
    private void IDictionaryStringIDictionaryStringBooleanSerializeHandler(Utf8JsonWriter writer, IDictionary<string, IDictionary<string, bool>>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        foreach (KeyValuePair<string, IDictionary<string, bool>> item in value)
        {
            writer.WritePropertyName(item.Key);
            // The inner handler decides what a null inner dictionary becomes. This method only
            // writes the property name before it.
            IDictionaryStringBooleanSerializeHandler(writer, item.Value);
        }
        writer.WriteEndObject();
    }

    /// <summary>
    /// Cached metadata for plain string-to-string maps.
    /// </summary>
    public JsonTypeInfo<IDictionary<string, string>> IDictionaryStringString
    {
        get
        {
            JsonTypeInfo<IDictionary<string, string>>? obj = _IDictionaryStringString ?? ((JsonTypeInfo<IDictionary<string, string>>)(object)Options.GetTypeInfo(typeof(IDictionary<string, string>)));
            _IDictionaryStringString = obj;
            return obj;
        }
    }

    /// <summary>
    /// Builds string-map metadata. Reading creates a Dictionary, and writing uses
    /// IDictionaryStringStringSerializeHandler when the library chooses the direct path.
    /// </summary>
    private JsonTypeInfo<IDictionary<string, string>> Create_IDictionaryStringString(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<IDictionary<string, string>>(options, out JsonTypeInfo<IDictionary<string, string>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<IDictionary<string, string>> info = new JsonCollectionInfoValues<IDictionary<string, string>>
            {
                ObjectCreator = () => new Dictionary<string, string>(),
                SerializeHandler = IDictionaryStringStringSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateIDictionaryInfo<IDictionary<string, string>, string, string>(options, info);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Flat string map writer. No per-element handler is needed because both key and value are
    /// strings.
    /// </summary>
    private void IDictionaryStringStringSerializeHandler(Utf8JsonWriter writer, IDictionary<string, string>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        foreach (KeyValuePair<string, string> item in value)
        {
            // WriteString writes the name and value in one step. A null value becomes the JSON
            // literal null, so {"k": null} round-trips as a present key.
            writer.WriteString(item.Key, item.Value);
        }
        writer.WriteEndObject();
    }

    /// <summary>
    /// Cached metadata for lists of BuildIdentity. The list properties below differ only in element
    /// type.
    /// </summary>
    public JsonTypeInfo<IList<BuildIdentity>> IListBuildIdentity
    {
        get
        {
            JsonTypeInfo<IList<BuildIdentity>>? obj = _IListBuildIdentity ?? ((JsonTypeInfo<IList<BuildIdentity>>)(object)Options.GetTypeInfo(typeof(IList<BuildIdentity>)));
            _IListBuildIdentity = obj;
            return obj;
        }
    }

    /// <summary>
    /// List metadata uses CreateIListInfo instead of the dictionary factory. Element metadata is
    /// resolved through the same options.
    /// </summary>
    private JsonTypeInfo<IList<BuildIdentity>> Create_IListBuildIdentity(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<IList<BuildIdentity>>(options, out JsonTypeInfo<IList<BuildIdentity>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<IList<BuildIdentity>> info = new JsonCollectionInfoValues<IList<BuildIdentity>>
            {
                ObjectCreator = null,
                SerializeHandler = IListBuildIdentitySerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateIListInfo<IList<BuildIdentity>, BuildIdentity>(options, info);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes a JSON array with one element per list item, in index order. A null list becomes
    /// null, and an empty list becomes [].
    /// </summary>
    private void IListBuildIdentitySerializeHandler(Utf8JsonWriter writer, IList<BuildIdentity>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartArray();
        // Indexing by Count reads the list through IList<T> without allocating an enumerator.
        // Items added to the list while this loop runs would be picked up, because Count is read
        // on every pass.
        for (int i = 0; i < value.Count; i++)
        {
            // Each item, null or not, is passed to BuildIdentitySerializeHandler, which decides
            // how it is written.
            BuildIdentitySerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    public JsonTypeInfo<IList<EndpointVirtualIP>> IListEndpointVirtualIP
    {
        get
        {
            JsonTypeInfo<IList<EndpointVirtualIP>>? obj = _IListEndpointVirtualIP ?? ((JsonTypeInfo<IList<EndpointVirtualIP>>)(object)Options.GetTypeInfo(typeof(IList<EndpointVirtualIP>)));
            _IListEndpointVirtualIP = obj;
            return obj;
        }
    }

    /// <summary>
    /// Builds EndpointVirtualIP list metadata using the same steps as the BuildIdentity list.
    /// </summary>
    private JsonTypeInfo<IList<EndpointVirtualIP>> Create_IListEndpointVirtualIP(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<IList<EndpointVirtualIP>>(options, out JsonTypeInfo<IList<EndpointVirtualIP>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<IList<EndpointVirtualIP>> info = new JsonCollectionInfoValues<IList<EndpointVirtualIP>>
            {
                ObjectCreator = null,
                SerializeHandler = IListEndpointVirtualIPSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateIListInfo<IList<EndpointVirtualIP>, EndpointVirtualIP>(options, info);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Array writer for EndpointVirtualIP items. A null list becomes null, and each element goes to
    /// EndpointVirtualIPSerializeHandler.
    /// </summary>
    private void IListEndpointVirtualIPSerializeHandler(Utf8JsonWriter writer, IList<EndpointVirtualIP>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartArray();
        for (int i = 0; i < value.Count; i++)
        {
            EndpointVirtualIPSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    public JsonTypeInfo<IList<GenericResource>> IListGenericResource
    {
        get
        {
            JsonTypeInfo<IList<GenericResource>>? obj = _IListGenericResource ?? ((JsonTypeInfo<IList<GenericResource>>)(object)Options.GetTypeInfo(typeof(IList<GenericResource>)));
            _IListGenericResource = obj;
            return obj;
        }
    }

    /// <summary>
    /// Builds GenericResource list metadata. The creator is left null, as for every IList shape
    /// here.
    /// </summary>
    private JsonTypeInfo<IList<GenericResource>> Create_IListGenericResource(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<IList<GenericResource>>(options, out JsonTypeInfo<IList<GenericResource>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<IList<GenericResource>> info = new JsonCollectionInfoValues<IList<GenericResource>>
            {
                ObjectCreator = null,
                SerializeHandler = IListGenericResourceSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateIListInfo<IList<GenericResource>, GenericResource>(options, info);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Array writer for GenericResource items, using the same null, empty and per-element rules as
    /// the other list writers.
    /// </summary>
    private void IListGenericResourceSerializeHandler(Utf8JsonWriter writer, IList<GenericResource>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartArray();
        for (int i = 0; i < value.Count; i++)
        {
            GenericResourceSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    public JsonTypeInfo<IList<IPAMConfig>> IListIPAMConfig
    {
        get
        {
            JsonTypeInfo<IList<IPAMConfig>>? obj = _IListIPAMConfig ?? ((JsonTypeInfo<IList<IPAMConfig>>)(object)Options.GetTypeInfo(typeof(IList<IPAMConfig>)));
            _IListIPAMConfig = obj;
            return obj;
        }
    }

    /// <summary>
    /// Builds IPAMConfig list metadata. A runtime custom converter found by the helper takes
    /// precedence over the collection metadata.
    /// </summary>
    private JsonTypeInfo<IList<IPAMConfig>> Create_IListIPAMConfig(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<IList<IPAMConfig>>(options, out JsonTypeInfo<IList<IPAMConfig>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<IList<IPAMConfig>> info = new JsonCollectionInfoValues<IList<IPAMConfig>>
            {
                ObjectCreator = null,
                SerializeHandler = IListIPAMConfigSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateIListInfo<IList<IPAMConfig>, IPAMConfig>(options, info);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Array writer for IPAMConfig items, each written by IPAMConfigSerializeHandler in list order.
    /// </summary>
    private void IListIPAMConfigSerializeHandler(Utf8JsonWriter writer, IList<IPAMConfig>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartArray();
        for (int i = 0; i < value.Count; i++)
        {
            IPAMConfigSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    public JsonTypeInfo<IList<ManifestSummary>> IListManifestSummary
    {
        get
        {
            JsonTypeInfo<IList<ManifestSummary>>? obj = _IListManifestSummary ?? ((JsonTypeInfo<IList<ManifestSummary>>)(object)Options.GetTypeInfo(typeof(IList<ManifestSummary>)));
            _IListManifestSummary = obj;
            return obj;
        }
    }

    /// <summary>
    /// Builds ManifestSummary list metadata, tied to the options passed in.
    /// </summary>
    private JsonTypeInfo<IList<ManifestSummary>> Create_IListManifestSummary(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<IList<ManifestSummary>>(options, out JsonTypeInfo<IList<ManifestSummary>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<IList<ManifestSummary>> info = new JsonCollectionInfoValues<IList<ManifestSummary>>
            {
                ObjectCreator = null,
                SerializeHandler = IListManifestSummarySerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateIListInfo<IList<ManifestSummary>, ManifestSummary>(options, info);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Array writer for ManifestSummary items. A null list becomes null rather than [].
    /// </summary>
    private void IListManifestSummarySerializeHandler(Utf8JsonWriter writer, IList<ManifestSummary>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartArray();
        for (int i = 0; i < value.Count; i++)
        {
            ManifestSummarySerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    public JsonTypeInfo<IList<Mount>> IListMount
    {
        get
        {
            JsonTypeInfo<IList<Mount>>? obj = _IListMount ?? ((JsonTypeInfo<IList<Mount>>)(object)Options.GetTypeInfo(typeof(IList<Mount>)));
            _IListMount = obj;
            return obj;
        }
    }

    /// <summary>
    /// Builds Mount list metadata for the given options.
    /// </summary>
    private JsonTypeInfo<IList<Mount>> Create_IListMount(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<IList<Mount>>(options, out JsonTypeInfo<IList<Mount>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<IList<Mount>> info = new JsonCollectionInfoValues<IList<Mount>>
            {
                ObjectCreator = null,
                SerializeHandler = IListMountSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateIListInfo<IList<Mount>, Mount>(options, info);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Array writer for Mount items, delegating each element to MountSerializeHandler.
    /// </summary>
    private void IListMountSerializeHandler(Utf8JsonWriter writer, IList<Mount>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartArray();
        for (int i = 0; i < value.Count; i++)
        {
            MountSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    public JsonTypeInfo<IList<MountPoint>> IListMountPoint
    {
        get
        {
            JsonTypeInfo<IList<MountPoint>>? obj = _IListMountPoint ?? ((JsonTypeInfo<IList<MountPoint>>)(object)Options.GetTypeInfo(typeof(IList<MountPoint>)));
            _IListMountPoint = obj;
            return obj;
        }
    }

    /// <summary>
    /// Builds MountPoint list metadata. NumberHandling is cleared so the options' own setting
    /// applies.
    /// </summary>
    private JsonTypeInfo<IList<MountPoint>> Create_IListMountPoint(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<IList<MountPoint>>(options, out JsonTypeInfo<IList<MountPoint>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<IList<MountPoint>> info = new JsonCollectionInfoValues<IList<MountPoint>>
            {
                ObjectCreator = null,
                SerializeHandler = IListMountPointSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateIListInfo<IList<MountPoint>, MountPoint>(options, info);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Array writer for MountPoint items, using the same null and empty rules as the other list
    /// writers.
    /// </summary>
    private void IListMountPointSerializeHandler(Utf8JsonWriter writer, IList<MountPoint>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartArray();
        for (int i = 0; i < value.Count; i++)
        {
            MountPointSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// Cached metadata for NetworkAttachment lists. The cache is filled from Options.GetTypeInfo on
    /// first access, like every other property in this class.
    /// </summary>
    public JsonTypeInfo<IList<NetworkAttachment>> IListNetworkAttachment
    {
        get
        {
            JsonTypeInfo<IList<NetworkAttachment>>? obj = _IListNetworkAttachment ?? ((JsonTypeInfo<IList<NetworkAttachment>>)(object)Options.GetTypeInfo(typeof(IList<NetworkAttachment>)));
            _IListNetworkAttachment = obj;
            return obj;
        }
    }
}
