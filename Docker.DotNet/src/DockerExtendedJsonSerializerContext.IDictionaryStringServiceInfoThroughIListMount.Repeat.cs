/*
 * Builds System.Text.Json metadata for dictionary and list shapes of Docker model types, and
 * writes those shapes to JSON by direct calls to the writer. Each shape follows one pattern. A
 * public property fetches the shape's JsonTypeInfo from Options and keeps it in a backing field. A
 * Create_ method builds collection metadata from a given options instance unless a runtime custom
 * converter applies. A serialize handler writes values without reflection. Handlers pass each
 * element or value to another handler on the same partial class, so a nested structure is written
 * through a chain of such calls.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Docker.DotNet.Models;
using System.Text.Json.Serialization.Metadata;

namespace Docker.DotNet
{
    partial class DockerExtendedJsonSerializerContext
    {
		/// <summary>
		/// Builds metadata for IDictionary&lt;string, ServiceInfo&gt;. When
		/// TryGetTypeInfoForRuntimeCustomConverter returns true, the info it supplies is kept as is
		/// and the collection setup below is skipped. On both paths the result is stamped with this
		/// context as its originating resolver before it is returned.
		/// </summary>
		private JsonTypeInfo<System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.ServiceInfo>> Create_IDictionaryStringServiceInfo(JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.ServiceInfo>>(options, out JsonTypeInfo<System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.ServiceInfo>> jsonTypeInfo))
			{
				// The values gathered here describe how to create and write the dictionary;
				// CreateIDictionaryInfo turns them into the final metadata.
				JsonCollectionInfoValues<System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.ServiceInfo>> objectInfo = new JsonCollectionInfoValues<System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.ServiceInfo>>
				{
					// An interface cannot be constructed, so the creator returns a concrete
					// Dictionary for deserialization to fill.
					ObjectCreator = () => new System.Collections.Generic.Dictionary<string, global::Docker.DotNet.Models.ServiceInfo>(),
					SerializeHandler = IDictionaryStringServiceInfoSerializeHandler,
					PolymorphismOptions = new JsonPolymorphismOptions(),
					TypeClassifierFactory = null
				};
				// The generic arguments give the declared collection type, then the key type
				// string, then the value type ServiceInfo, and they must match the handler
				// assigned above.
				jsonTypeInfo = JsonMetadataServices.CreateIDictionaryInfo<System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.ServiceInfo>, string, global::Docker.DotNet.Models.ServiceInfo>(options, objectInfo);
				// A null NumberHandling leaves number handling to whatever the options specify
				// rather than fixing it for this type.
				jsonTypeInfo.NumberHandling = null;
			}
			// This runs after both branches, so converter-backed info is also marked as coming
			// from this context.
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
		/// <summary>
		/// Writes the dictionary as one JSON object with a property per entry, in the dictionary's
		/// enumeration order. For example, a single entry "web" becomes {"web": ...}, with the
		/// value written by ServiceInfoSerializeHandler. An empty dictionary gives {}.
		/// </summary>
		private void IDictionaryStringServiceInfoSerializeHandler(Utf8JsonWriter writer, System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.ServiceInfo> value)
		{
			// Without this check the foreach below would throw on a null dictionary; here it is
			// written as the JSON null literal instead.
			if (value == null)
			{
				writer.WriteNullValue();
				return;
			}
			writer.WriteStartObject();
			foreach (KeyValuePair<string, global::Docker.DotNet.Models.ServiceInfo> item in value)
			{
				// The key is written exactly as stored; this handler applies no key naming policy.
				writer.WritePropertyName(item.Key);
				// The value must be written right after its property name, or the writer's object
				// state would be invalid.
				ServiceInfoSerializeHandler(writer, item.Value);
			}
			writer.WriteEndObject();
		}

		/// <summary>
		/// The used instance of the associated <see cref="T:System.Text.Json.Serialization.Metadata.JsonTypeInfo`1" />.
		/// </summary>
		public JsonTypeInfo<System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.SubnetStatus>> IDictionaryStringSubnetStatus
		{
			// The ??= caches the first lookup, so later reads return the same instance. Two
			// threads reading at the same time may both call GetTypeInfo, and the later assignment
			// wins. The cast requires Options to return metadata of exactly this generic type.
			get => _IDictionaryStringSubnetStatus ??= (JsonTypeInfo<System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.SubnetStatus>>)Options.GetTypeInfo(typeof(System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.SubnetStatus>));
		}

		/// <summary>
		/// Same construction as the ServiceInfo dictionary, with SubnetStatus as the value type.
		/// </summary>
		private JsonTypeInfo<System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.SubnetStatus>> Create_IDictionaryStringSubnetStatus(JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.SubnetStatus>>(options, out JsonTypeInfo<System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.SubnetStatus>> jsonTypeInfo))
			{
				JsonCollectionInfoValues<System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.SubnetStatus>> objectInfo = new JsonCollectionInfoValues<System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.SubnetStatus>>
				{
					// A concrete Dictionary stands in for the interface when a new instance is
					// needed.
					ObjectCreator = () => new System.Collections.Generic.Dictionary<string, global::Docker.DotNet.Models.SubnetStatus>(),
					SerializeHandler = IDictionaryStringSubnetStatusSerializeHandler,
					PolymorphismOptions = new JsonPolymorphismOptions(),
					TypeClassifierFactory = null
				};
				jsonTypeInfo = JsonMetadataServices.CreateIDictionaryInfo<System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.SubnetStatus>, string, global::Docker.DotNet.Models.SubnetStatus>(options, objectInfo);
				jsonTypeInfo.NumberHandling = null;
			}
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
		/// <summary>
		/// Writes an object keyed by the dictionary keys, with each SubnetStatus value written by
		/// SubnetStatusSerializeHandler. A null dictionary becomes JSON null.
		/// </summary>
		private void IDictionaryStringSubnetStatusSerializeHandler(Utf8JsonWriter writer, System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.SubnetStatus> value)
		{
			if (value == null)
			{
				writer.WriteNullValue();
				return;
			}
			writer.WriteStartObject();
			foreach (KeyValuePair<string, global::Docker.DotNet.Models.SubnetStatus> item in value)
			{
				writer.WritePropertyName(item.Key);
				SubnetStatusSerializeHandler(writer, item.Value);
			}
			writer.WriteEndObject();
		}

		/// <summary>
		/// The used instance of the associated <see cref="T:System.Text.Json.Serialization.Metadata.JsonTypeInfo`1" />.
		/// </summary>
		public JsonTypeInfo<System.Collections.Generic.IDictionary<string, System.Collections.Generic.IDictionary<string, bool>>> IDictionaryStringIDictionaryStringBoolean
		{
			// Cached metadata for a dictionary whose values are themselves string-to-bool
			// dictionaries.
			get => _IDictionaryStringIDictionaryStringBoolean ??= (JsonTypeInfo<System.Collections.Generic.IDictionary<string, System.Collections.Generic.IDictionary<string, bool>>>)Options.GetTypeInfo(typeof(System.Collections.Generic.IDictionary<string, System.Collections.Generic.IDictionary<string, bool>>));
		}

		/// <summary>
		/// Only the outer dictionary is described here; the inner IDictionary&lt;string, bool&gt;
		/// is the value type given to CreateIDictionaryInfo.
		/// </summary>
		private JsonTypeInfo<System.Collections.Generic.IDictionary<string, System.Collections.Generic.IDictionary<string, bool>>> Create_IDictionaryStringIDictionaryStringBoolean(JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<System.Collections.Generic.IDictionary<string, System.Collections.Generic.IDictionary<string, bool>>>(options, out JsonTypeInfo<System.Collections.Generic.IDictionary<string, System.Collections.Generic.IDictionary<string, bool>>> jsonTypeInfo))
			{
				JsonCollectionInfoValues<System.Collections.Generic.IDictionary<string, System.Collections.Generic.IDictionary<string, bool>>> objectInfo = new JsonCollectionInfoValues<System.Collections.Generic.IDictionary<string, System.Collections.Generic.IDictionary<string, bool>>>
				{
					ObjectCreator = () => new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IDictionary<string, bool>>(),
					SerializeHandler = IDictionaryStringIDictionaryStringBooleanSerializeHandler,
					PolymorphismOptions = new JsonPolymorphismOptions(),
					TypeClassifierFactory = null
				};
				// The third generic argument is the inner dictionary type, which tells the library
				// the value type of each entry.
				jsonTypeInfo = JsonMetadataServices.CreateIDictionaryInfo<System.Collections.Generic.IDictionary<string, System.Collections.Generic.IDictionary<string, bool>>, string, System.Collections.Generic.IDictionary<string, bool>>(options, objectInfo);
				jsonTypeInfo.NumberHandling = null;
			}
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
		/// <summary>
		/// Writes nested objects. For example, an outer key "a" that maps to an inner entry "x" =
		/// true produces {"a":{"x":true}}. Outer keys become property names, and each inner
		/// dictionary is handed to IDictionaryStringBooleanSerializeHandler.
		/// </summary>
		private void IDictionaryStringIDictionaryStringBooleanSerializeHandler(Utf8JsonWriter writer, System.Collections.Generic.IDictionary<string, System.Collections.Generic.IDictionary<string, bool>> value)
		{
			if (value == null)
			{
				writer.WriteNullValue();
				return;
			}
			writer.WriteStartObject();
			foreach (KeyValuePair<string, System.Collections.Generic.IDictionary<string, bool>> item in value)
			{
				writer.WritePropertyName(item.Key);
				// The inner dictionary is passed on whole, including null, so the nested handler
				// decides how an absent inner map is written.
				IDictionaryStringBooleanSerializeHandler(writer, item.Value);
			}
			writer.WriteEndObject();
		}

		/// <summary>
		/// The used instance of the associated <see cref="T:System.Text.Json.Serialization.Metadata.JsonTypeInfo`1" />.
		/// </summary>
		public JsonTypeInfo<System.Collections.Generic.IDictionary<string, string>> IDictionaryStringString
		{
			// Cached metadata for plain string-to-string maps.
			get => _IDictionaryStringString ??= (JsonTypeInfo<System.Collections.Generic.IDictionary<string, string>>)Options.GetTypeInfo(typeof(System.Collections.Generic.IDictionary<string, string>));
		}

		/// <summary>
		/// Key and value types are both string, so the handler below can write each entry in a
		/// single call.
		/// </summary>
		private JsonTypeInfo<System.Collections.Generic.IDictionary<string, string>> Create_IDictionaryStringString(JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<System.Collections.Generic.IDictionary<string, string>>(options, out JsonTypeInfo<System.Collections.Generic.IDictionary<string, string>> jsonTypeInfo))
			{
				JsonCollectionInfoValues<System.Collections.Generic.IDictionary<string, string>> objectInfo = new JsonCollectionInfoValues<System.Collections.Generic.IDictionary<string, string>>
				{
					ObjectCreator = () => new System.Collections.Generic.Dictionary<string, string>(),
					SerializeHandler = IDictionaryStringStringSerializeHandler,
					PolymorphismOptions = new JsonPolymorphismOptions(),
					TypeClassifierFactory = null
				};
				// Both the key and value generic arguments are string here.
				jsonTypeInfo = JsonMetadataServices.CreateIDictionaryInfo<System.Collections.Generic.IDictionary<string, string>, string, string>(options, objectInfo);
				jsonTypeInfo.NumberHandling = null;
			}
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
		/// <summary>
		/// Writes string pairs directly. For example, an entry "env" = "prod" yields
		/// {"env":"prod"}, and a null dictionary yields null.
		/// </summary>
		private void IDictionaryStringStringSerializeHandler(Utf8JsonWriter writer, System.Collections.Generic.IDictionary<string, string> value)
		{
			if (value == null)
			{
				writer.WriteNullValue();
				return;
			}
			writer.WriteStartObject();
			foreach (KeyValuePair<string, string> item in value)
			{
				// WriteString writes the property name and its string value together, so no
				// separate WritePropertyName call is needed.
				writer.WriteString(item.Key, item.Value);
			}
			writer.WriteEndObject();
		}

		/// <summary>
		/// The used instance of the associated <see cref="T:System.Text.Json.Serialization.Metadata.JsonTypeInfo`1" />.
		/// </summary>
		public JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.BuildIdentity>> IListBuildIdentity
		{
			// Cached metadata for a list of BuildIdentity.
			get => _IListBuildIdentity ??= (JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.BuildIdentity>>)Options.GetTypeInfo(typeof(System.Collections.Generic.IList<global::Docker.DotNet.Models.BuildIdentity>));
		}

		/// <summary>
		/// The list shapes differ from the dictionaries above in that no object creator is
		/// supplied.
		/// </summary>
		private JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.BuildIdentity>> Create_IListBuildIdentity(JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<System.Collections.Generic.IList<global::Docker.DotNet.Models.BuildIdentity>>(options, out JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.BuildIdentity>> jsonTypeInfo))
			{
				JsonCollectionInfoValues<System.Collections.Generic.IList<global::Docker.DotNet.Models.BuildIdentity>> objectInfo = new JsonCollectionInfoValues<System.Collections.Generic.IList<global::Docker.DotNet.Models.BuildIdentity>>
				{
					// With no creator given, construction of the interface is left to the
					// library's own handling for IList metadata.
					ObjectCreator = null,
					SerializeHandler = IListBuildIdentitySerializeHandler,
					PolymorphismOptions = new JsonPolymorphismOptions(),
					TypeClassifierFactory = null
				};
				// CreateIListInfo takes the list type and its element type, unlike the dictionary
				// call, which also takes a key type.
				jsonTypeInfo = JsonMetadataServices.CreateIListInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.BuildIdentity>, global::Docker.DotNet.Models.BuildIdentity>(options, objectInfo);
				jsonTypeInfo.NumberHandling = null;
			}
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
		/// <summary>
		/// Writes a JSON array with elements in index order, each through
		/// BuildIdentitySerializeHandler. For example, a list of two items gives [ {...}, {...} ],
		/// an empty list gives [], and a null list gives null.
		/// </summary>
		private void IListBuildIdentitySerializeHandler(Utf8JsonWriter writer, System.Collections.Generic.IList<global::Docker.DotNet.Models.BuildIdentity> value)
		{
			if (value == null)
			{
				writer.WriteNullValue();
				return;
			}
			writer.WriteStartArray();
			// Count is read on every pass, and elements are reached by index rather than by an
			// enumerator.
			for (int i = 0; i < value.Count; i++)
			{
				BuildIdentitySerializeHandler(writer, value[i]);
			}
			writer.WriteEndArray();
		}

		/// <summary>
		/// The used instance of the associated <see cref="T:System.Text.Json.Serialization.Metadata.JsonTypeInfo`1" />.
		/// </summary>
		public JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.EndpointVirtualIP>> IListEndpointVirtualIP
		{
			// Cached metadata for a list of EndpointVirtualIP.
			get => _IListEndpointVirtualIP ??= (JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.EndpointVirtualIP>>)Options.GetTypeInfo(typeof(System.Collections.Generic.IList<global::Docker.DotNet.Models.EndpointVirtualIP>));
		}

		/// <summary>
		/// Same list construction as for BuildIdentity, with EndpointVirtualIP as the element type.
		/// </summary>
		private JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.EndpointVirtualIP>> Create_IListEndpointVirtualIP(JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<System.Collections.Generic.IList<global::Docker.DotNet.Models.EndpointVirtualIP>>(options, out JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.EndpointVirtualIP>> jsonTypeInfo))
			{
				JsonCollectionInfoValues<System.Collections.Generic.IList<global::Docker.DotNet.Models.EndpointVirtualIP>> objectInfo = new JsonCollectionInfoValues<System.Collections.Generic.IList<global::Docker.DotNet.Models.EndpointVirtualIP>>
				{
					ObjectCreator = null,
					SerializeHandler = IListEndpointVirtualIPSerializeHandler,
					PolymorphismOptions = new JsonPolymorphismOptions(),
					TypeClassifierFactory = null
				};
				jsonTypeInfo = JsonMetadataServices.CreateIListInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.EndpointVirtualIP>, global::Docker.DotNet.Models.EndpointVirtualIP>(options, objectInfo);
				jsonTypeInfo.NumberHandling = null;
			}
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
		/// <summary>
		/// Writes the list as an array, passing each element to EndpointVirtualIPSerializeHandler.
		/// A null list is written as JSON null.
		/// </summary>
		private void IListEndpointVirtualIPSerializeHandler(Utf8JsonWriter writer, System.Collections.Generic.IList<global::Docker.DotNet.Models.EndpointVirtualIP> value)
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

		/// <summary>
		/// The used instance of the associated <see cref="T:System.Text.Json.Serialization.Metadata.JsonTypeInfo`1" />.
		/// </summary>
		public JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.GenericResource>> IListGenericResource
		{
			// Cached metadata for a list of GenericResource.
			get => _IListGenericResource ??= (JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.GenericResource>>)Options.GetTypeInfo(typeof(System.Collections.Generic.IList<global::Docker.DotNet.Models.GenericResource>));
		}

		/// <summary>
		/// List metadata for GenericResource, built only when no runtime custom converter is found.
		/// </summary>
		private JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.GenericResource>> Create_IListGenericResource(JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<System.Collections.Generic.IList<global::Docker.DotNet.Models.GenericResource>>(options, out JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.GenericResource>> jsonTypeInfo))
			{
				JsonCollectionInfoValues<System.Collections.Generic.IList<global::Docker.DotNet.Models.GenericResource>> objectInfo = new JsonCollectionInfoValues<System.Collections.Generic.IList<global::Docker.DotNet.Models.GenericResource>>
				{
					ObjectCreator = null,
					SerializeHandler = IListGenericResourceSerializeHandler,
					PolymorphismOptions = new JsonPolymorphismOptions(),
					TypeClassifierFactory = null
				};
				jsonTypeInfo = JsonMetadataServices.CreateIListInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.GenericResource>, global::Docker.DotNet.Models.GenericResource>(options, objectInfo);
				jsonTypeInfo.NumberHandling = null;
			}
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
		/// <summary>
		/// Writes an array of GenericResource values in index order. For example, three items
		/// produce three array entries, each written by GenericResourceSerializeHandler.
		/// </summary>
		private void IListGenericResourceSerializeHandler(Utf8JsonWriter writer, System.Collections.Generic.IList<global::Docker.DotNet.Models.GenericResource> value)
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

		/// <summary>
		/// The used instance of the associated <see cref="T:System.Text.Json.Serialization.Metadata.JsonTypeInfo`1" />.
		/// </summary>
		public JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.IPAMConfig>> IListIPAMConfig
		{
			// Cached metadata for a list of IPAMConfig.
			get => _IListIPAMConfig ??= (JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.IPAMConfig>>)Options.GetTypeInfo(typeof(System.Collections.Generic.IList<global::Docker.DotNet.Models.IPAMConfig>));
		}

		/// <summary>
		/// List metadata for IPAMConfig, with the same null creator and default number handling as
		/// the other lists.
		/// </summary>
		private JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.IPAMConfig>> Create_IListIPAMConfig(JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<System.Collections.Generic.IList<global::Docker.DotNet.Models.IPAMConfig>>(options, out JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.IPAMConfig>> jsonTypeInfo))
			{
				JsonCollectionInfoValues<System.Collections.Generic.IList<global::Docker.DotNet.Models.IPAMConfig>> objectInfo = new JsonCollectionInfoValues<System.Collections.Generic.IList<global::Docker.DotNet.Models.IPAMConfig>>
				{
					ObjectCreator = null,
					SerializeHandler = IListIPAMConfigSerializeHandler,
					PolymorphismOptions = new JsonPolymorphismOptions(),
					TypeClassifierFactory = null
				};
				jsonTypeInfo = JsonMetadataServices.CreateIListInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.IPAMConfig>, global::Docker.DotNet.Models.IPAMConfig>(options, objectInfo);
				jsonTypeInfo.NumberHandling = null;
			}
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
		/// <summary>
		/// Emits an array of IPAMConfig values through IPAMConfigSerializeHandler, and JSON null
		/// when the list itself is null.
		/// </summary>
		private void IListIPAMConfigSerializeHandler(Utf8JsonWriter writer, System.Collections.Generic.IList<global::Docker.DotNet.Models.IPAMConfig> value)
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

		/// <summary>
		/// The used instance of the associated <see cref="T:System.Text.Json.Serialization.Metadata.JsonTypeInfo`1" />.
		/// </summary>
		public JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.ManifestSummary>> IListManifestSummary
		{
			// Cached metadata for a list of ManifestSummary.
			get => _IListManifestSummary ??= (JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.ManifestSummary>>)Options.GetTypeInfo(typeof(System.Collections.Generic.IList<global::Docker.DotNet.Models.ManifestSummary>));
		}

		/// <summary>
		/// List metadata for ManifestSummary, stamped with this context as its resolver on both
		/// branches.
		/// </summary>
		private JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.ManifestSummary>> Create_IListManifestSummary(JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<System.Collections.Generic.IList<global::Docker.DotNet.Models.ManifestSummary>>(options, out JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.ManifestSummary>> jsonTypeInfo))
			{
				JsonCollectionInfoValues<System.Collections.Generic.IList<global::Docker.DotNet.Models.ManifestSummary>> objectInfo = new JsonCollectionInfoValues<System.Collections.Generic.IList<global::Docker.DotNet.Models.ManifestSummary>>
				{
					ObjectCreator = null,
					SerializeHandler = IListManifestSummarySerializeHandler,
					PolymorphismOptions = new JsonPolymorphismOptions(),
					TypeClassifierFactory = null
				};
				jsonTypeInfo = JsonMetadataServices.CreateIListInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.ManifestSummary>, global::Docker.DotNet.Models.ManifestSummary>(options, objectInfo);
				jsonTypeInfo.NumberHandling = null;
			}
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
		/// <summary>
		/// Writes a ManifestSummary array element by element. Start and end array calls bracket the
		/// loop, so an empty list still produces [].
		/// </summary>
		private void IListManifestSummarySerializeHandler(Utf8JsonWriter writer, System.Collections.Generic.IList<global::Docker.DotNet.Models.ManifestSummary> value)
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

		/// <summary>
		/// The used instance of the associated <see cref="T:System.Text.Json.Serialization.Metadata.JsonTypeInfo`1" />.
		/// </summary>
		public JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.Mount>> IListMount
		{
			// Cached metadata for a list of Mount, fetched from Options and kept after the first
			// read.
			get => _IListMount ??= (JsonTypeInfo<System.Collections.Generic.IList<global::Docker.DotNet.Models.Mount>>)Options.GetTypeInfo(typeof(System.Collections.Generic.IList<global::Docker.DotNet.Models.Mount>));
		}
	}
}
