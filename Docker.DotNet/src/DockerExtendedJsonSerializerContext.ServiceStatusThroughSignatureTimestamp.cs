/*
 * Builds System.Text.Json source-generation metadata and hand-written serialization fast paths for
 * ServiceStatus and SignatureIdentity, and exposes cached type-info accessors for
 * SignatureIdentity and SignatureTimestamp. Each Create_ method returns a JsonTypeInfo whose
 * property list comes from the matching PropInit method, supplied as a callback, and whose write
 * path is the matching SerializeHandler. The PropInit arrays and the SerializeHandlers list
 * properties in the same order, so metadata-driven and fast-path output agree. SignatureIdentity's
 * handler writes its nested list and object members through other handlers of this partial class.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Produces the metadata for ServiceStatus under the given options. A runtime custom
        /// converter registered in the options takes precedence over the generated object
        /// description.
        /// </summary>
        private JsonTypeInfo<ServiceStatus> Create_ServiceStatus(JsonSerializerOptions options)
        {
            // When the options carry a converter for ServiceStatus, the returned type info wraps
            // that converter, and none of the property metadata or the fast-path handler below is
            // used.
            if (!TryGetTypeInfoForRuntimeCustomConverter<ServiceStatus>(options, out JsonTypeInfo<ServiceStatus> jsonTypeInfo))
            {
                // The object is created through its parameterless constructor and then filled
                // through property setters. The property list is passed as a callback rather than
                // built here, so the library decides when PropInit runs. The empty polymorphism
                // options mean no type discriminator is read or written.
                JsonObjectInfoValues<ServiceStatus> objectInfo = new JsonObjectInfoValues<ServiceStatus>
                {
                    ObjectCreator = static () => new ServiceStatus(),
                    PropertyMetadataInitializer = _ => ServiceStatusPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(ServiceStatus).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ServiceStatusSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions()
                };
                // CreateObjectInfo binds the description to these options, so the result is
                // specific to the options instance passed in and should not be reused across
                // option sets.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null leaves number handling at the options' default instead of forcing a
                // per-type setting such as reading numbers from strings.
                jsonTypeInfo.NumberHandling = null;
            }
            // Both branches tag the result with this context, including the converter-based one,
            // so callers can tell which resolver produced the metadata.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the three unsigned counters of ServiceStatus for the metadata-driven path. The
        /// array slots must line up with the write order in ServiceStatusSerializeHandler.
        /// </summary>
        private static JsonPropertyInfo[] ServiceStatusPropInit(JsonSerializerOptions options)
        {
            // Sized to exactly three entries; adding a property to the model without growing this
            // array and adding a slot would leave it unserialized on the metadata path.
            JsonPropertyInfo[] result = new JsonPropertyInfo[3];

            // The CLR name and the JSON name are identical, so no renaming policy is baked in
            // here.
            JsonPropertyInfoValues<ulong> _info0 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ServiceStatus),
                Converter = null,
                Getter = static (obj) => ((ServiceStatus)obj).RunningTasks,
                Setter = static (obj, value) => ((ServiceStatus)obj).RunningTasks = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RunningTasks",
                JsonPropertyName = "RunningTasks",
                AttributeProviderFactory = static () => typeof(ServiceStatus).GetProperty("RunningTasks", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // Each property info is bound to the same options as the owning type info.
            result[0] = JsonMetadataServices.CreatePropertyInfo(options, _info0);

            // Second counter, same shape as the first: a non-virtual public ulong with no custom
            // converter or ignore condition.
            JsonPropertyInfoValues<ulong> _info1 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ServiceStatus),
                Converter = null,
                Getter = static (obj) => ((ServiceStatus)obj).DesiredTasks,
                Setter = static (obj, value) => ((ServiceStatus)obj).DesiredTasks = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DesiredTasks",
                JsonPropertyName = "DesiredTasks",
                AttributeProviderFactory = static () => typeof(ServiceStatus).GetProperty("DesiredTasks", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            result[1] = JsonMetadataServices.CreatePropertyInfo(options, _info1);

            // Third and last counter; its index 2 is the final valid slot of the three-element
            // array.
            JsonPropertyInfoValues<ulong> _info2 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ServiceStatus),
                Converter = null,
                Getter = static (obj) => ((ServiceStatus)obj).CompletedTasks,
                Setter = static (obj, value) => ((ServiceStatus)obj).CompletedTasks = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CompletedTasks",
                JsonPropertyName = "CompletedTasks",
                AttributeProviderFactory = static () => typeof(ServiceStatus).GetProperty("CompletedTasks", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // Every one of the three slots has been filled at this point, so the returned array
            // contains no null entries.
            result[2] = JsonMetadataServices.CreatePropertyInfo(options, _info2);

            return result;
        }

        /// <summary>
        /// Fast-path writer for ServiceStatus that emits JSON directly without consulting the
        /// property metadata. A null instance produces a JSON null literal instead of an empty
        /// object.
        /// </summary>
        private void ServiceStatusSerializeHandler(Utf8JsonWriter writer, ServiceStatus? value)
        {
            // Returning right after the null literal keeps the writer balanced; falling through
            // would open an object for a missing value.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
#pragma warning disable CS8602

            // The caller may already have written a property name, so this start marker becomes
            // that property's value.
            writer.WriteStartObject();

            // Counters are written as bare JSON numbers, never quoted; a ulong such as
            // 18446744073709551615 comes out as that full integer, which some JSON readers that
            // parse numbers as doubles cannot hold exactly.
            writer.WriteNumber(PropName_RunningTasks, value.RunningTasks);
            writer.WriteNumber(PropName_DesiredTasks, value.DesiredTasks);
            writer.WriteNumber(PropName_CompletedTasks, value.CompletedTasks);

            // Closes the object opened above; every non-null path writes exactly one start and one
            // end.
            writer.WriteEndObject();
#pragma warning restore CS8602
        }

        /// <summary>
        /// Cached type info for SignatureIdentity. The first read asks the options for the metadata
        /// and stores it in the backing field; later reads return that stored instance as long as
        /// it is non-null.
        /// </summary>
        public JsonTypeInfo<SignatureIdentity> SignatureIdentity
        {
            // The cast assumes the options resolve SignatureIdentity to a JsonTypeInfo of that
            // exact generic type; a mismatch throws InvalidCastException here.
            get => _SignatureIdentity ??= (JsonTypeInfo<SignatureIdentity>)Options.GetTypeInfo(typeof(SignatureIdentity));
        }

        /// <summary>
        /// Same construction pattern as Create_ServiceStatus, applied to SignatureIdentity: a
        /// custom converter wins, otherwise a parameterless-constructor object description with a
        /// fast-path handler is built.
        /// </summary>
        private JsonTypeInfo<SignatureIdentity> Create_SignatureIdentity(JsonSerializerOptions options)
        {
            // A registered converter short-circuits the whole block, so SignatureIdentityPropInit
            // and SignatureIdentitySerializeHandler are then never reached through this type info.
            if (!TryGetTypeInfoForRuntimeCustomConverter<SignatureIdentity>(options, out JsonTypeInfo<SignatureIdentity> jsonTypeInfo))
            {
                JsonObjectInfoValues<SignatureIdentity> objectInfo = new JsonObjectInfoValues<SignatureIdentity>
                {
                    ObjectCreator = static () => new SignatureIdentity(),
                    PropertyMetadataInitializer = _ => SignatureIdentityPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(SignatureIdentity).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SignatureIdentitySerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions()
                };
                // The resulting type info is tied to the options passed in, as with ServiceStatus.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both branches, as for ServiceStatus.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the eight SignatureIdentity properties. Their order here matches the order in
        /// which SignatureIdentitySerializeHandler writes them.
        /// </summary>
        private static JsonPropertyInfo[] SignatureIdentityPropInit(JsonSerializerOptions options)
        {
            // Eight slots, one per described property; indexes 0 through 7 are each filled below.
            JsonPropertyInfo[] result = new JsonPropertyInfo[8];

            // Name is the only string property declared without a nullable annotation; the
            // serializer writes whatever the getter returns, null included.
            JsonPropertyInfoValues<string> _info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SignatureIdentity),
                Converter = null,
                Getter = static (obj) => ((SignatureIdentity)obj).Name,
                Setter = static (obj, value) => ((SignatureIdentity)obj).Name = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "Name",
                AttributeProviderFactory = static () => typeof(SignatureIdentity).GetProperty("Name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            result[0] = JsonMetadataServices.CreatePropertyInfo(options, _info0);

            // The list of timestamps is nullable; its element metadata is resolved separately
            // through the SignatureTimestamp type info.
            JsonPropertyInfoValues<IList<SignatureTimestamp>?> _info1 = new JsonPropertyInfoValues<IList<SignatureTimestamp>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SignatureIdentity),
                Converter = null,
                Getter = static (obj) => ((SignatureIdentity)obj).Timestamps,
                Setter = static (obj, value) => ((SignatureIdentity)obj).Timestamps = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Timestamps",
                JsonPropertyName = "Timestamps",
                AttributeProviderFactory = static () => typeof(SignatureIdentity).GetProperty("Timestamps", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(IList<SignatureTimestamp>), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            result[1] = JsonMetadataServices.CreatePropertyInfo(options, _info1);

            JsonPropertyInfoValues<string?> _info2 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SignatureIdentity),
                Converter = null,
                Getter = static (obj) => ((SignatureIdentity)obj).KnownSigner,
                Setter = static (obj, value) => ((SignatureIdentity)obj).KnownSigner = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "KnownSigner",
                JsonPropertyName = "KnownSigner",
                AttributeProviderFactory = static () => typeof(SignatureIdentity).GetProperty("KnownSigner", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // Like the other nullable strings here, the reflection lookup uses plain string for
            // the same erasure reason.
            result[2] = JsonMetadataServices.CreatePropertyInfo(options, _info2);

            JsonPropertyInfoValues<string?> _info3 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SignatureIdentity),
                Converter = null,
                Getter = static (obj) => ((SignatureIdentity)obj).DockerReference,
                Setter = static (obj, value) => ((SignatureIdentity)obj).DockerReference = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DockerReference",
                JsonPropertyName = "DockerReference",
                AttributeProviderFactory = static () => typeof(SignatureIdentity).GetProperty("DockerReference", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            result[3] = JsonMetadataServices.CreatePropertyInfo(options, _info3);

            // Signer is a nested object whose own metadata and writer live elsewhere in this
            // partial class.
            JsonPropertyInfoValues<SignerIdentity?> _info4 = new JsonPropertyInfoValues<SignerIdentity?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SignatureIdentity),
                Converter = null,
                Getter = static (obj) => ((SignatureIdentity)obj).Signer,
                Setter = static (obj, value) => ((SignatureIdentity)obj).Signer = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Signer",
                JsonPropertyName = "Signer",
                AttributeProviderFactory = static () => typeof(SignatureIdentity).GetProperty("Signer", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(SignerIdentity), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // Slot 4 holds the nested-object property; its value is written through a separate
            // handler on the fast path.
            result[4] = JsonMetadataServices.CreatePropertyInfo(options, _info4);

            JsonPropertyInfoValues<string?> _info5 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SignatureIdentity),
                Converter = null,
                Getter = static (obj) => ((SignatureIdentity)obj).SignatureType,
                Setter = static (obj, value) => ((SignatureIdentity)obj).SignatureType = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SignatureType",
                JsonPropertyName = "SignatureType",
                AttributeProviderFactory = static () => typeof(SignatureIdentity).GetProperty("SignatureType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            result[5] = JsonMetadataServices.CreatePropertyInfo(options, _info5);

            JsonPropertyInfoValues<string?> _info6 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SignatureIdentity),
                Converter = null,
                Getter = static (obj) => ((SignatureIdentity)obj).Error,
                Setter = static (obj, value) => ((SignatureIdentity)obj).Error = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Error",
                JsonPropertyName = "Error",
                AttributeProviderFactory = static () => typeof(SignatureIdentity).GetProperty("Error", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // Error is a plain nullable string; on the fast path it is written even when it is
            // null.
            result[6] = JsonMetadataServices.CreatePropertyInfo(options, _info6);

            // Warnings is the last property and the second list-typed one, with string elements.
            JsonPropertyInfoValues<IList<string>?> _info7 = new JsonPropertyInfoValues<IList<string>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SignatureIdentity),
                Converter = null,
                Getter = static (obj) => ((SignatureIdentity)obj).Warnings,
                Setter = static (obj, value) => ((SignatureIdentity)obj).Warnings = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Warnings",
                JsonPropertyName = "Warnings",
                AttributeProviderFactory = static () => typeof(SignatureIdentity).GetProperty("Warnings", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(IList<string>), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // All eight slots are now populated; the array is returned without further checks.
            result[7] = JsonMetadataServices.CreatePropertyInfo(options, _info7);

            return result;
        }

        /// <summary>
        /// Fast-path writer for SignatureIdentity. Scalars go straight to the writer, while each
        /// list or nested object is written by first emitting its property name and then delegating
        /// the value to another handler.
        /// </summary>
        private void SignatureIdentitySerializeHandler(Utf8JsonWriter writer, SignatureIdentity? value)
        {
            // As with ServiceStatus, a null instance becomes a JSON null literal and no object is
            // opened.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
#pragma warning disable CS8602

            // Opens the object that will contain all eight properties, regardless of their values.
            writer.WriteStartObject();

            // A null string is written as a JSON null value rather than being left out, so every
            // property name always appears in the output.
            writer.WriteString(PropName_Name, value.Name);
            // Writing the name separately leaves the writer expecting exactly one value next; the
            // delegated handler must supply it, or the following property write fails.
            writer.WritePropertyName(PropName_Timestamps);
            // The list is handed over as-is, null included, so the handler decides how a missing
            // list is written.
            IListSignatureTimestampSerializeHandler(writer, value.Timestamps);
            writer.WriteString(PropName_KnownSigner, value.KnownSigner);
            writer.WriteString(PropName_DockerReference, value.DockerReference);
            // Same name-then-value split as for Timestamps, here for the nested signer object.
            writer.WritePropertyName(PropName_Signer);
            SignerIdentitySerializeHandler(writer, value.Signer);
            writer.WriteString(PropName_SignatureType, value.SignatureType);
            writer.WriteString(PropName_Error, value.Error);
            // Last member; after this handler writes the list value, the object can be closed.
            writer.WritePropertyName(PropName_Warnings);
            IListStringSerializeHandler(writer, value.Warnings);

            // Balances the start marker above, so the writer returns to the depth it had on entry.
            writer.WriteEndObject();
#pragma warning restore CS8602
        }

        /// <summary>
        /// Cached type info for SignatureTimestamp, filled on first read from the options and
        /// reused afterwards; it follows the same cast rule as the SignatureIdentity accessor.
        /// </summary>
        public JsonTypeInfo<SignatureTimestamp> SignatureTimestamp
        {
            get => _SignatureTimestamp ??= (JsonTypeInfo<SignatureTimestamp>)Options.GetTypeInfo(typeof(SignatureTimestamp));
        }
    }
}
