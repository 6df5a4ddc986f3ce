/*
 * Supplies System.Text.Json metadata for the Docker model types AttestationProperties, AuthConfig
 * and BindOptions, inside a partial serializer context that is also an IJsonTypeInfoResolver. Each
 * Create_ method first asks TryGetTypeInfoForRuntimeCustomConverter for metadata. Only when that
 * returns false does it build object metadata from three parts: a parameterless-constructor
 * factory, a lazily run property initializer and a serialize handler that writes JSON directly.
 * The property initializers map each CLR property to its JSON name through static getter and
 * setter lambdas. The serialize handlers write those same names, in the same order, through the
 * PropName_ fields. Public properties cache the finished JsonTypeInfo on first access by calling
 * Options.GetTypeInfo.
 */
#nullable enable annotations

using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Tls;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the metadata for AttestationProperties against the given options. Whichever
        /// branch produces it, the result is stamped with this context as its originating resolver
        /// before it is returned.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.AttestationProperties> Create_AttestationProperties(JsonSerializerOptions options)
        {
            // When the helper returns true, its out value is used unchanged and none of the object
            // metadata below is built. Only the false case falls through to construction here.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.AttestationProperties>(options, out JsonTypeInfo<global::Docker.DotNet.Models.AttestationProperties> jsonTypeInfo))
            {
                // The type is created through its parameterless constructor, and no parameterized
                // constructor is registered. Deserialization therefore instantiates first and then
                // assigns each property through its setter. The property initializer ignores its
                // argument and captures options, so AttestationPropertiesPropInit runs only when
                // the library first needs the property list.
                JsonObjectInfoValues<global::Docker.DotNet.Models.AttestationProperties> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.AttestationProperties(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => AttestationPropertiesPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.AttestationProperties).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = AttestationPropertiesSerializeHandler,
                };

                // Combines the factory, the lazy property initializer and the serialize handler
                // into one JsonTypeInfo bound to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null value sets no number handling at the type level, so the setting from the
                // options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so metadata supplied by the converter helper also reports this
            // context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns the single-entry property list for AttestationProperties. Its index order
        /// matches the order in which AttestationPropertiesSerializeHandler writes.
        /// </summary>
        private static JsonPropertyInfo[] AttestationPropertiesPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            // Here the JSON name "For" equals the CLR name. This differs from AuthConfig, whose
            // JSON names are lowercase. A null Converter leaves the string converter to come from
            // the options.
            JsonPropertyInfoValues<string?> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.AttestationProperties),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.AttestationProperties)obj).For,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.AttestationProperties)obj).For = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "For",
                JsonPropertyName = "For",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.AttestationProperties).GetProperty("For", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };
            // CreatePropertyInfo turns the description into a live JsonPropertyInfo tied to
            // options, which the flags below then adjust.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Both flags mark For as not accepting null when read or assigned. When the options
            // enforce nullable annotations, a null For is then rejected instead of being written
            // or stored. The AuthConfig properties leave these flags at their defaults.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Writes an AttestationProperties as a one-member object directly to the writer, without
        /// walking the property metadata. The library may use this path in place of the
        /// metadata-driven one.
        /// </summary>
        private void AttestationPropertiesSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.AttestationProperties? value)
        {
            // A null instance becomes a JSON null literal rather than an empty object, and the
            // method stops before opening any object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // PropName_For supplies the name, so the name is not re-encoded on each call. If For
            // is null, WriteString emits a JSON null for the value.
            writer.WriteString(PropName_For, value.For);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Gets the JsonTypeInfo for type AuthConfig.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.AuthConfig> AuthConfig
            => _AuthConfig ??= (JsonTypeInfo<global::Docker.DotNet.Models.AuthConfig>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.AuthConfig));

        /// <summary>
        /// Builds AuthConfig metadata in the same two-branch way as the AttestationProperties case.
        /// Only the type, the property initializer and the serialize handler differ.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.AuthConfig> Create_AuthConfig(JsonSerializerOptions options)
        {
            // A true result means the helper already produced metadata, so everything inside this
            // block is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.AuthConfig>(options, out JsonTypeInfo<global::Docker.DotNet.Models.AuthConfig> jsonTypeInfo))
            {
                // As with AttestationProperties, deserialization relies on the parameterless
                // constructor followed by property setters. The six-property list is built lazily
                // through AuthConfigPropInit.
                JsonObjectInfoValues<global::Docker.DotNet.Models.AuthConfig> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.AuthConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => AuthConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.AuthConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = AuthConfigSerializeHandler,
                };

                // Ties the object description to these options. The property list is not built yet
                // at this point.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the resolver responsible for the AuthConfig metadata.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the six string properties of AuthConfig. Slots 0 to 5 follow the same order
        /// that AuthConfigSerializeHandler uses to write them: username, password, auth,
        /// serveraddress, identitytoken, registrytoken.
        /// </summary>
        private static JsonPropertyInfo[] AuthConfigPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[6];

            // CLR Username maps to JSON "username". Reading {"username":"u"} calls the setter so
            // that Username becomes "u", and the other five properties keep their constructor
            // values.
            JsonPropertyInfoValues<string?> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.AuthConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.AuthConfig)obj).Username,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.AuthConfig)obj).Username = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Username",
                JsonPropertyName = "username",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.AuthConfig).GetProperty("Username", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };
            // Unlike For, no nullability flags are set here, so these properties keep the defaults
            // from CreatePropertyInfo.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Password maps to the lowercase JSON name "password", following the same pattern as
            // every AuthConfig entry.
            JsonPropertyInfoValues<string?> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.AuthConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.AuthConfig)obj).Password,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.AuthConfig)obj).Password = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Password",
                JsonPropertyName = "password",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.AuthConfig).GetProperty("Password", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            JsonPropertyInfoValues<string?> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.AuthConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.AuthConfig)obj).Auth,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.AuthConfig)obj).Auth = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Auth",
                JsonPropertyName = "auth",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.AuthConfig).GetProperty("Auth", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };
            // Auth goes into slot 2, matching its position as the third value the serialize
            // handler writes.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            JsonPropertyInfoValues<string?> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.AuthConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.AuthConfig)obj).ServerAddress,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.AuthConfig)obj).ServerAddress = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ServerAddress",
                JsonPropertyName = "serveraddress",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.AuthConfig).GetProperty("ServerAddress", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };
            // ServerAddress becomes "serveraddress", all lowercase, with no separator between the
            // words.
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            JsonPropertyInfoValues<string?> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.AuthConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.AuthConfig)obj).IdentityToken,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.AuthConfig)obj).IdentityToken = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IdentityToken",
                JsonPropertyName = "identitytoken",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.AuthConfig).GetProperty("IdentityToken", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            JsonPropertyInfoValues<string?> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.AuthConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.AuthConfig)obj).RegistryToken,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.AuthConfig)obj).RegistryToken = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RegistryToken",
                JsonPropertyName = "registrytoken",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.AuthConfig).GetProperty("RegistryToken", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            return properties;
        }

        /// <summary>
        /// Writes all six AuthConfig members in a fixed order and skips none of them. For example,
        /// an instance with only Username set to "u" produces
        /// {"username":"u","password":null,"auth":null,"serveraddress":null,"identitytoken":null,"registrytoken":null}.
        /// </summary>
        private void AuthConfigSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.AuthConfig? value)
        {
            // A null AuthConfig is written as a bare JSON null and no object is opened.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Each WriteString call writes a name taken from a PropName_ field and a string value.
            // A null string is written as a JSON null rather than omitted.
            writer.WriteString(PropName_username, value.Username);
            writer.WriteString(PropName_password, value.Password);
            writer.WriteString(PropName_auth, value.Auth);
            writer.WriteString(PropName_serveraddress, value.ServerAddress);
            writer.WriteString(PropName_identitytoken, value.IdentityToken);
            writer.WriteString(PropName_registrytoken, value.RegistryToken);
            // Closes the object opened above. Every return path after the null check writes a
            // balanced start and end.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Gets the JsonTypeInfo for type BindOptions.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.BindOptions> BindOptions
            => _BindOptions ??= (JsonTypeInfo<global::Docker.DotNet.Models.BindOptions>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.BindOptions));

        /// <summary>
        /// Builds BindOptions metadata following the same steps as the AttestationProperties and
        /// AuthConfig cases. It uses BindOptionsPropInit for the property list and
        /// BindOptionsSerializeHandler for direct writing.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.BindOptions> Create_BindOptions(JsonSerializerOptions options)
        {
            // The object metadata below is constructed only when the helper returns false.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.BindOptions>(options, out JsonTypeInfo<global::Docker.DotNet.Models.BindOptions> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Docker.DotNet.Models.BindOptions> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.BindOptions(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => BindOptionsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.BindOptions).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = BindOptionsSerializeHandler,
                };

                // Creates the JsonTypeInfo for BindOptions from the factory, the lazy initializer
                // and the handler. The type-level number handling is then cleared so that the
                // options govern it.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Stamped on both branches, as in the other Create_ methods, before the metadata is
            // returned to the caller.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
