/*
 * Supplies System.Text.Json metadata and direct writers for SignatureIdentity, SignatureTimestamp
 * and SignerIdentity inside the serializer context. The PropInit methods build arrays of property
 * descriptors, each holding a getter, a setter and a JSON name equal to the CLR property name, for
 * metadata-driven reading and writing. The SerializeHandler methods write an object straight to a
 * Utf8JsonWriter in a fixed order and pass nested values to the matching handlers. The public
 * JsonTypeInfo properties cache what Options.GetTypeInfo returns. The Create_ methods either take
 * the info from TryGetTypeInfoForRuntimeCustomConverter or build object metadata, and in both
 * cases they tie the result to this context.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;


namespace Docker.DotNet
{

    internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the eight property descriptors for SignatureIdentity, in the same order in which
        /// SignatureIdentitySerializeHandler writes them. It is static and receives the options so
        /// that every JsonPropertyInfo it makes is bound to the options of the type info being
        /// built.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SignatureIdentityPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of descriptors filled below. A new property needs a
            // larger array and a new slot, or the code throws IndexOutOfRangeException or leaves a
            // null entry.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

            // Name is a nullable string. Converter null leaves converter choice to the options,
            // and IgnoreCondition default means the options' own ignore policy applies.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SignatureIdentity),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SignatureIdentity)obj).Name,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SignatureIdentity)obj).Name = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = "Name",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SignatureIdentity).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Binds the descriptor to these options, which the library then uses to resolve the
            // string converter and naming.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String?>(options, info0);


            // Timestamps is a list of SignatureTimestamp. Its element metadata is resolved through
            // the options, which can lead back to this context's SignatureTimestamp info.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SignatureIdentity),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SignatureIdentity)obj).Timestamps,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SignatureIdentity)obj).Timestamps = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Timestamps",
                JsonPropertyName = "Timestamps",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SignatureIdentity).GetProperty("Timestamps", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // The slot index fixes the property's position in the metadata order. It must stay in
            // step with the write order in the handler.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>?>(options, info1);


            // KnownSigner uses the same nullable string setup as Name.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SignatureIdentity),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SignatureIdentity)obj).KnownSigner,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SignatureIdentity)obj).KnownSigner = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "KnownSigner",
                JsonPropertyName = "KnownSigner",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SignatureIdentity).GetProperty("KnownSigner", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String?>(options, info2);


            // DockerReference is another nullable string with default converter and ignore
            // behaviour.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SignatureIdentity),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SignatureIdentity)obj).DockerReference,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SignatureIdentity)obj).DockerReference = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DockerReference",
                JsonPropertyName = "DockerReference",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SignatureIdentity).GetProperty("DockerReference", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String?>(options, info3);


            // Signer holds a nested object. Its converter comes from the options' metadata for
            // SignerIdentity, the same kind of info that Create_SignerIdentity builds.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.SignerIdentity?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SignatureIdentity),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SignatureIdentity)obj).Signer,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SignatureIdentity)obj).Signer = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Signer",
                JsonPropertyName = "Signer",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SignatureIdentity).GetProperty("Signer", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.SignerIdentity), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.SignerIdentity?>(options, info4);


            // SignatureType is a plain nullable string property.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SignatureIdentity),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SignatureIdentity)obj).SignatureType,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SignatureIdentity)obj).SignatureType = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SignatureType",
                JsonPropertyName = "SignatureType",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SignatureIdentity).GetProperty("SignatureType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String?>(options, info5);


            // Error is a nullable string. Null here is written as JSON null, not left out.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SignatureIdentity),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SignatureIdentity)obj).Error,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SignatureIdentity)obj).Error = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Error",
                JsonPropertyName = "Error",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SignatureIdentity).GetProperty("Error", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String?>(options, info6);


            // Warnings is a list of strings, whose element handling comes from the options.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::System.String>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SignatureIdentity),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SignatureIdentity)obj).Warnings,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SignatureIdentity)obj).Warnings = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Warnings",
                JsonPropertyName = "Warnings",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SignatureIdentity).GetProperty("Warnings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<global::System.String>), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<global::System.String>?>(options, info7);

            // The array holds exactly eight entries, indices 0 to 7. None of them is null when it
            // is returned.
            return properties;
        }

        /// <summary>
        /// Writes a SignatureIdentity straight to the writer without looking at property metadata.
        /// A null reference becomes the JSON literal null. Otherwise it writes an object with all
        /// eight members in a fixed order, and null members are not skipped.
        /// </summary>
        private void SignatureIdentitySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.SignatureIdentity? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // WriteString with a null string writes JSON null, so a missing Name gives
            // "Name":null, not an absent key.
            writer.WriteString(PropName_Name, value.Name);
            // The name is written first and the value comes from the list handler. That handler
            // must write exactly one JSON value, or the writer ends up with a dangling property
            // name.
            writer.WritePropertyName(PropName_Timestamps);
            IListSignatureTimestampSerializeHandler(writer, value.Timestamps);
            // KnownSigner and DockerReference follow the same null rule as Name.
            writer.WriteString(PropName_KnownSigner, value.KnownSigner);
            writer.WriteString(PropName_DockerReference, value.DockerReference);
            // The nested signer is written by SignerIdentitySerializeHandler right after its
            // property name, so it must likewise write a single value.
            writer.WritePropertyName(PropName_Signer);
            SignerIdentitySerializeHandler(writer, value.Signer);
            // SignatureType and Error are written as strings, or as JSON null when they are null.
            writer.WriteString(PropName_SignatureType, value.SignatureType);
            writer.WriteString(PropName_Error, value.Error);
            // The warnings list is written by the string-list handler and must also yield one
            // value.
            writer.WritePropertyName(PropName_Warnings);
            IListStringSerializeHandler(writer, value.Warnings);

            // Closes the object opened above. A handler that returned early between the two calls
            // would leave the JSON malformed.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Resolves the SignatureTimestamp metadata once through Options and caches it in the
        /// backing field. Later reads return the cached instance. The cast throws
        /// InvalidCastException if the options return info for some other type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SignatureTimestamp> SignatureTimestamp
        {
            get => _SignatureTimestamp ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SignatureTimestamp>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.SignatureTimestamp));
        }
        /// <summary>
        /// Produces the JsonTypeInfo for SignatureTimestamp. If
        /// TryGetTypeInfoForRuntimeCustomConverter succeeds, its info is used unchanged. Otherwise
        /// the method describes the type as an object built by its parameterless constructor and
        /// filled through setters.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SignatureTimestamp> Create_SignatureTimestamp(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SignatureTimestamp>(options, out var jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.SignatureTimestamp>
                {
                    // No parameterized constructor is given, so reading creates an empty instance
                    // first and then assigns each property through the setters from
                    // SignatureTimestampPropInit.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.SignatureTimestamp(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SignatureTimestampPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SignatureTimestamp).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = SignatureTimestampSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.SignatureTimestamp>(options, objectInfo);
                // A null NumberHandling sets no type-level override, so number handling comes from
                // the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both branches, so the returned info is always linked to this context
            // as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds the three SignatureTimestamp descriptors. Type and URI are declared as
        /// non-nullable strings and Timestamp as a DateTime value.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SignatureTimestampPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SignatureTimestamp),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SignatureTimestamp)obj).Type,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SignatureTimestamp)obj).Type = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Type",
                JsonPropertyName = "Type",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SignatureTimestamp).GetProperty("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            // The generic argument is string, not string?, which matches Type's non-nullable
            // declaration.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);
            // These two flags say that Type neither returns nor accepts null. The library consults
            // them when it enforces nullable annotations on reading and writing.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // URI is set up exactly like Type, as a non-nullable string.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SignatureTimestamp),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SignatureTimestamp)obj).URI,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SignatureTimestamp)obj).URI = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "URI",
                JsonPropertyName = "URI",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SignatureTimestamp).GetProperty("URI", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info1);
            // Same nullability flags as Type, for URI.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // Timestamp is a DateTime value type and cannot be null, so no nullability flags are
            // set after it is created. The null-forgiving operator in its setter has no effect.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SignatureTimestamp),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SignatureTimestamp)obj).Timestamp,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SignatureTimestamp)obj).Timestamp = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Timestamp",
                JsonPropertyName = "Timestamp",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SignatureTimestamp).GetProperty("Timestamp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime), global::System.Array.Empty<global::System.Type>(), null),
            };

            // The DateTime converter comes from the options because Converter is null.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime>(options, info2);

            return properties;
        }

        /// <summary>
        /// Writes a SignatureTimestamp directly: JSON null for a null reference, otherwise an
        /// object with Type, URI and Timestamp in that order. Null checks are not repeated here, so
        /// a null Type or URI is written as JSON null.
        /// </summary>
        private void SignatureTimestampSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.SignatureTimestamp? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteString(PropName_Type, value.Type);
            writer.WriteString(PropName_URI, value.URI);
            // The DateTime overload of WriteString formats the value as ISO 8601 text, not as a
            // number.
            writer.WriteString(PropName_Timestamp, value.Timestamp);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Caches the SignerIdentity metadata on first read, the same way as the SignatureTimestamp
        /// property.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SignerIdentity> SignerIdentity
        {
            get => _SignerIdentity ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SignerIdentity>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.SignerIdentity));
        }
        /// <summary>
        /// Follows Create_SignatureTimestamp for SignerIdentity. It uses the result of
        /// TryGetTypeInfoForRuntimeCustomConverter when that succeeds, and otherwise builds object
        /// metadata with a parameterless constructor, SignerIdentityPropInit for the properties and
        /// SignerIdentitySerializeHandler as the direct writer.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SignerIdentity> Create_SignerIdentity(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SignerIdentity>(options, out var jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.SignerIdentity>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.SignerIdentity(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SignerIdentityPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SignerIdentity).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = SignerIdentitySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.SignerIdentity>(options, objectInfo);
                // No type-level number handling override, so the options decide how numbers are
                // handled.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths, so SignerIdentity info from either branch reports this context as
            // its originating resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
