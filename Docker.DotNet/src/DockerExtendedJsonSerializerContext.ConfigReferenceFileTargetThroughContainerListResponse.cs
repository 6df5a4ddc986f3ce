/*
 * Supplies System.Text.Json source-generated contract metadata and fast-path writers for several
 * Docker model types, as one part of a partial serializer context. For each type, a Create_ method
 * first asks TryGetTypeInfoForRuntimeCustomConverter for a type info from the options. Only when
 * that fails does it build object or array metadata, whose property list comes lazily from a
 * PropInit method and whose output goes through a SerializeHandler. Public properties cache the
 * resolved type info on first access through Options.GetTypeInfo. The array writer reuses the
 * element writer, and the change-response writer hands its Kind value to the FileSystemChangeKind
 * type info.
 */
namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the contract for ConfigReferenceFileTarget from the given options. Whichever path
        /// produces the type info, OriginatingResolver is set to this context before returning, so
        /// both a converter-backed info and the generated one report this context as their source.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ConfigReferenceFileTarget> Create_ConfigReferenceFileTarget(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper returns true, its jsonTypeInfo is returned unchanged apart from
            // OriginatingResolver. In that case none of the generated property metadata or the
            // fast-path writer below is attached.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ConfigReferenceFileTarget>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ConfigReferenceFileTarget> jsonTypeInfo))
            {
                // ObjectWithParameterizedConstructorCreator and
                // ConstructorParameterMetadataInitializer are null, so deserialization goes
                // through the parameterless ObjectCreator and then fills the object property by
                // property through the setters.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.ConfigReferenceFileTarget>
                {
                    ObjectCreator = () => new global::Docker.DotNet.Models.ConfigReferenceFileTarget(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ConfigReferenceFileTargetPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.ConfigReferenceFileTarget).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ConfigReferenceFileTargetSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.ConfigReferenceFileTarget>(options, objectInfo);
                // Null means the type sets no number-handling override of its own, so Mode falls
                // back to whatever NumberHandling the options carry.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns four property descriptors in the order Name, UID, GID, Mode; the indices are
        /// only array slots and the JSON names come from each JsonPropertyName. Renaming a C#
        /// property requires changing the literal strings in PropertyName, JsonPropertyName and the
        /// GetProperty lookup together.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ConfigReferenceFileTargetPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length must equal the number of descriptors assigned below. Adding a
            // property means raising 4 and filling the next index, or the serializer receives a
            // null slot.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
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
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = "Name",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ConfigReferenceFileTarget).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // CreatePropertyInfo combines these values with the options. The nullability flags are
            // not part of the values object, so they are set on the returned JsonPropertyInfo
            // afterwards.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Marking Name as non-nullable for both get and set means that, when the options
            // enable RespectNullableAnnotations, writing a null Name or reading JSON null into it
            // raises a JsonException. With that option off, these flags have no effect.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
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
                NumberHandling = default,
                PropertyName = "UID",
                JsonPropertyName = "UID",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ConfigReferenceFileTarget).GetProperty("UID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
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
                NumberHandling = default,
                PropertyName = "GID",
                JsonPropertyName = "GID",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ConfigReferenceFileTarget).GetProperty("GID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<uint>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ConfigReferenceFileTarget),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.ConfigReferenceFileTarget)obj).Mode,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ConfigReferenceFileTarget)obj).Mode = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Mode",
                JsonPropertyName = "Mode",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ConfigReferenceFileTarget).GetProperty("Mode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(uint), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            return properties;
        }
        /// <summary>
        /// Fast-path writer that emits the four members in a fixed order using the PropName_ fields
        /// as names. For Name "cfg", UID "0", GID "0" and Mode 420, it writes three string members
        /// followed by the number 420. A null Name, UID or GID comes out as JSON null, because
        /// WriteString writes null for a null string.
        /// </summary>
        private void ConfigReferenceFileTargetSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ConfigReferenceFileTarget? value)
        {
            // A null instance becomes the JSON literal null, not an empty object. This is also how
            // null elements inside the array writer come out.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteString(PropName_Name, value.Name);
            writer.WriteString(PropName_UID, value.UID);
            writer.WriteString(PropName_GID, value.GID);
            // Mode goes out through WriteNumber as a bare JSON number, for example 420 rather than
            // "420".
            writer.WriteNumber(PropName_Mode, value.Mode);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Same construction as Create_ConfigReferenceFileTarget, but for a model whose contract
        /// has no properties.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget> Create_ConfigReferenceRuntimeTarget(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget>
                {
                    ObjectCreator = () => new global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ConfigReferenceRuntimeTargetPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ConfigReferenceRuntimeTargetSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns an empty array because the type exposes no serialized members. Deserialization
        /// therefore only constructs the object, and any properties in the incoming JSON have
        /// nothing to bind to.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ConfigReferenceRuntimeTargetPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[0];
            return properties;
        }
        /// <summary>
        /// With no members to write, any non-null instance serializes as {}, and a null reference
        /// serializes as null.
        /// </summary>
        private void ConfigReferenceRuntimeTargetSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse> ContainerFileSystemChangeResponse
        {
            // Resolves through Options.GetTypeInfo on first access and stores the cast result in
            // the backing field, so later reads skip the lookup.
            get => _ContainerFileSystemChangeResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ContainerFileSystemChangeResponse));
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse> Create_ContainerFileSystemChangeResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse>
                {
                    ObjectCreator = () => new global::Docker.DotNet.Models.ContainerFileSystemChangeResponse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ContainerFileSystemChangeResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.ContainerFileSystemChangeResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ContainerFileSystemChangeResponseSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Two descriptors: Kind at index 0 and Path at index 1.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ContainerFileSystemChangeResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.FileSystemChangeKind>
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
                NumberHandling = default,
                PropertyName = "Kind",
                JsonPropertyName = "Kind",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerFileSystemChangeResponse).GetProperty("Kind", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Docker.DotNet.Models.FileSystemChangeKind), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // Kind gets no IsGetNullable or IsSetNullable flags, so nullable-annotation checks in
            // this contract apply only to Path.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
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
                NumberHandling = default,
                PropertyName = "Path",
                JsonPropertyName = "Path",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerFileSystemChangeResponse).GetProperty("Path", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            return properties;
        }
        /// <summary>
        /// Writes Kind first through the FileSystemChangeKind type info, then Path as a string
        /// member. A null Path is written as JSON null.
        /// </summary>
        private void ContainerFileSystemChangeResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ContainerFileSystemChangeResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The name is written on its own because the value is not written inline.
            // JsonSerializer.Serialize with the FileSystemChangeKind metadata writes the value, so
            // whatever converter that metadata carries decides whether Kind appears as a number or
            // as a name.
            writer.WritePropertyName(PropName_Kind);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Kind, FileSystemChangeKind);
            writer.WriteString(PropName_Path, value.Path);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]> ContainerFileSystemChangeResponseArray
        {
            // Same lazy caching as ContainerFileSystemChangeResponse, but keyed on the array type.
            get => _ContainerFileSystemChangeResponseArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]));
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]> Create_ContainerFileSystemChangeResponseArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]> jsonTypeInfo))
            {
                // No creator delegate is given: CreateArrayInfo receives only this writer, and the
                // array-specific handling comes from that call.
                var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = ContainerFileSystemChangeResponseArraySerializeHandler
                };

                // The element type is the generic argument here, while the array type itself is
                // carried by collectionInfo.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Emits a JSON array by calling the element writer for each index in order. An empty array
        /// gives [], and a null element gives null in its slot. For example, two elements with the
        /// second null produce an object followed by null.
        /// </summary>
        private void ContainerFileSystemChangeResponseArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                ContainerFileSystemChangeResponseSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerListResponse> ContainerListResponse
        {
            get => _ContainerListResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerListResponse>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ContainerListResponse));
        }

        /// <summary>
        /// Builds the ContainerListResponse contract the same way as the other object types, wiring
        /// in ContainerListResponsePropInit for properties and
        /// ContainerListResponseSerializeHandler for fast-path writes.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerListResponse> Create_ContainerListResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ContainerListResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerListResponse> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.ContainerListResponse>
                {
                    ObjectCreator = () => new global::Docker.DotNet.Models.ContainerListResponse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ContainerListResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.ContainerListResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ContainerListResponseSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.ContainerListResponse>(options, objectInfo);
                // As with the other types, null leaves number handling to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget> ConfigReferenceRuntimeTarget
        {
            // Resolves once through Options.GetTypeInfo and keeps the result in its backing field.
            // If the lookup yields null, ??= stores null, so the next access repeats the lookup.
            get => _ConfigReferenceRuntimeTarget ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget));
        }
    }
}
