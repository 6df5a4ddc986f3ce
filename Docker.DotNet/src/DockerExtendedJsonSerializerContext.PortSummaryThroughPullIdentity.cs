/*
 * Supplies System.Text.Json metadata for the Docker models PortSummary, Privileges and
 * PullIdentity as part of a partial serializer context. For each type, a Create_ method does one
 * of two things. If the options supply a converter for the type, it uses that converter's
 * metadata. Otherwise it builds object metadata from a parameterless constructor, a PropInit
 * method and a SerializeHandler. The PropInit method describes each property with its getter,
 * setter and JSON name. The SerializeHandler writes the object straight to a Utf8JsonWriter, using
 * the shared PropName_ names and passing nested models to their own handlers.
 */
namespace Docker.DotNet
{
    using global::System;
    using global::System.Buffers;
    using global::System.CodeDom.Compiler;
    using global::System.Collections.Generic;
    using global::System.Dynamic;
    using global::System.Reflection;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using global::Docker.DotNet.Models;

    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the contract for PortSummary. When the out parameter already holds converter
        /// metadata, none of the object description below is created. Either way, the result is
        /// stamped with this context as its resolver before it is returned.
        /// </summary>
        private JsonTypeInfo<PortSummary> Create_PortSummary(JsonSerializerOptions options)
        {
            // A true result means jsonTypeInfo was filled by the helper, so only the resolver
            // assignment below applies to it.
            if (!TryGetTypeInfoForRuntimeCustomConverter<PortSummary>(options, out JsonTypeInfo<PortSummary> jsonTypeInfo))
            {
                // PropertyMetadataInitializer is a delegate, so PortSummaryPropInit runs when the
                // library invokes it, not here. It uses the options captured from this method and
                // ignores its own argument. The constructor lookup is also deferred and matches
                // the parameterless instance constructor, whether public or not.
                JsonObjectInfoValues<PortSummary> objectInfo = new JsonObjectInfoValues<PortSummary>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.PortSummary(),
                    PropertyMetadataInitializer = _ => PortSummaryPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PortSummary).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = PortSummarySerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions()
                };

                // CreateObjectInfo combines the options with the values above; the metadata is
                // only valid for those options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<PortSummary>(options, objectInfo);
                // Null means no type-level number handling, so the options and per-property
                // settings decide how numbers are read and written.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set in both branches, so even converter-derived metadata reports this context as its
            // originating resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lists PortSummary's four properties. Each one sets JsonPropertyName to the CLR name, for
        /// example "PrivatePort". That explicit name takes precedence over any naming policy in the
        /// options, so the keys keep their exact spelling.
        /// </summary>
        private static JsonPropertyInfo[] PortSummaryPropInit(JsonSerializerOptions options)
        {
            // The length 4 matches the four entries filled below at indexes 0 to 3.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[4];
            // IP is a string with no nullability flags, so a JSON null is accepted when reading
            // and a null value is written as JSON null.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PortSummary),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PortSummary)obj).IP,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PortSummary)obj).IP = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IP",
                JsonPropertyName = "IP",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PortSummary).GetProperty("IP", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // PrivatePort is a non-nullable ushort. A JSON null cannot be read into it, and
            // numbers outside 0 to 65535 fail conversion.
            var info1 = new JsonPropertyInfoValues<ushort>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PortSummary),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PortSummary)obj).PrivatePort,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PortSummary)obj).PrivatePort = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PrivatePort",
                JsonPropertyName = "PrivatePort",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PortSummary).GetProperty("PrivatePort", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ushort), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<ushort>(options, info1);
            // PublicPort is ushort?, so a JSON null sets it to no value. The value! in the setter
            // only affects compiler nullability warnings.
            var info2 = new JsonPropertyInfoValues<ushort?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PortSummary),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PortSummary)obj).PublicPort,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PortSummary)obj).PublicPort = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PublicPort",
                JsonPropertyName = "PublicPort",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PortSummary).GetProperty("PublicPort", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ushort?), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<ushort?>(options, info2);
            // Type starts with the same string setup as IP; the two flags set after its creation
            // are what set it apart.
            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PortSummary),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PortSummary)obj).Type,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PortSummary)obj).Type = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Type",
                JsonPropertyName = "Type",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PortSummary).GetProperty("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            // When the options respect nullable annotations, these two flags make writing a null
            // Type, or reading a JSON null into it, an error. IP has no such flags and keeps
            // allowing null.
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;
            // The array order fixes the order of property metadata, not the output order of the
            // handler below, which writes its own fixed sequence.
            return properties;
        }

        private void PortSummarySerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.PortSummary? value)
        {
            // A null model becomes the JSON literal null, not an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // WriteString writes "IP":null for a null string; this handler never drops a key
            // because it is null.
            writer.WriteString(PropName_IP, value.IP);
            // The non-nullable port is written as a bare JSON number.
            writer.WriteNumber(PropName_PrivatePort, value.PrivatePort);
            // A nullable port cannot use WriteNumber. Its name is written first, then the value
            // goes through this context's NullableUInt16 contract, which writes either the number
            // or null.
            writer.WritePropertyName(PropName_PublicPort);
            JsonSerializer.Serialize(writer, value.PublicPort, NullableUInt16);
            // Type is written the same way as IP, so a null here also appears as "Type":null.
            writer.WriteString(PropName_Type, value.Type);
            // Closes the object opened above; every WriteStartObject must be paired with this call
            // for the writer's output to stay valid JSON.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract for the given object model.
        /// </summary>
        public JsonTypeInfo<Privileges> Privileges => _Privileges ??= (JsonTypeInfo<Privileges>)Options.GetTypeInfo(typeof(Privileges));

        /// <summary>
        /// Builds the Privileges contract with the same steps as Create_PortSummary, using five
        /// properties from PrivilegesPropInit and PrivilegesSerializeHandler. The Privileges
        /// property above calls Options.GetTypeInfo on first access and keeps the result in
        /// _Privileges, so later reads skip the lookup.
        /// </summary>
        private JsonTypeInfo<Privileges> Create_Privileges(JsonSerializerOptions options)
        {
            // Converter metadata found here replaces the whole object description below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Privileges>(options, out JsonTypeInfo<Privileges> jsonTypeInfo))
            {
                // As with PortSummary, the property list is produced later by the library through
                // the captured options, not while this object is built.
                JsonObjectInfoValues<Privileges> objectInfo = new JsonObjectInfoValues<Privileges>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.Privileges(),
                    PropertyMetadataInitializer = _ => PrivilegesPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Privileges).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = PrivilegesSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions()
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Privileges>(options, objectInfo);
                // No type-level number handling override for Privileges.
                jsonTypeInfo.NumberHandling = null;
            }

            // Applied to both the converter and the object branch.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Four of the five properties hold nested models: CredentialSpec, SELinuxContext,
        /// SeccompOpts and AppArmorOpts. Their Converter is null, so the serializer resolves their
        /// contracts by type from the options. Only NoNewPrivileges is a primitive.
        /// </summary>
        private static JsonPropertyInfo[] PrivilegesPropInit(JsonSerializerOptions options)
        {
            // The length 5 matches the entries at indexes 0 to 4.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[5];
            // The nested model properties carry no nullability flags, so a null CredentialSpec is
            // allowed both when reading and when writing.
            var info0 = new JsonPropertyInfoValues<CredentialSpec>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Privileges),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Privileges)obj).CredentialSpec,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Privileges)obj).CredentialSpec = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CredentialSpec",
                JsonPropertyName = "CredentialSpec",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Privileges).GetProperty("CredentialSpec", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(CredentialSpec), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<CredentialSpec>(options, info0);
            var info1 = new JsonPropertyInfoValues<SELinuxContext>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Privileges),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Privileges)obj).SELinuxContext,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Privileges)obj).SELinuxContext = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SELinuxContext",
                JsonPropertyName = "SELinuxContext",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Privileges).GetProperty("SELinuxContext", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(SELinuxContext), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<SELinuxContext>(options, info1);
            // The CLR property is named Seccomp while its type is SeccompOpts. The JSON key
            // follows the property name, "Seccomp".
            var info2 = new JsonPropertyInfoValues<SeccompOpts>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Privileges),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Privileges)obj).Seccomp,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Privileges)obj).Seccomp = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Seccomp",
                JsonPropertyName = "Seccomp",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Privileges).GetProperty("Seccomp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(SeccompOpts), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<SeccompOpts>(options, info2);
            // Likewise, the key is "AppArmor" even though the type is AppArmorOpts.
            var info3 = new JsonPropertyInfoValues<AppArmorOpts>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Privileges),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Privileges)obj).AppArmor,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Privileges)obj).AppArmor = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AppArmor",
                JsonPropertyName = "AppArmor",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Privileges).GetProperty("AppArmor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(AppArmorOpts), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<AppArmorOpts>(options, info3);
            // NoNewPrivileges is a plain bool: only JSON true or false can be read into it, and a
            // JSON null cannot.
            var info4 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.Privileges),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.Privileges)obj).NoNewPrivileges,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.Privileges)obj).NoNewPrivileges = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "NoNewPrivileges",
                JsonPropertyName = "NoNewPrivileges",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Privileges).GetProperty("NoNewPrivileges", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info4);
            // Returned in declaration order, matching the order the handler below writes.
            return properties;
        }

        /// <summary>
        /// Writes the five properties in declaration order. The nested models go directly to their
        /// own serialize handlers, so their JSON shape comes from those handlers and not from a
        /// converter lookup in the options.
        /// </summary>
        private void PrivilegesSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.Privileges? value)
        {
            // A null Privileges becomes the JSON literal null.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // Each WritePropertyName must be followed by exactly one value, and the called handler
            // is the one that writes it; otherwise the writer is left in an invalid state.
            writer.WritePropertyName(PropName_CredentialSpec);
            CredentialSpecSerializeHandler(writer, value.CredentialSpec);
            writer.WritePropertyName(PropName_SELinuxContext);
            SELinuxContextSerializeHandler(writer, value.SELinuxContext);
            writer.WritePropertyName(PropName_Seccomp);
            // The JSON key is Seccomp while the handler is chosen by the property's type,
            // SeccompOpts.
            SeccompOptsSerializeHandler(writer, value.Seccomp);
            writer.WritePropertyName(PropName_AppArmor);
            AppArmorOptsSerializeHandler(writer, value.AppArmor);
            // Written last, as true or false.
            writer.WriteBoolean(PropName_NoNewPrivileges, value.NoNewPrivileges);
            // Ends the object started before CredentialSpec.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract for the given object model.
        /// </summary>
        public JsonTypeInfo<PullIdentity> PullIdentity => _PullIdentity ??= (JsonTypeInfo<PullIdentity>)Options.GetTypeInfo(typeof(PullIdentity));

        /// <summary>
        /// Builds the PullIdentity contract the same way. It uses converter metadata when the
        /// helper supplies it; otherwise it builds object metadata from the parameterless
        /// constructor, PullIdentityPropInit and PullIdentitySerializeHandler. The PullIdentity
        /// property above caches the result in _PullIdentity after its first Options.GetTypeInfo
        /// call.
        /// </summary>
        private JsonTypeInfo<PullIdentity> Create_PullIdentity(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<PullIdentity>(options, out JsonTypeInfo<PullIdentity> jsonTypeInfo))
            {
                // The property initializer again captures the method's options, and the
                // constructor lookup runs only if attribute data is requested.
                JsonObjectInfoValues<PullIdentity> objectInfo = new JsonObjectInfoValues<PullIdentity>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.PullIdentity(),
                    PropertyMetadataInitializer = _ => PullIdentityPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PullIdentity).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = PullIdentitySerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions()
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<PullIdentity>(options, objectInfo);
                // Leaves number handling for PullIdentity to the options and property settings.
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks this context as the origin for either branch before the metadata is handed
            // back.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
