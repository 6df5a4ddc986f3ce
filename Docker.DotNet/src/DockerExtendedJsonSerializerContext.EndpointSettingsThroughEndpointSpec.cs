/*
 * Supplies System.Text.Json metadata and a direct writer for EndpointSettings, plus a cached
 * type-info accessor for EndpointSpec, all within the shared serializer context.
 * EndpointSettingsPropInit builds one property descriptor per EndpointSettings member, and the
 * serializer uses these for reading and for any path that works from metadata.
 * EndpointSettingsSerializeHandler instead writes the same fifteen members straight to a
 * Utf8JsonWriter, in the same order, without consulting those descriptors. Both must list the same
 * members, so adding, removing or renaming a property means changing both in step. EndpointSpec
 * metadata is resolved once from Options and then reused.
 */
namespace Docker.DotNet
{
    using System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Net;
    using global::System.Net.Http;
    using global::System.Text;
    using global::System.Threading;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.IO;

    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds the property metadata array for EndpointSettings against the given options. Each
        /// entry pairs a JsonPropertyInfoValues record, holding static getter and setter lambdas,
        /// the CLR name, the JSON name and a lazy attribute lookup, with
        /// JsonMetadataServices.CreatePropertyInfo, which binds it to those options. The array
        /// index fixes each property's position, and that position decides the order members are
        /// handled when serializing from metadata. The getters and setters cast the incoming object
        /// to EndpointSettings, so they throw InvalidCastException if handed any other type.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] EndpointSettingsPropInit(JsonSerializerOptions options)
        {
            // The size must equal the number of entries filled below (indices 0 through 14). A
            // larger array would leave null slots, and a smaller one would throw
            // IndexOutOfRangeException at properties[14].
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[15];
            // Converter = null lets the options pick the converter for EndpointIPAMConfig.
            // IgnoreCondition = null leaves null and default skipping to the options'
            // DefaultIgnoreCondition. The JSON name is the CLR name unchanged, so the wire key is
            // "IPAMConfig", not camel-cased. AttributeProviderFactory runs only when attributes
            // are requested. It passes the exact property type to GetProperty so the lookup
            // matches by both name and type.
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Docker.DotNet.Models.EndpointIPAMConfig>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static (obj) => ((Docker.DotNet.Models.EndpointSettings)obj).IPAMConfig,
                Setter = static (obj, value) => ((Docker.DotNet.Models.EndpointSettings)obj).IPAMConfig = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IPAMConfig",
                JsonPropertyName = "IPAMConfig",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.EndpointSettings).GetProperty("IPAMConfig", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(Docker.DotNet.Models.EndpointIPAMConfig), global::System.Array.Empty<global::System.Type>(), null),
            };
            // This reference-typed property is not marked as non-nullable, so a JSON null for
            // IPAMConfig is accepted and stored as null.
            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<Docker.DotNet.Models.EndpointIPAMConfig>(options, info0);
            // Links is an IList<string>. On reading, the options' collection converter decides the
            // concrete list type that is created, and a JSON null leaves the property null.
            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static (obj) => ((Docker.DotNet.Models.EndpointSettings)obj).Links,
                Setter = static (obj, value) => ((Docker.DotNet.Models.EndpointSettings)obj).Links = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Links",
                JsonPropertyName = "Links",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.EndpointSettings).GetProperty("Links", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IList<string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 1 keeps Links second, matching the order the serialize handler writes it.
            properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<IList<string>>(options, info1);
            // Aliases uses the same IList<string> shape as Links, so the two share the same
            // collection handling.
            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static (obj) => ((Docker.DotNet.Models.EndpointSettings)obj).Aliases,
                Setter = static (obj, value) => ((Docker.DotNet.Models.EndpointSettings)obj).Aliases = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Aliases",
                JsonPropertyName = "Aliases",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.EndpointSettings).GetProperty("Aliases", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IList<string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<IList<string>>(options, info2);
            // DriverOpts is a string-to-string map. An object such as {"a":"b"} reads into one
            // entry with key "a" and value "b".
            var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<IDictionary<string, string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static (obj) => ((Docker.DotNet.Models.EndpointSettings)obj).DriverOpts,
                Setter = static (obj, value) => ((Docker.DotNet.Models.EndpointSettings)obj).DriverOpts = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DriverOpts",
                JsonPropertyName = "DriverOpts",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.EndpointSettings).GetProperty("DriverOpts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IDictionary<string, string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Like the lists, the dictionary is left nullable, so null survives a round trip
            // instead of being rejected.
            properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<IDictionary<string, string>>(options, info3);
            // GwPriority is a value type, so it can never be null. NumberHandling = default defers
            // number handling to the options. Under the default settings a quoted value such as
            // "5" fails to read, while 5 is accepted.
            var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static (obj) => ((Docker.DotNet.Models.EndpointSettings)obj).GwPriority,
                Setter = static (obj, value) => ((Docker.DotNet.Models.EndpointSettings)obj).GwPriority = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GwPriority",
                JsonPropertyName = "GwPriority",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.EndpointSettings).GetProperty("GwPriority", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long>(options, info4);
            // NetworkID is the first string property, and the two lines after the
            // CreatePropertyInfo call give it explicit nullability flags.
            var info5 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static (obj) => ((Docker.DotNet.Models.EndpointSettings)obj).NetworkID,
                Setter = static (obj, value) => ((Docker.DotNet.Models.EndpointSettings)obj).NetworkID = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "NetworkID",
                JsonPropertyName = "NetworkID",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.EndpointSettings).GetProperty("NetworkID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            // Marks the getter as non-nullable. When the options enable
            // RespectNullableAnnotations, serializing through this metadata throws if NetworkID
            // returns null. With that option off, the flag has no effect.
            properties[5].IsGetNullable = false;
            // Marks the setter as non-nullable. When RespectNullableAnnotations is on, reading
            // "NetworkID": null through this metadata throws instead of assigning null.
            properties[5].IsSetNullable = false;
            // EndpointID follows the NetworkID pattern: a string whose getter and setter are both
            // flagged non-nullable below.
            var info6 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static (obj) => ((Docker.DotNet.Models.EndpointSettings)obj).EndpointID,
                Setter = static (obj, value) => ((Docker.DotNet.Models.EndpointSettings)obj).EndpointID = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EndpointID",
                JsonPropertyName = "EndpointID",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.EndpointSettings).GetProperty("EndpointID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[6] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
            // These flags apply at indices 5, 6, 7, 8, 9, 11 and 12, the string members. The
            // object, list and dictionary members stay nullable, and the long members need no
            // flag.
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;
            // Gateway follows the same non-nullable string pattern.
            var info7 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static (obj) => ((Docker.DotNet.Models.EndpointSettings)obj).Gateway,
                Setter = static (obj, value) => ((Docker.DotNet.Models.EndpointSettings)obj).Gateway = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Gateway",
                JsonPropertyName = "Gateway",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.EndpointSettings).GetProperty("Gateway", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[7] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info7);
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;
            // IPAddress follows the same non-nullable string pattern.
            var info8 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static (obj) => ((Docker.DotNet.Models.EndpointSettings)obj).IPAddress,
                Setter = static (obj, value) => ((Docker.DotNet.Models.EndpointSettings)obj).IPAddress = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IPAddress",
                JsonPropertyName = "IPAddress",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.EndpointSettings).GetProperty("IPAddress", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[8] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info8);
            properties[8].IsGetNullable = false;
            properties[8].IsSetNullable = false;
            // MacAddress follows the same non-nullable string pattern.
            var info9 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static (obj) => ((Docker.DotNet.Models.EndpointSettings)obj).MacAddress,
                Setter = static (obj, value) => ((Docker.DotNet.Models.EndpointSettings)obj).MacAddress = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MacAddress",
                JsonPropertyName = "MacAddress",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.EndpointSettings).GetProperty("MacAddress", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[9] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info9);
            properties[9].IsGetNullable = false;
            properties[9].IsSetNullable = false;
            // IPPrefixLen is a long that is written as a plain JSON number. For example, a value
            // of 16 appears as "IPPrefixLen":16, and a missing key on reading leaves the property
            // at 0.
            var info10 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static (obj) => ((Docker.DotNet.Models.EndpointSettings)obj).IPPrefixLen,
                Setter = static (obj, value) => ((Docker.DotNet.Models.EndpointSettings)obj).IPPrefixLen = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IPPrefixLen",
                JsonPropertyName = "IPPrefixLen",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.EndpointSettings).GetProperty("IPPrefixLen", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[10] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long>(options, info10);
            // IPv6Gateway is a string flagged non-nullable, like Gateway.
            var info11 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static (obj) => ((Docker.DotNet.Models.EndpointSettings)obj).IPv6Gateway,
                Setter = static (obj, value) => ((Docker.DotNet.Models.EndpointSettings)obj).IPv6Gateway = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IPv6Gateway",
                JsonPropertyName = "IPv6Gateway",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.EndpointSettings).GetProperty("IPv6Gateway", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[11] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info11);
            properties[11].IsGetNullable = false;
            properties[11].IsSetNullable = false;
            // GlobalIPv6Address is a string flagged non-nullable, like IPAddress.
            var info12 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static (obj) => ((Docker.DotNet.Models.EndpointSettings)obj).GlobalIPv6Address,
                Setter = static (obj, value) => ((Docker.DotNet.Models.EndpointSettings)obj).GlobalIPv6Address = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GlobalIPv6Address",
                JsonPropertyName = "GlobalIPv6Address",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.EndpointSettings).GetProperty("GlobalIPv6Address", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[12] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info12);
            properties[12].IsGetNullable = false;
            properties[12].IsSetNullable = false;
            // GlobalIPv6PrefixLen is a long and takes the same number handling as IPPrefixLen.
            var info13 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static (obj) => ((Docker.DotNet.Models.EndpointSettings)obj).GlobalIPv6PrefixLen,
                Setter = static (obj, value) => ((Docker.DotNet.Models.EndpointSettings)obj).GlobalIPv6PrefixLen = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GlobalIPv6PrefixLen",
                JsonPropertyName = "GlobalIPv6PrefixLen",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.EndpointSettings).GetProperty("GlobalIPv6PrefixLen", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[13] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long>(options, info13);
            // DNSNames is the last entry at index 14. A new property needs a new index, a larger
            // array size at the allocation, and a matching write in the serialize handler.
            var info14 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static (obj) => ((Docker.DotNet.Models.EndpointSettings)obj).DNSNames,
                Setter = static (obj, value) => ((Docker.DotNet.Models.EndpointSettings)obj).DNSNames = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DNSNames",
                JsonPropertyName = "DNSNames",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.EndpointSettings).GetProperty("DNSNames", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IList<string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[14] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<IList<string>>(options, info14);
            // Every slot from 0 to 14 has been assigned at this point, so the returned array holds
            // no null entries.
            return properties;
        }
        /// <summary>
        /// Writes an EndpointSettings straight to the writer as one JSON object, in the same member
        /// order as the metadata array. It writes every member on every call, with no skipping of
        /// nulls or defaults. Nested objects, lists and the dictionary are passed to the context's
        /// matching handlers, while strings and numbers are written inline under the PropName_
        /// keys. No ignore conditions are consulted here, so the output always holds all fifteen
        /// keys.
        /// </summary>
        private void EndpointSettingsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, Docker.DotNet.Models.EndpointSettings value)
        {
            // A null instance becomes the JSON literal null rather than an empty object, and the
            // method returns before any property is touched.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            // Opens the object. Every write below must stay between this call and WriteEndObject,
            // or the writer produces unbalanced JSON or throws for an invalid state.
            writer.WriteStartObject();
            // Writing the name first and then the value is required here because the nested
            // handler writes only a value. Whatever that handler writes for a null IPAMConfig
            // becomes the value of this key.
            writer.WritePropertyName(PropName_IPAMConfig);
            this.EndpointIPAMConfigSerializeHandler(writer, value.IPAMConfig);
            writer.WritePropertyName(PropName_Links);
            // Links and Aliases both go through the shared IList<string> handler, so both are
            // written the same way.
            this.IListStringSerializeHandler(writer, value.Links);
            writer.WritePropertyName(PropName_Aliases);
            this.IListStringSerializeHandler(writer, value.Aliases);
            writer.WritePropertyName(PropName_DriverOpts);
            // The dictionary handler writes the value for the DriverOpts key, including the case
            // where DriverOpts is null.
            this.IDictionaryStringStringSerializeHandler(writer, value.DriverOpts);
            // Longs are written as unquoted numbers. For example, GwPriority 0 produces
            // "GwPriority":0 and is not omitted.
            writer.WriteNumber(PropName_GwPriority, value.GwPriority);
            // WriteString writes the JSON literal null when the string is null, so a null
            // NetworkID appears as "NetworkID":null. The non-nullable flags on the metadata are
            // not checked on this path.
            writer.WriteString(PropName_NetworkID, value.NetworkID);
            writer.WriteString(PropName_EndpointID, value.EndpointID);
            writer.WriteString(PropName_Gateway, value.Gateway);
            writer.WriteString(PropName_IPAddress, value.IPAddress);
            writer.WriteString(PropName_MacAddress, value.MacAddress);
            // IPPrefixLen is written between MacAddress and IPv6Gateway, matching index 10 in the
            // metadata array.
            writer.WriteNumber(PropName_IPPrefixLen, value.IPPrefixLen);
            writer.WriteString(PropName_IPv6Gateway, value.IPv6Gateway);
            writer.WriteString(PropName_GlobalIPv6Address, value.GlobalIPv6Address);
            // GlobalIPv6PrefixLen is written as a number, mirroring IPPrefixLen.
            writer.WriteNumber(PropName_GlobalIPv6PrefixLen, value.GlobalIPv6PrefixLen);
            writer.WritePropertyName(PropName_DNSNames);
            // DNSNames comes last, matching index 14, and uses the same list handler as Links and
            // Aliases.
            this.IListStringSerializeHandler(writer, value.DNSNames);
            // Closes the object opened at WriteStartObject. The writer's depth returns to where it
            // was before this value, so a caller writing an enclosing array or object can
            // continue.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Defines the type information for the <see cref = "global::Docker.DotNet.Models.EndpointSpec" /> type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointSpec> EndpointSpec
        {
            // The first access resolves the EndpointSpec metadata through Options.GetTypeInfo and
            // stores it in _EndpointSpec, and later accesses return the stored value. The ??= is
            // not locked, so two threads reading at the same time may both call GetTypeInfo, and
            // either result is kept. The cast throws InvalidCastException if the options return
            // metadata that is not typed for EndpointSpec.
            get => _EndpointSpec ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointSpec>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.EndpointSpec));
        }
    }
}
