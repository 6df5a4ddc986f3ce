/*
 * Builds System.Text.Json metadata for four Docker model types and an array of one of them, so the
 * shared context can serialize and deserialize them without reflection-driven discovery. For each
 * type, a public property lazily asks Options.GetTypeInfo and caches the result. A Create_ method
 * builds the JsonTypeInfo from an object or collection description, and a PropInit method supplies
 * the per-property getters, setters and JSON names when the library requests them. A
 * SerializeHandler writes the JSON directly, in a fixed property order. The array handler reuses
 * the element handler, and the file-change handler hands its enum off to the enum's own type info.
 */
using System.CodeDom.Compiler;
using System.Text.Json.Serialization;
using Docker.DotNet.Models;
using DockerConfig;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Produces the metadata for ConfigReferenceFileTarget against the given options. It is
        /// reached through Options.GetTypeInfo, not by calling the cached property in this file.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ConfigReferenceFileTarget> Create_ConfigReferenceFileTarget(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper reports true, it has already filled jsonTypeInfo for the type, and
            // the object description below is skipped entirely. When it reports false, the
            // metadata is built from scratch from the values in this block.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ConfigReferenceFileTarget>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ConfigReferenceFileTarget> jsonTypeInfo))
            {
                // The description covers creation, property metadata, attribute lookup and the
                // write path. No parameterized constructor or polymorphic type classifier is
                // supplied, so instances come only from the parameterless constructor.
                var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.ConfigReferenceFileTarget>
                {
                    // Deserialization creates an empty instance through this delegate first and
                    // then assigns each matched JSON property through the setters built in
                    // ConfigReferenceFileTargetPropInit.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.ConfigReferenceFileTarget(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ConfigReferenceFileTargetPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof (global::Docker.DotNet.Models.ConfigReferenceFileTarget).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ConfigReferenceFileTargetSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                // CreateObjectInfo combines the options with the description above into the final
                // JsonTypeInfo for the object.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.ConfigReferenceFileTarget>(options, objectInfo);
                // A null value means the type sets no number-handling rule of its own, so the
                // behaviour comes from the options instead.
                jsonTypeInfo.NumberHandling = null;
            }
            // This runs on both paths, so metadata obtained from the converter helper is also
            // tagged as coming from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Supplies four property descriptors, in the same order the serialize handler writes them.
        /// Each JSON name matches its CLR name exactly, for example "UID" maps to UID.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ConfigReferenceFileTargetPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length must equal the number of descriptors filled below. A larger size
            // would leave null slots in the array, and a smaller one would throw an index error.
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            // The Name descriptor binds the public, non-virtual Name property with no custom
            // converter, no ignore condition and no number handling.
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                // The reflection-based attribute provider further down looks the property up by
                // name and string type. Renaming the property or changing its type breaks that
                // lookup even though the getter and setter lambdas would fail to compile first.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ConfigReferenceFileTarget),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ConfigReferenceFileTarget)obj).Name,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ConfigReferenceFileTarget)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "Name",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ConfigReferenceFileTarget).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            // CreatePropertyInfo turns the plain descriptor into a JsonPropertyInfo bound to these
            // options.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // These two flags mark Name as non-nullable for reading and writing. The serializer
            // consults them when the options ask it to respect nullable annotations, so a null
            // Name can then be rejected.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                // The UID descriptor follows the same pattern as Name. It is a string property
                // whose JSON key is "UID".
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ConfigReferenceFileTarget),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ConfigReferenceFileTarget)obj).UID,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ConfigReferenceFileTarget)obj).UID = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UID",
                JsonPropertyName = "UID",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ConfigReferenceFileTarget).GetProperty("UID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            // As with Name, UID is flagged non-nullable on both get and set.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                // The GID descriptor mirrors UID, with the JSON key "GID".
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ConfigReferenceFileTarget),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ConfigReferenceFileTarget)obj).GID,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ConfigReferenceFileTarget)obj).GID = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GID",
                JsonPropertyName = "GID",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ConfigReferenceFileTarget).GetProperty("GID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            // GID gets the same non-nullable flags as the other string properties.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            // Mode is a UInt32, so its JSON value is a number, not a string. A value such as 420
            // is written as 420.
            var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ConfigReferenceFileTarget),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ConfigReferenceFileTarget)obj).Mode,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ConfigReferenceFileTarget)obj).Mode = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Mode",
                JsonPropertyName = "Mode",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ConfigReferenceFileTarget).GetProperty("Mode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.UInt32), global::System.Array.Empty<global::System.Type>(), null),
            };
            // No nullability flags are set for Mode because a uint value can never be null.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            // The array is returned in index order 0 to 3, which is also the order the properties
            // appear when serialization uses the metadata path.
            return properties;
        }
        /// <summary>
        /// Writes a ConfigReferenceFileTarget as a single JSON object. A null reference becomes the
        /// JSON literal null and nothing else is written.
        /// </summary>
        private void ConfigReferenceFileTargetSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ConfigReferenceFileTarget? value)
        {
            // The null check must come before WriteStartObject so that a null target produces null
            // rather than an empty or broken object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            // The keys come from the PropName_ members. A string property that is null is written
            // by WriteString as a JSON null value, not omitted, because no ignore condition is
            // applied here.
            writer.WriteStartObject();
            writer.WriteString(PropName_Name, value.Name);
            writer.WriteString(PropName_UID, value.UID);
            writer.WriteString(PropName_GID, value.GID);
            // WriteNumber emits the uint without quotes, which matches the numeric metadata
            // declared for Mode.
            writer.WriteNumber(PropName_Mode, value.Mode);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Caches the metadata on first access with ??=, so later reads skip the options lookup.
        /// The explicit cast is valid because GetTypeInfo is asked for exactly this type.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget> ConfigReferenceRuntimeTarget => _ConfigReferenceRuntimeTarget ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget));

        /// <summary>
        /// Follows the same build pattern as Create_ConfigReferenceFileTarget, but for a type that
        /// has no serialized properties.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget> Create_ConfigReferenceRuntimeTarget(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget> jsonTypeInfo))
            {
                var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ConfigReferenceRuntimeTargetPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof (global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ConfigReferenceRuntimeTargetSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // The resolver tag is set regardless of which branch produced jsonTypeInfo.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// This returns an empty array, so deserialization binds no JSON members to the object and
        /// only the parameterless constructor's result is kept.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ConfigReferenceRuntimeTargetPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length is zero, which means the object contributes no properties when written
            // through the metadata path either.
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[0];
            return properties;
        }
        /// <summary>
        /// Writes either null or an empty object. For example, any non-null instance always becomes
        /// {}.
        /// </summary>
        private void ConfigReferenceRuntimeTargetSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            // The start and end writes must still be paired with nothing between them, so the
            // output stays a valid empty object.
            writer.WriteStartObject();
            writer.WriteEndObject();
        }
        /// <summary>
        /// Provides lazy, cached access to the metadata for ContainerFileSystemChangeResponse. The
        /// array type info further down serializes its elements through the handler defined for
        /// this type.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse> ContainerFileSystemChangeResponse => _ContainerFileSystemChangeResponse ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ContainerFileSystemChangeResponse));

        /// <summary>
        /// Builds metadata for a two-property object: an enum Kind and a string Path.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse> Create_ContainerFileSystemChangeResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse> jsonTypeInfo))
            {
                var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.ContainerFileSystemChangeResponse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ContainerFileSystemChangeResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof (global::Docker.DotNet.Models.ContainerFileSystemChangeResponse).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ContainerFileSystemChangeResponseSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Kind comes first and Path second, matching the order used by the serialize handler.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ContainerFileSystemChangeResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array is sized for exactly the two descriptors assigned below.
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // The Kind descriptor has no converter of its own, so the way the enum is read and
            // written depends on what the options resolve for FileSystemChangeKind.
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.FileSystemChangeKind>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerFileSystemChangeResponse),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ContainerFileSystemChangeResponse)obj).Kind,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerFileSystemChangeResponse)obj).Kind = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Kind",
                JsonPropertyName = "Kind",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerFileSystemChangeResponse).GetProperty("Kind", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.FileSystemChangeKind), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Kind receives no nullability flags because an enum is a value type.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Path is a plain string property whose JSON key is "Path".
            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerFileSystemChangeResponse),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ContainerFileSystemChangeResponse)obj).Path,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerFileSystemChangeResponse)obj).Path = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Path",
                JsonPropertyName = "Path",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerFileSystemChangeResponse).GetProperty("Path", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Path is turned into a JsonPropertyInfo using the same options as Kind.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Path is marked non-nullable on get and set, in the same way as the string properties
            // of ConfigReferenceFileTarget.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            return properties;
        }
        /// <summary>
        /// Writes a file-change entry as an object containing Kind and then Path. A null entry
        /// becomes JSON null.
        /// </summary>
        private void ContainerFileSystemChangeResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ContainerFileSystemChangeResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // The property name has to be written separately here because the value that follows
            // it comes from a different serializer call.
            writer.WritePropertyName(PropName_Kind);
            // The enum goes through the FileSystemChangeKind type info, not WriteNumber. This
            // means whatever converter that metadata carries decides whether Kind appears as a
            // number or in another form.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Kind, FileSystemChangeKind);
            // Path is written after Kind's value has been completed, which keeps the object
            // well-formed.
            writer.WriteString(PropName_Path, value.Path);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Caches the metadata for arrays of file-change entries, which is the shape a list of such
        /// changes takes in JSON.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]> ContainerFileSystemChangeResponseArray => _ContainerFileSystemChangeResponseArray ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]));

        /// <summary>
        /// Builds collection metadata, not object metadata, with ContainerFileSystemChangeResponse
        /// as the element type.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]> Create_ContainerFileSystemChangeResponseArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]> jsonTypeInfo))
            {
                // The collection description carries only the write handler and default
                // polymorphism options. It has no property list, because an array maps to a JSON
                // array.
                var arrayInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]>
                {
                    // No creator is supplied because CreateArrayInfo constructs the array itself
                    // when reading JSON.
                    ObjectCreator = null,
                    SerializeHandler = ContainerFileSystemChangeResponseArraySerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                // The generic argument here is the element type, not the array type. The resulting
                // info still describes ContainerFileSystemChangeResponse[].
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse>(options, arrayInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes the array as a JSON array. A null array becomes null, and an empty array becomes
        /// [].
        /// </summary>
        private void ContainerFileSystemChangeResponseArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            // The brackets are written here, and each element's object is written by the element
            // handler in between.
            writer.WriteStartArray();
            // Elements are written in index order. A null element becomes JSON null inside the
            // array, because the element handler checks for null before writing anything.
            for (int i = 0; i < value.Length; i++)
            {
                // Calling the element handler directly keeps the array output identical to what
                // each element would produce on its own.
                ContainerFileSystemChangeResponseSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }
        /// <summary>
        /// Provides lazy, cached access to the ContainerListResponse metadata, resolved through
        /// Options.GetTypeInfo in the same way as the other cached properties in this file.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerListResponse> ContainerListResponse => _ContainerListResponse ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerListResponse>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ContainerListResponse));
    }
}
