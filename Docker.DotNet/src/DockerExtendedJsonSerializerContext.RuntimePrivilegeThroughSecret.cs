/*
 * Supplies System.Text.Json metadata for three Docker models (RuntimePrivilege, SeccompOpts and
 * Secret) as part of a partial serializer context. For each model, a Create_ method builds a
 * JsonTypeInfo from a parameterless object creator, a property initializer and a serialize
 * handler. The property initializer runs lazily and describes every property with its getter,
 * setter and JSON key. The serialize handler writes the object straight to a Utf8JsonWriter.
 * SeccompOpts and Secret expose typed properties that resolve their info through Options on first
 * read and cache it. Nested values are handed to other writers of the same context, and Secret
 * additionally marks ID and Spec as non-nullable.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;
using DockerConfig;
using System.Text.Encodings.Web;
using System.Text.Unicode;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns RuntimePrivilege metadata bound to the given options. Whichever branch produces
        /// it, the result is stamped with this context as its resolver before it is returned.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.RuntimePrivilege> Create_RuntimePrivilege(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper yields a type info for this model, that info is used as is. None of
            // the object, property or handler setup below runs; only the resolver stamp at the end
            // is applied.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.RuntimePrivilege>(options, out JsonTypeInfo<global::Docker.DotNet.Models.RuntimePrivilege> jsonTypeInfo))
            {
                // Instances are created through the parameterless constructor during reading.
                // Properties are described lazily by RuntimePrivilegePropInit, which captures
                // these options. The empty polymorphism options register no derived types, so
                // values are handled only as RuntimePrivilege.
                JsonObjectInfoValues<global::Docker.DotNet.Models.RuntimePrivilege> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.RuntimePrivilege(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => RuntimePrivilegePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.RuntimePrivilege).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = RuntimePrivilegeSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // Combines the object description with the options into the single type info that
                // both reading and writing use.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.RuntimePrivilege>(options, objectInfo);
                // Null means the type sets no number handling of its own, so the setting from the
                // options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the resolver that produced the info, on the custom-converter
            // branch as well.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the three RuntimePrivilege properties. The slot order is the order in which
        /// the metadata path writes them, and the fixed length of three means every slot below must
        /// be filled.
        /// </summary>
        private static JsonPropertyInfo[] RuntimePrivilegePropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];

            // Name maps to the lowercase JSON key name, and with Converter null the options'
            // string converter is used. The ! in the setter has no runtime effect, so a JSON null
            // is stored as null.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.RuntimePrivilege),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.RuntimePrivilege)obj).Name,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.RuntimePrivilege)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "name",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.RuntimePrivilege).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // The attribute provider runs only when attributes are asked for; it looks up Name by
            // its exact string type with no index parameters.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Description follows the same pattern as Name, mapped to the lowercase key
            // description.
            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.RuntimePrivilege),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.RuntimePrivilege)obj).Description,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.RuntimePrivilege)obj).Description = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Description",
                JsonPropertyName = "description",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.RuntimePrivilege).GetProperty("Description", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            // Value is a list of strings under the key value. Reading assigns through the setter,
            // so under the default object creation handling a read replaces the list rather than
            // adding to one already there.
            var info2 = new JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.RuntimePrivilege),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.RuntimePrivilege)obj).Value,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.RuntimePrivilege)obj).Value = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Value",
                JsonPropertyName = "value",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.RuntimePrivilege).GetProperty("Value", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IList<string>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<string>>(options, info2);

            return properties;
        }

        /// <summary>
        /// Writes RuntimePrivilege directly, used instead of the property metadata when the options
        /// allow it. It must emit the same three keys in the same order as RuntimePrivilegePropInit
        /// so both paths produce the same JSON.
        /// </summary>
        private void RuntimePrivilegeSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.RuntimePrivilege? value)
        {
            // A null model becomes a JSON null rather than an empty object, and no start or end
            // object is written for it.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Utf8JsonWriter.WriteString writes a JSON null for a null string, so a missing Name
            // or Description still appears as a key with null.
            writer.WriteString(PropName_name, value.Name);
            writer.WriteString(PropName_description, value.Description);
            // The key has to be written before handing off, and IListStringSerializeHandler must
            // then write exactly one value to keep the object well formed.
            writer.WritePropertyName(PropName_value);
            IListStringSerializeHandler(writer, value.Value);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Typed entry point for SeccompOpts metadata.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.SeccompOpts> SeccompOpts
        {
            // Resolved once through Options.GetTypeInfo and cached in _SeccompOpts; later reads
            // return the cached info. Two threads reading at once may each resolve it, and one of
            // the results stays cached.
            get => _SeccompOpts ??= (JsonTypeInfo<global::Docker.DotNet.Models.SeccompOpts>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.SeccompOpts));
        }

        /// <summary>
        /// Built the same way as RuntimePrivilege, using SeccompOptsPropInit and
        /// SeccompOptsSerializeHandler instead.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SeccompOpts> Create_SeccompOpts(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SeccompOpts>(options, out JsonTypeInfo<global::Docker.DotNet.Models.SeccompOpts> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Docker.DotNet.Models.SeccompOpts> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.SeccompOpts(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SeccompOptsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SeccompOpts).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SeccompOptsSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // The object description only takes effect here, on the branch where no custom
                // converter info was found.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.SeccompOpts>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the two SeccompOpts properties, Mode then Profile, each keyed by its own name
        /// with the same casing.
        /// </summary>
        private static JsonPropertyInfo[] SeccompOptsPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];

            // Mode is written under the key Mode. The setter has no ! operator, so a JSON null is
            // assigned as is.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SeccompOpts),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SeccompOpts)obj).Mode,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SeccompOpts)obj).Mode = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Mode",
                JsonPropertyName = "Mode",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SeccompOpts).GetProperty("Mode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Profile is a byte array with no converter named, so the options' byte[] converter
            // applies, which by default reads and writes a Base64 string.
            var info1 = new JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SeccompOpts),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SeccompOpts)obj).Profile,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SeccompOpts)obj).Profile = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Profile",
                JsonPropertyName = "Profile",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SeccompOpts).GetProperty("Profile", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info1);

            return properties;
        }

        /// <summary>
        /// Writes SeccompOpts directly: Mode as a string or null, then Profile, in the same key
        /// order as SeccompOptsPropInit.
        /// </summary>
        private void SeccompOptsSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.SeccompOpts? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_Mode, value.Mode);
            // The key must be written first so that the value produced by WriteByteArrayValue
            // lands under Profile.
            writer.WritePropertyName(PropName_Profile);
            WriteByteArrayValue(writer, value.Profile);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Typed entry point for Secret metadata, cached in _Secret the same way as SeccompOpts.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.Secret> Secret
        {
            get => _Secret ??= (JsonTypeInfo<global::Docker.DotNet.Models.Secret>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.Secret));
        }

        /// <summary>
        /// Builds the metadata for Secret. Where the options allow the fast path, Secret is written
        /// by SecretSerializeHandler; otherwise through the property metadata below, whose
        /// nullability flags then apply.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.Secret> Create_Secret(JsonSerializerOptions options)
        {
            // This is the same custom-converter check as for the other models. On that branch
            // SecretPropInit never runs, so the non-nullable flags it sets are not applied by this
            // method.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.Secret>(options, out JsonTypeInfo<global::Docker.DotNet.Models.Secret> jsonTypeInfo))
            {
                // Secret is created by its parameterless constructor and filled through the
                // property setters during reading.
                JsonObjectInfoValues<global::Docker.DotNet.Models.Secret> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.Secret(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SecretPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Secret).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SecretSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.Secret>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the five Secret properties in the order ID, Version, CreatedAt, UpdatedAt,
        /// Spec, each keyed by its own name.
        /// </summary>
        private static JsonPropertyInfo[] SecretPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[5];

            // ID is keyed as ID. The ! in the setter does not block nulls; the flags set right
            // after creation decide that.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Secret),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Secret)obj).ID,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Secret)obj).ID = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ID",
                JsonPropertyName = "ID",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Secret).GetProperty("ID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // With IsGetNullable false, writing a Secret whose ID is null fails when the options
            // respect nullable annotations. Without that option the null is written.
            properties[0].IsGetNullable = false;
            // Likewise, under those options a JSON null for ID is rejected on read instead of
            // being stored.
            properties[0].IsSetNullable = false;

            // Version is a nested model resolved through the options. It keeps the default
            // nullability, so a null Version is written and read as null.
            var info1 = new JsonPropertyInfoValues<global::Docker.DotNet.Models.Version>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Secret),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Secret)obj).Version,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Secret)obj).Version = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Version",
                JsonPropertyName = "Version",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Secret).GetProperty("Version", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Docker.DotNet.Models.Version), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.Version>(options, info1);

            // CreatedAt is a nullable DateTime, so null round-trips as JSON null, and a present
            // value goes through the options' DateTime converter.
            var info2 = new JsonPropertyInfoValues<global::System.DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Secret),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Secret)obj).CreatedAt,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Secret)obj).CreatedAt = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedAt",
                JsonPropertyName = "CreatedAt",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Secret).GetProperty("CreatedAt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.DateTime?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::System.DateTime?>(options, info2);

            // UpdatedAt is handled exactly like CreatedAt, including null round-tripping.
            var info3 = new JsonPropertyInfoValues<global::System.DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Secret),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Secret)obj).UpdatedAt,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Secret)obj).UpdatedAt = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UpdatedAt",
                JsonPropertyName = "UpdatedAt",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Secret).GetProperty("UpdatedAt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.DateTime?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::System.DateTime?>(options, info3);

            // Spec is a nested SwarmSecretSpec whose own metadata comes from the options.
            var info4 = new JsonPropertyInfoValues<global::Docker.DotNet.Models.SwarmSecretSpec>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Secret),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Secret)obj).Spec,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Secret)obj).Spec = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Spec",
                JsonPropertyName = "Spec",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Secret).GetProperty("Spec", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Docker.DotNet.Models.SwarmSecretSpec), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.SwarmSecretSpec>(options, info4);
            // Spec gets the same non-nullable rule as ID: a null Spec on write, or a JSON null on
            // read, fails when nullable annotations are respected.
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            // Only ID and Spec carry the stricter flags; Version, CreatedAt and UpdatedAt accept
            // null in both directions.
            return properties;
        }
    }
}
