/*
 * Supplies System.Text.Json metadata and fast-path writers for Descriptor, DiscreteGenericResource
 * and DNSConfig inside the partial serializer context. Each Create_ method first defers to a
 * custom converter registered on the options, and otherwise builds object metadata around a
 * parameterless constructor, a property initializer and a serialize handler. The property
 * initializers pair a getter and setter delegate with the CLR name and the JSON name of each
 * member; they run only when the serializer asks for property metadata. The serialize handlers
 * write every member in a fixed order with no reflection, handing nested values to helper handlers
 * of this same context.
 */
namespace Docker.DotNet
{
    using Docker.DotNet.Models;
    using System;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds metadata for the eight Descriptor members, mapping each CLR property to its
        /// camelCase JSON name, so "MediaType" is read and written as "mediaType". The array
        /// position is the order the members appear in this metadata.
        /// </summary>
        private static JsonPropertyInfo[] DescriptorPropInit(JsonSerializerOptions options)
        {
            // The size must match the number of infos filled in below; an unassigned slot would
            // stay null.
            var properties = new JsonPropertyInfo[8];

            // The attribute provider factory finds the property by name, return type and an empty
            // index-parameter list, so it locates the property again through reflection only when
            // attributes are actually requested.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Descriptor),
                Converter = null,
                Getter = static obj => ((Descriptor)obj).MediaType,
                Setter = static (obj, value) => ((Descriptor)obj).MediaType = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MediaType",
                JsonPropertyName = "mediaType",
                AttributeProviderFactory = static () => typeof(Descriptor).GetProperty("MediaType", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            // Converter is null, so the converter comes from the options for the property type,
            // here string.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Marks MediaType as non-nullable for reading and writing; when the options respect
            // nullable annotations, a null value for this member is rejected rather than written
            // or assigned.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Descriptor),
                Converter = null,
                Getter = static obj => ((Descriptor)obj).Digest,
                Setter = static (obj, value) => ((Descriptor)obj).Digest = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Digest",
                JsonPropertyName = "digest",
                AttributeProviderFactory = static () => typeof(Descriptor).GetProperty("Digest", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // Size is a non-nullable long, so a missing or zero size still round-trips as a
            // number, for example "size":0.
            var info2 = new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Descriptor),
                Converter = null,
                Getter = static obj => ((Descriptor)obj).Size,
                Setter = static (obj, value) => ((Descriptor)obj).Size = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Size",
                JsonPropertyName = "size",
                AttributeProviderFactory = static () => typeof(Descriptor).GetProperty("Size", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(long), System.Array.Empty<Type>(), null),
            };
            // No nullability flags are set for a value type; null can never be held by a long.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<long>(options, info2);

            // URLs, Annotations, Data and Platform are declared nullable here, so null is accepted
            // in both directions without the checks applied to MediaType and Digest.
            var info3 = new JsonPropertyInfoValues<IList<string>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Descriptor),
                Converter = null,
                Getter = static obj => ((Descriptor)obj).URLs,
                Setter = static (obj, value) => ((Descriptor)obj).URLs = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "URLs",
                JsonPropertyName = "urls",
                AttributeProviderFactory = static () => typeof(Descriptor).GetProperty("URLs", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(IList<string>), System.Array.Empty<Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<IList<string>?>(options, info3);

            var info4 = new JsonPropertyInfoValues<IDictionary<string, string>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Descriptor),
                Converter = null,
                Getter = static obj => ((Descriptor)obj).Annotations,
                Setter = static (obj, value) => ((Descriptor)obj).Annotations = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Annotations",
                JsonPropertyName = "annotations",
                AttributeProviderFactory = static () => typeof(Descriptor).GetProperty("Annotations", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(IDictionary<string, string>), System.Array.Empty<Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<IDictionary<string, string>?>(options, info4);

            // The byte array goes through the options' converter for byte[], which in
            // System.Text.Json writes it as a Base64 string.
            var info5 = new JsonPropertyInfoValues<byte[]?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Descriptor),
                Converter = null,
                Getter = static obj => ((Descriptor)obj).Data,
                Setter = static (obj, value) => ((Descriptor)obj).Data = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Data",
                JsonPropertyName = "data",
                AttributeProviderFactory = static () => typeof(Descriptor).GetProperty("Data", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(byte[]), System.Array.Empty<Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<byte[]?>(options, info5);

            // Platform is a nested object; its own metadata is resolved from the options when this
            // property is first used.
            var info6 = new JsonPropertyInfoValues<Platform?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Descriptor),
                Converter = null,
                Getter = static obj => ((Descriptor)obj).Platform,
                Setter = static (obj, value) => ((Descriptor)obj).Platform = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Platform",
                JsonPropertyName = "platform",
                AttributeProviderFactory = static () => typeof(Descriptor).GetProperty("Platform", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Platform), System.Array.Empty<Type>(), null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo<Platform?>(options, info6);

            var info7 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Descriptor),
                Converter = null,
                Getter = static obj => ((Descriptor)obj).ArtifactType,
                Setter = static (obj, value) => ((Descriptor)obj).ArtifactType = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ArtifactType",
                JsonPropertyName = "artifactType",
                AttributeProviderFactory = static () => typeof(Descriptor).GetProperty("ArtifactType", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            // ArtifactType is a string whose nullability flags are left at their defaults, unlike
            // indexes 0 and 1.
            properties[7] = JsonMetadataServices.CreatePropertyInfo<string>(options, info7);

            return properties;
        }

        /// <summary>
        /// Writes a Descriptor directly to the writer in the same member order as the metadata,
        /// emitting all eight members even when their values are null or zero.
        /// </summary>
        private void DescriptorSerializeHandler(Utf8JsonWriter writer, Descriptor? value)
        {
            // A null Descriptor becomes the JSON literal null instead of an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // WriteString with a null string writes JSON null, so a Descriptor with no media type
            // yields "mediaType":null instead of dropping the member.
            writer.WriteString(PropName_mediaType, value.MediaType);
            writer.WriteString(PropName_digest, value.Digest);
            // Size is always written; a default Descriptor produces "size":0.
            writer.WriteNumber(PropName_size, value.Size);
            // After WritePropertyName the writer expects exactly one value, so each helper called
            // next must write one value, null included, or the writer rejects the following
            // property.
            writer.WritePropertyName(PropName_urls);
            IListStringSerializeHandler(writer, value.URLs);
            writer.WritePropertyName(PropName_annotations);
            IDictionaryStringStringSerializeHandler(writer, value.Annotations);
            writer.WritePropertyName(PropName_data);
            // Data is written through a helper rather than WriteString because it is binary, not
            // text.
            WriteByteArrayValue(writer, value.Data);
            writer.WritePropertyName(PropName_platform);
            // The null-forgiving operator only silences the compiler; a null Platform still
            // reaches the handler, which writes null for it just as this method does at its top.
            PlatformSerializeHandler(writer, value.Platform!);
            writer.WriteString(PropName_artifactType, value.ArtifactType);

            // Closes the object opened above; each return path leaves the writer after exactly one
            // complete value.
            writer.WriteEndObject();
        }

        /// <summary>
        /// The JsonTypeInfo for <see cref="Docker.DotNet.Models.DiscreteGenericResource" />.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.DiscreteGenericResource> DiscreteGenericResource
        {
            // Fetches the type info from the options on first access and caches it in the backing
            // field; later reads return the cached instance. The cast assumes the options return
            // metadata of exactly this generic type.
            get => _DiscreteGenericResource ??= (JsonTypeInfo<global::Docker.DotNet.Models.DiscreteGenericResource>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.DiscreteGenericResource));
        }

        /// <summary>
        /// Produces the metadata the options use for DiscreteGenericResource, and is the hook
        /// through which this context supplies its own type info.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.DiscreteGenericResource> Create_DiscreteGenericResource(System.Text.Json.JsonSerializerOptions options)
        {
            // When the options carry a custom converter for this type, the metadata built around
            // that converter is returned and none of the object metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.DiscreteGenericResource>(options, out JsonTypeInfo<global::Docker.DotNet.Models.DiscreteGenericResource> jsonTypeInfo))
            {
                // Only a parameterless constructor is described; the parameterized-constructor and
                // parameter entries are null, so deserialization creates an empty instance and
                // then assigns the properties.
                var objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.DiscreteGenericResource>
                {
                    // The property initializer ignores its argument and uses the options captured
                    // from this method, so properties are built against the same options as the
                    // type.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.DiscreteGenericResource(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DiscreteGenericResourcePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.DiscreteGenericResource).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Array.Empty<Type>(), null),
                    SerializeHandler = DiscreteGenericResourceSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                // Combines the object values with the options into the final type info.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.DiscreteGenericResource>(options, objectInfo);
                // Null number handling means the type sets no override and the options' setting
                // applies to its numeric members.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the source of the metadata on both paths, including the one
            // where a custom converter supplied it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the two DiscreteGenericResource properties; unlike Descriptor, the JSON names
        /// equal the CLR names, so "Kind" and "Value" keep their capitals.
        /// </summary>
        private static JsonPropertyInfo[] DiscreteGenericResourcePropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];

            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.DiscreteGenericResource),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.DiscreteGenericResource)obj).Kind,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.DiscreteGenericResource)obj).Kind = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Kind",
                JsonPropertyName = "Kind",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.DiscreteGenericResource).GetProperty("Kind", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Value is a nullable long, so JSON null maps to a missing value and a number such as
            // 4 maps to 4.
            var info1 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.DiscreteGenericResource),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.DiscreteGenericResource)obj).Value,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.DiscreteGenericResource)obj).Value = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Value",
                JsonPropertyName = "Value",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.DiscreteGenericResource).GetProperty("Value", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(long?), System.Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<long?>(options, info1);

            return properties;
        }

        /// <summary>
        /// Writes a DiscreteGenericResource as an object holding Kind and Value, or null when the
        /// instance is null.
        /// </summary>
        private void DiscreteGenericResourceSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.DiscreteGenericResource? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // A null Kind is written as "Kind":null.
            writer.WriteString(PropName_Kind, value.Kind);
            writer.WritePropertyName(PropName_Value);
            // The nullable long goes through the serializer with the context's NullableInt64
            // metadata, which writes null for an absent value and the number otherwise, giving
            // "Value":null or "Value":4.
            global::System.Text.Json.JsonSerializer.Serialize<long?>(writer, value.Value, NullableInt64);

            writer.WriteEndObject();
        }

        /// <summary>
        /// The JsonTypeInfo for <see cref="global::Docker.DotNet.Models.DNSConfig" />.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.DNSConfig> DNSConfig
        {
            // Same lazy fetch and cache as the DiscreteGenericResource property, here for
            // DNSConfig.
            get => _DNSConfig ??= (JsonTypeInfo<global::Docker.DotNet.Models.DNSConfig>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.DNSConfig));
        }

        /// <summary>
        /// Follows the same pattern as Create_DiscreteGenericResource, but with the DNSConfig
        /// initializer and handler.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.DNSConfig> Create_DNSConfig(System.Text.Json.JsonSerializerOptions options)
        {
            // A custom converter registered on the options for DNSConfig takes precedence over the
            // generated metadata.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.DNSConfig>(options, out JsonTypeInfo<global::Docker.DotNet.Models.DNSConfig> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.DNSConfig>
                {
                    // Deserialization creates the DNSConfig through its parameterless constructor
                    // and then fills its properties.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.DNSConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DNSConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.DNSConfig).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Array.Empty<Type>(), null),
                    SerializeHandler = DNSConfigSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                // Builds the DNSConfig type info from the options and the object values assembled
                // above.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.DNSConfig>(options, objectInfo);
                // Leaves number handling to the options, as the other types here do.
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks this context as the resolver that produced the DNSConfig metadata before
            // returning it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
