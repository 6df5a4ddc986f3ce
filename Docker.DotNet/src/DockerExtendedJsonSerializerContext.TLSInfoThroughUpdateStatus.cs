/*
 * Supplies System.Text.Json metadata and direct writers for TLSInfo, TmpfsOptions, Topology,
 * Ulimit and UpdateStatus inside one serializer context. Each public type-info property resolves
 * its metadata once through Options.GetTypeInfo and caches it in a backing field. The matching
 * Create_ method builds that metadata unless the options carry a custom converter for the type.
 * The metadata points to a PropInit method, which describes each property for reading, and to a
 * SerializeHandler, which writes the object straight to a Utf8JsonWriter using shared
 * property-name values. Nested values go to other type infos or helper handlers of this context.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;
#nullable disable
namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes the three TLSInfo members in a fixed order: TrustRoot, then CertIssuerSubject,
        /// then CertIssuerPublicKey. The two byte arrays go through WriteByteArrayValue rather than
        /// WriteString, so their encoding is decided by that helper.
        /// </summary>
        private void TLSInfoSerializeHandler(Utf8JsonWriter writer, TLSInfo value)
        {
            // A null TLSInfo becomes a JSON null, not an empty object, and the early return keeps
            // the member reads below from running on a null reference.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WriteString(PropName_TrustRoot, value.TrustRoot);
            // The writer expects exactly one value after each property name, so
            // WriteByteArrayValue must write a single JSON value, null included, for each call.
            writer.WritePropertyName(PropName_CertIssuerSubject);
            WriteByteArrayValue(writer, value.CertIssuerSubject);
            writer.WritePropertyName(PropName_CertIssuerPublicKey);
            WriteByteArrayValue(writer, value.CertIssuerPublicKey);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The first read resolves the metadata through the options' resolver chain, which can lead
        /// back into Create_TmpfsOptions; later reads return the cached field. The cast assumes the
        /// resolver hands back typed metadata for TmpfsOptions.
        /// </summary>
        public JsonTypeInfo<TmpfsOptions> TmpfsOptions => this._TmpfsOptions ?? (this._TmpfsOptions = (JsonTypeInfo<TmpfsOptions>)this.Options.GetTypeInfo(typeof(TmpfsOptions)));

        /// <summary>
        /// When the options register a converter for TmpfsOptions,
        /// TryGetTypeInfoForRuntimeCustomConverter supplies metadata wrapping it and the object
        /// description below is skipped; otherwise the type is described property by property.
        /// </summary>
        private JsonTypeInfo<TmpfsOptions> Create_TmpfsOptions(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<TmpfsOptions>(options, out JsonTypeInfo<TmpfsOptions> jsonTypeInfo))
            {
                // Reading creates the object through the parameterless constructor and then fills
                // it through the property setters; the property list is built lazily from the
                // captured options, and the ignored lambda argument is the context itself.
                JsonObjectInfoValues<TmpfsOptions> objectInfo = new JsonObjectInfoValues<TmpfsOptions>
                {
                    ObjectCreator = static () => new TmpfsOptions(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TmpfsOptionsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(TmpfsOptions).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = TmpfsOptionsSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<TmpfsOptions>(options, objectInfo);
                // Leaving NumberHandling null keeps whatever number handling the options define,
                // rather than forcing a type-level setting.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set in both branches, so the metadata records this context as its source whether it
            // came from a custom converter or from the object description.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the three property descriptions used when reading TmpfsOptions; the array slots
        /// follow the order in which the JSON members are written by TmpfsOptionsSerializeHandler.
        /// </summary>
        private static JsonPropertyInfo[] TmpfsOptionsPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            // A nullable long lets a JSON null clear SizeBytes; a null Converter means the
            // converter is taken from the options when the property info is created.
            JsonPropertyInfoValues<long?> info0 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(TmpfsOptions),
                Converter = null,
                Getter = static obj => ((TmpfsOptions)obj).SizeBytes,
                Setter = static (obj, value) => ((TmpfsOptions)obj).SizeBytes = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SizeBytes",
                JsonPropertyName = "SizeBytes",
                AttributeProviderFactory = static () => typeof(TmpfsOptions).GetProperty("SizeBytes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Because JsonPropertyName is set explicitly, the JSON name stays "SizeBytes" even if
            // the options define a naming policy.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            JsonPropertyInfoValues<uint?> info1 = new JsonPropertyInfoValues<uint?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(TmpfsOptions),
                Converter = null,
                Getter = static obj => ((TmpfsOptions)obj).Mode,
                Setter = static (obj, value) => ((TmpfsOptions)obj).Mode = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Mode",
                JsonPropertyName = "Mode",
                AttributeProviderFactory = static () => typeof(TmpfsOptions).GetProperty("Mode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(uint?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Options is a list of string lists, so a JSON value such as [["a","b"],["c"]] maps
            // onto it; each inner array becomes one inner list.
            JsonPropertyInfoValues<IList<IList<string>>> info2 = new JsonPropertyInfoValues<IList<IList<string>>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(TmpfsOptions),
                Converter = null,
                Getter = static obj => ((TmpfsOptions)obj).Options,
                Setter = static (obj, value) => ((TmpfsOptions)obj).Options = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Options",
                JsonPropertyName = "Options",
                AttributeProviderFactory = static () => typeof(TmpfsOptions).GetProperty("Options", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IList<IList<string>>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }
        /// <summary>
        /// Every member is written, including nulls; this handler has no condition that skips a
        /// member when its value is null.
        /// </summary>
        private void TmpfsOptionsSerializeHandler(Utf8JsonWriter writer, TmpfsOptions value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_SizeBytes);
            // Passing the NullableInt64 metadata lets null and numbers share one path: SizeBytes =
            // 65536 gives "SizeBytes":65536, and a null SizeBytes gives "SizeBytes":null.
            JsonSerializer.Serialize(writer, value.SizeBytes, NullableInt64);
            writer.WritePropertyName(PropName_Mode);
            JsonSerializer.Serialize(writer, value.Mode, NullableUInt32);
            writer.WritePropertyName(PropName_Options);
            // The nested lists go to the context's own handler for IList of IList of string, so
            // the same writing rules apply wherever that shape appears.
            this.IListIListStringSerializeHandler(writer, value.Options);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached the same way as TmpfsOptions: resolved once through the options, then read from
        /// the backing field.
        /// </summary>
        public JsonTypeInfo<Topology> Topology => this._Topology ?? (this._Topology = (JsonTypeInfo<Topology>)this.Options.GetTypeInfo(typeof(Topology)));

        /// <summary>
        /// Follows the same two-way choice as Create_TmpfsOptions: a registered custom converter
        /// wins, otherwise the object is described here.
        /// </summary>
        private JsonTypeInfo<Topology> Create_Topology(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Topology>(options, out JsonTypeInfo<Topology> jsonTypeInfo))
            {
                JsonObjectInfoValues<Topology> objectInfo = new JsonObjectInfoValues<Topology>
                {
                    ObjectCreator = static () => new Topology(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TopologyPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Topology).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = TopologySerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Topology>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Topology has one member, so the description array has a single slot.
        /// </summary>
        private static JsonPropertyInfo[] TopologyPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            // Segments maps string keys to string values; a JSON object like {"zone":"a"} is read
            // into it entry by entry.
            JsonPropertyInfoValues<System.Collections.Generic.IDictionary<string, string>> info0 = new JsonPropertyInfoValues<System.Collections.Generic.IDictionary<string, string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Topology),
                Converter = null,
                Getter = static obj => ((Topology)obj).Segments,
                Setter = static (obj, value) => ((Topology)obj).Segments = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Segments",
                JsonPropertyName = "Segments",
                AttributeProviderFactory = static () => typeof(Topology).GetProperty("Segments", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(System.Collections.Generic.IDictionary<string, string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            return properties;
        }
        /// <summary>
        /// Only the Segments member is written, and its contents are left to the dictionary
        /// handler.
        /// </summary>
        private void TopologySerializeHandler(Utf8JsonWriter writer, Topology value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_Segments);
            this.IDictionaryStringStringSerializeHandler(writer, value.Segments);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Resolved once through the options and cached, like the other type-info properties here.
        /// </summary>
        public JsonTypeInfo<Ulimit> Ulimit => this._Ulimit ?? (this._Ulimit = (JsonTypeInfo<Ulimit>)this.Options.GetTypeInfo(typeof(Ulimit)));

        /// <summary>
        /// A custom converter registered for Ulimit replaces the object description below.
        /// </summary>
        private JsonTypeInfo<Ulimit> Create_Ulimit(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Ulimit>(options, out JsonTypeInfo<Ulimit> jsonTypeInfo))
            {
                JsonObjectInfoValues<Ulimit> objectInfo = new JsonObjectInfoValues<Ulimit>
                {
                    ObjectCreator = static () => new Ulimit(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => UlimitPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Ulimit).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = UlimitSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Ulimit>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes Name, Hard and Soft, in the same order the Ulimit handler writes them.
        /// </summary>
        private static JsonPropertyInfo[] UlimitPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            JsonPropertyInfoValues<string> info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Ulimit),
                Converter = null,
                Getter = static obj => ((Ulimit)obj).Name,
                Setter = static (obj, value) => ((Ulimit)obj).Name = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "Name",
                AttributeProviderFactory = static () => typeof(Ulimit).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Marking Name as non-nullable for both get and set means that, when the options
            // respect nullable annotations, a null Name is rejected on serialization and a JSON
            // null is rejected on deserialization; otherwise these flags change nothing.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // Hard is a plain long, so a JSON null cannot be stored in it, unlike the nullable
            // numbers of TmpfsOptions.
            JsonPropertyInfoValues<long> info1 = new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Ulimit),
                Converter = null,
                Getter = static obj => ((Ulimit)obj).Hard,
                Setter = static (obj, value) => ((Ulimit)obj).Hard = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Hard",
                JsonPropertyName = "Hard",
                AttributeProviderFactory = static () => typeof(Ulimit).GetProperty("Hard", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            JsonPropertyInfoValues<long> info2 = new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Ulimit),
                Converter = null,
                Getter = static obj => ((Ulimit)obj).Soft,
                Setter = static (obj, value) => ((Ulimit)obj).Soft = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Soft",
                JsonPropertyName = "Soft",
                AttributeProviderFactory = static () => typeof(Ulimit).GetProperty("Soft", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }
        private void UlimitSerializeHandler(Utf8JsonWriter writer, Ulimit value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            // For Name = "nofile", Hard = 1024 and Soft = 512 this writes
            // {"Name":"nofile","Hard":1024,"Soft":512}.
            writer.WriteStartObject();
            writer.WriteString(PropName_Name, value.Name);
            // Hard and Soft are written with WriteNumber directly because they cannot be null, so
            // no nullable metadata is needed.
            writer.WriteNumber(PropName_Hard, value.Hard);
            writer.WriteNumber(PropName_Soft, value.Soft);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Resolved once through the options and then kept in the backing field for later reads.
        /// </summary>
        public JsonTypeInfo<UpdateStatus> UpdateStatus => this._UpdateStatus ?? (this._UpdateStatus = (JsonTypeInfo<UpdateStatus>)this.Options.GetTypeInfo(typeof(UpdateStatus)));

        /// <summary>
        /// Same structure as the other Create_ methods: custom converter first, otherwise an object
        /// description built around UpdateStatusPropInit and UpdateStatusSerializeHandler.
        /// </summary>
        private JsonTypeInfo<UpdateStatus> Create_UpdateStatus(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<UpdateStatus>(options, out JsonTypeInfo<UpdateStatus> jsonTypeInfo))
            {
                // Reading UpdateStatus starts from its parameterless constructor, and the property
                // list is built only when the serializer first needs it.
                JsonObjectInfoValues<UpdateStatus> objectInfo = new JsonObjectInfoValues<UpdateStatus>
                {
                    ObjectCreator = static () => new UpdateStatus(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => UpdateStatusPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(UpdateStatus).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = UpdateStatusSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // The object metadata is built from the captured options, so converters for the
                // member types come from those options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<UpdateStatus>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Recording this context as the originating resolver applies to both the
            // custom-converter path and the object-description path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
