/*
 * Supplies System.Text.Json metadata and direct-write serializers for the volume options model and
 * for several dictionary and array shapes of the Docker models. Each public JsonTypeInfo property
 * resolves its metadata once through Options.GetTypeInfo and keeps it in a backing field. The
 * matching Create_ method builds that metadata unless a runtime custom converter takes over, and
 * it attaches a SerializeHandler. The handlers write JSON straight to a Utf8JsonWriter: they write
 * null for a null input and hand nested values to other handlers of this context, so writing a
 * VolumeOptions flows on into the label-dictionary and driver handlers. VolumeOptionsPropInit
 * supplies the per-property getters and setters that the library uses when it does not go through
 * a handler, such as when reading JSON.
 */
namespace Docker.DotNet
{
    using global::System;
    using global::System.Buffers;
    using global::System.Collections;
    using global::System.Collections.Frozen;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using global::System.Collections.Specialized;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Reflection;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Nodes;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using global::Docker.DotNet.Models;
    using global::DockerConfig;

#nullable disable annotations // Nullability info is trimmed by the source generator

    internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the four property descriptors for VolumeOptions, in the same order in which the
        /// serialize handler writes them. Each descriptor casts the untyped object to VolumeOptions
        /// inside static lambdas, so no closure is allocated. A new property on the model needs an
        /// entry here and a matching write in VolumeOptionsSerializeHandler, or the metadata path
        /// and the fast path will produce different JSON.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] VolumeOptionsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array size must equal the number of descriptors filled below. With four slots,
            // adding a fifth property without growing the array would throw
            // IndexOutOfRangeException at index 4.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] jsonPropertyInfos = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            // Describes NoCopy as a nullable bool. JSON null maps to a null value, and true or
            // false map to the matching value.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<bool>>
            {
                // Converter null means the converter comes from the options for the property type.
                // Default IgnoreCondition and NumberHandling leave null and number handling to the
                // options.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.VolumeOptions),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.VolumeOptions)obj).NoCopy,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.VolumeOptions)obj).NoCopy = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "NoCopy",
                JsonPropertyName = "NoCopy",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.VolumeOptions).GetProperty("NoCopy", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<bool>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // CreatePropertyInfo turns the plain values into a JsonPropertyInfo bound to these
            // options. The slot index fixes the property's position in the metadata.
            jsonPropertyInfos[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Labels is typed as the IDictionary interface. When read from JSON, the value is
            // built through the IDictionary<string, string> metadata, whose creator makes a
            // concrete Dictionary.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IDictionary<string, string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.VolumeOptions),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.VolumeOptions)obj).Labels,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.VolumeOptions)obj).Labels = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Labels",
                JsonPropertyName = "Labels",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.VolumeOptions).GetProperty("Labels", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IDictionary<string, string>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Second slot; the Labels key stays exactly "Labels" because JsonPropertyName is set
            // explicitly and no naming policy is applied here.
            jsonPropertyInfos[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Subpath is a plain string. A JSON null sets it to null, and a missing key leaves
            // whatever the object already holds.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.VolumeOptions),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.VolumeOptions)obj).Subpath,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.VolumeOptions)obj).Subpath = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Subpath",
                JsonPropertyName = "Subpath",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.VolumeOptions).GetProperty("Subpath", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Third slot, Subpath.
            jsonPropertyInfos[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // DriverConfig points to a nested Driver object, whose own metadata and handler are
            // resolved separately from this method.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.Driver>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.VolumeOptions),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.VolumeOptions)obj).DriverConfig,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.VolumeOptions)obj).DriverConfig = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DriverConfig",
                JsonPropertyName = "DriverConfig",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.VolumeOptions).GetProperty("DriverConfig", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.Driver), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Fourth and last slot. The returned array has no null entries only because all four
            // indices are assigned.
            jsonPropertyInfos[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            // The caller owns the returned array, and each call builds a new one with new
            // descriptors.
            return jsonPropertyInfos;
        }

        /// <summary>
        /// Fast-path writer for VolumeOptions. It writes all four properties in a fixed order,
        /// NoCopy, Labels, Subpath, DriverConfig, and never skips a null property, because no null
        /// check is made per property.
        /// </summary>
        private void VolumeOptionsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.VolumeOptions value)
        {
            // A null VolumeOptions becomes a JSON null literal instead of an empty object.
            if (value == null)
            {
                // The return right after the null literal keeps the writer from starting an object
                // for a null input.
                writer.WriteNullValue();
                return;
            }

            // Every WritePropertyName below must be followed by exactly one value, or
            // Utf8JsonWriter throws when validation is on.
            writer.WriteStartObject();
            // The property name comes from a cached encoded name instead of a string, so it is not
            // encoded again on each call.
            writer.WritePropertyName(PropName_NoCopy);
            // NoCopy goes through the general serializer with the nullable-bool metadata. For
            // example, NoCopy = true writes "NoCopy":true.
            System.Text.Json.JsonSerializer.Serialize(writer, value.NoCopy, NullableBoolean);

            // The Labels name is written first, and the handler on the next line supplies the
            // value, either an object or null.
            writer.WritePropertyName(PropName_Labels);
            // Labels goes to the interface-typed dictionary handler, which matches its declared
            // IDictionary type.
            this.IDictionaryStringStringSerializeHandler(writer, value.Labels);

            // WriteString writes a JSON null when the string is null. Subpath = null gives
            // "Subpath":null and Subpath = "data" gives "Subpath":"data".
            writer.WriteString(PropName_Subpath, value.Subpath);

            // The DriverConfig name pairs with the single value written by the driver handler
            // below.
            writer.WritePropertyName(PropName_DriverConfig);
            // The nested Driver is written inline through its own handler in this context.
            this.DriverSerializeHandler(writer, value.DriverConfig);

            // Closes the object opened above. For a volume with no values set, the result holds
            // all four keys.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Gets the <see cref="JsonTypeInfo{T}"/> for <see cref="global::System.Collections.Generic.Dictionary{string, AuthConfig}"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::Docker.DotNet.Models.AuthConfig>> DictionaryStringAuthConfig
        {
            // The first read resolves through Options.GetTypeInfo, which ends in
            // Create_DictionaryStringAuthConfig unless a custom converter applies, and stores the
            // result. Later reads return the stored instance without going back to the options.
            get => _DictionaryStringAuthConfig ?? (_DictionaryStringAuthConfig = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::Docker.DotNet.Models.AuthConfig>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.Dictionary<string, global::Docker.DotNet.Models.AuthConfig>)));
        }

        /// <summary>
        /// Builds metadata for a string-keyed dictionary of AuthConfig. The same pattern repeats
        /// for every Create_ method below: use a runtime custom converter if there is one,
        /// otherwise build collection metadata with this context's handler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::Docker.DotNet.Models.AuthConfig>> Create_DictionaryStringAuthConfig(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When a custom converter is registered for this type, the block below is skipped, so
            // neither the handler nor the creator is used.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.Dictionary<string, global::Docker.DotNet.Models.AuthConfig>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::Docker.DotNet.Models.AuthConfig>> jsonTypeInfo))
            {
                // The collection values tie the creator used when reading to the handler used when
                // writing.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.Dictionary<string, global::Docker.DotNet.Models.AuthConfig>>
                {
                    // The empty Dictionary made here is filled entry by entry while JSON is read.
                    ObjectCreator = static () => new global::System.Collections.Generic.Dictionary<string, global::Docker.DotNet.Models.AuthConfig>(),
                    SerializeHandler = this.DictionaryStringAuthConfigSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // CreateDictionaryInfo is given the concrete dictionary type together with its key
                // and value types, string and AuthConfig.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateDictionaryInfo<global::System.Collections.Generic.Dictionary<string, global::Docker.DotNet.Models.AuthConfig>, string, global::Docker.DotNet.Models.AuthConfig>(options, objectInfo);
                // Default means the options decide number handling for this collection.
                jsonTypeInfo.NumberHandling = default;
            }

            // This is set on both branches, so the resulting metadata always names this context as
            // the resolver it came from.
            jsonTypeInfo.OriginatingResolver = this;
            // The result goes back to the options' resolution, which the public getter casts and
            // caches.
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes each entry as a JSON property whose name is the key. Enumeration follows the
        /// dictionary's own order, so the output order of keys is not sorted.
        /// </summary>
        private void DictionaryStringAuthConfigSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.Dictionary<string, global::Docker.DotNet.Models.AuthConfig> value)
        {
            // A null dictionary becomes a JSON null. An empty dictionary writes {}.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Starts the object. Each key must be followed by exactly one value in the loop.
            writer.WriteStartObject();
            // Iterates the live dictionary, so changing it during the write throws an
            // InvalidOperationException from the enumerator.
            foreach (global::System.Collections.Generic.KeyValuePair<string, global::Docker.DotNet.Models.AuthConfig> entry in value)
            {
                // Keys are written as given. No naming policy is applied to dictionary keys here.
                writer.WritePropertyName(entry.Key);
                // Each AuthConfig value, which may be null, is written by its own handler.
                this.AuthConfigSerializeHandler(writer, entry.Value);
            }
            // Closes the object. For example, {"host": config} becomes {"host":{...}}.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Gets the <see cref="JsonTypeInfo{T}"/> for <see cref="global::System.Collections.Generic.Dictionary{string, string}"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>> DictionaryStringString
        {
            // Same caching as the AuthConfig dictionary: resolved through the options on first
            // use, then reused.
            get => _DictionaryStringString ?? (_DictionaryStringString = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.Dictionary<string, string>)));
        }

        /// <summary>
        /// Builds metadata for Dictionary&lt;string, string&gt;, following the same
        /// converter-or-collection pattern as above.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>> Create_DictionaryStringString(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A registered custom converter replaces this metadata, and the handler below then
            // goes unused.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.Dictionary<string, string>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>> jsonTypeInfo))
            {
                // The creator and handler below are the only type-specific parts of this
                // collection setup.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.Dictionary<string, string>>
                {
                    // Reading JSON fills this fresh Dictionary one pair at a time.
                    ObjectCreator = static () => new global::System.Collections.Generic.Dictionary<string, string>(),
                    SerializeHandler = this.DictionaryStringStringSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // The key and value types are both string.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateDictionaryInfo<global::System.Collections.Generic.Dictionary<string, string>, string, string>(options, objectInfo);
                // Number handling is left to the options.
                jsonTypeInfo.NumberHandling = default;
            }

            // The resolver is recorded on both branches before the metadata is returned.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes a string-to-string dictionary as a flat JSON object. For example,
        /// {"a":"1","b":null} is written as {"a":"1","b":null}.
        /// </summary>
        private void DictionaryStringStringSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.Dictionary<string, string> value)
        {
            // A null dictionary writes null, which also makes a null element inside an array come
            // out as null.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Opens the object for the key-value pairs.
            writer.WriteStartObject();
            // Uses the order the dictionary enumerates in, with nothing sorted or filtered out.
            foreach (global::System.Collections.Generic.KeyValuePair<string, string> entry in value)
            {
                // WriteString writes both the name and the value in one call. A null value becomes
                // a JSON null.
                writer.WriteString(entry.Key, entry.Value);
            }
            // Closes the object. An empty dictionary gives {}.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Gets the <see cref="JsonTypeInfo{T}"/> for <see cref="global::System.Collections.Generic.Dictionary{string, string}[]"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>[]> DictionaryStringStringArray
        {
            // Cached on first access, like the other JsonTypeInfo getters.
            get => _DictionaryStringStringArray ?? (_DictionaryStringStringArray = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>[]>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.Dictionary<string, string>[])));
        }

        /// <summary>
        /// Builds metadata for an array of string dictionaries.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>[]> Create_DictionaryStringStringArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A custom converter, when present, replaces the array metadata built below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.Dictionary<string, string>[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>[]> jsonTypeInfo))
            {
                // Arrays use collection values like the dictionaries do, but their creator is
                // handled differently.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.Dictionary<string, string>[]>
                {
                    // No creator is given because an array cannot grow in place. The library
                    // gathers the elements and then makes the array at the final length.
                    ObjectCreator = null,
                    SerializeHandler = this.DictionaryStringStringArraySerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // CreateArrayInfo takes the element type, not the array type, as its generic
                // argument.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::System.Collections.Generic.Dictionary<string, string>>(options, objectInfo);
                // Number handling is left to the options.
                jsonTypeInfo.NumberHandling = default;
            }

            // Marks this context as the source of the array metadata on both branches.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes the array in index order and passes each element to the dictionary handler.
        /// </summary>
        private void DictionaryStringStringArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.Dictionary<string, string>[] value)
        {
            // A null array writes null. A zero-length array writes [].
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Opens the JSON array. Each iteration adds exactly one value.
            writer.WriteStartArray();
            // Index order is kept. For example, [ {"a":"1"}, null ] writes [{"a":"1"},null].
            for (int i = 0; i < value.Length; i++)
            {
                // Reuses the dictionary handler, so null elements become null and empty ones
                // become {}.
                this.DictionaryStringStringSerializeHandler(writer, value[i]);
            }
            // Closes the array opened above.
            writer.WriteEndArray();
        }

        /// <summary>
        /// Gets the <see cref="JsonTypeInfo{T}"/> for <see cref="global::System.Collections.Generic.IDictionary{string, bool}"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<string, bool>> IDictionaryStringBoolean
        {
            // Resolved once through the options and cached for later reads.
            get => _IDictionaryStringBoolean ?? (_IDictionaryStringBoolean = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<string, bool>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IDictionary<string, bool>)));
        }

        /// <summary>
        /// Builds metadata for the IDictionary&lt;string, bool&gt; interface type.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<string, bool>> Create_IDictionaryStringBoolean(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A runtime custom converter takes precedence over the metadata built below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IDictionary<string, bool>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<string, bool>> jsonTypeInfo))
            {
                // The creator below must return a concrete class, since an interface cannot be
                // instantiated.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IDictionary<string, bool>>
                {
                    // A Dictionary<string, bool> backs the interface when JSON is read.
                    ObjectCreator = static () => new global::System.Collections.Generic.Dictionary<string, bool>(),
                    SerializeHandler = this.IDictionaryStringBooleanSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // CreateIDictionaryInfo is the interface variant of the dictionary factory, with
                // key type string and value type bool.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIDictionaryInfo<global::System.Collections.Generic.IDictionary<string, bool>, string, bool>(options, objectInfo);
                // Number handling is left to the options.
                jsonTypeInfo.NumberHandling = default;
            }

            // The resolver is recorded on both branches.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes a string-to-bool map as a JSON object of literals. For example,
        /// {"x":true,"y":false} gives {"x":true,"y":false}.
        /// </summary>
        private void IDictionaryStringBooleanSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IDictionary<string, bool> value)
        {
            // A null map becomes null. An empty map becomes {}.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Opens the object.
            writer.WriteStartObject();
            foreach (global::System.Collections.Generic.KeyValuePair<string, bool> entry in value)
            {
                // WriteBoolean writes the name and the true or false literal in one call.
                writer.WriteBoolean(entry.Key, entry.Value);
            }
            // Closes the object.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Gets the <see cref="JsonTypeInfo{T}"/> for <see cref="global::System.Collections.Generic.IDictionary{string, EndpointResource}"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.EndpointResource>> IDictionaryStringEndpointResource
        {
            // Cached after the first lookup through Options.GetTypeInfo.
            get => _IDictionaryStringEndpointResource ?? (_IDictionaryStringEndpointResource = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.EndpointResource>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.EndpointResource>)));
        }

        /// <summary>
        /// Builds metadata for a string-keyed map of EndpointResource, following the same pattern
        /// as the other interface dictionaries.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.EndpointResource>> Create_IDictionaryStringEndpointResource(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A custom converter, when present, replaces the metadata built below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.EndpointResource>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.EndpointResource>> jsonTypeInfo))
            {
                // The creator makes a concrete dictionary, and the handler writes the map.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.EndpointResource>>
                {
                    // A concrete Dictionary stands in for the interface when JSON is read.
                    ObjectCreator = static () => new global::System.Collections.Generic.Dictionary<string, global::Docker.DotNet.Models.EndpointResource>(),
                    SerializeHandler = this.IDictionaryStringEndpointResourceSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // Interface dictionary factory with string keys and EndpointResource values.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIDictionaryInfo<global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.EndpointResource>, string, global::Docker.DotNet.Models.EndpointResource>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            // Records this context as the resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes each EndpointResource under its key, and the nested handler decides how each
        /// value looks.
        /// </summary>
        private void IDictionaryStringEndpointResourceSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.EndpointResource> value)
        {
            // A null map writes null. An empty map writes {}.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Each key written in the loop is paired with one nested value.
            writer.WriteStartObject();
            foreach (global::System.Collections.Generic.KeyValuePair<string, global::Docker.DotNet.Models.EndpointResource> entry in value)
            {
                // The key comes first; the next call writes its value.
                writer.WritePropertyName(entry.Key);
                this.EndpointResourceSerializeHandler(writer, entry.Value);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Gets the <see cref="JsonTypeInfo{T}"/> for <see cref="global::System.Collections.Generic.IDictionary{string, EndpointSettings}"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.EndpointSettings>> IDictionaryStringEndpointSettings
        {
            // Resolved on first use and then reused.
            get => _IDictionaryStringEndpointSettings ?? (_IDictionaryStringEndpointSettings = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.EndpointSettings>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.EndpointSettings>)));
        }

        /// <summary>
        /// Builds metadata for a string-keyed map of EndpointSettings.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.EndpointSettings>> Create_IDictionaryStringEndpointSettings(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A custom converter, when present, replaces the collection metadata below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.EndpointSettings>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.EndpointSettings>> jsonTypeInfo))
            {
                // The collection values tie the creator used when reading to the handler used when
                // writing.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.EndpointSettings>>
                {
                    // A Dictionary<string, EndpointSettings> backs the interface when JSON is
                    // read.
                    ObjectCreator = static () => new global::System.Collections.Generic.Dictionary<string, global::Docker.DotNet.Models.EndpointSettings>(),
                    SerializeHandler = this.IDictionaryStringEndpointSettingsSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // Interface dictionary factory with string keys and EndpointSettings values.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIDictionaryInfo<global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.EndpointSettings>, string, global::Docker.DotNet.Models.EndpointSettings>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            // Records this context as the resolver on both branches.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes each EndpointSettings value under its key, in the map's enumeration order.
        /// </summary>
        private void IDictionaryStringEndpointSettingsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.EndpointSettings> value)
        {
            // A null map writes null. An empty map writes {}.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Opens the object holding the entries.
            writer.WriteStartObject();
            foreach (global::System.Collections.Generic.KeyValuePair<string, global::Docker.DotNet.Models.EndpointSettings> entry in value)
            {
                // The key comes first, and the settings handler then writes exactly one value for
                // it.
                writer.WritePropertyName(entry.Key);
                this.EndpointSettingsSerializeHandler(writer, entry.Value);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Gets the <see cref="JsonTypeInfo{T}"/> for <see cref="global::System.Collections.Generic.IDictionary{string, ServiceInfo}"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.ServiceInfo>> IDictionaryStringServiceInfo =>
            _IDictionaryStringServiceInfo ?? (_IDictionaryStringServiceInfo = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.ServiceInfo>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IDictionary<string, global::Docker.DotNet.Models.ServiceInfo>)));
    }
}
