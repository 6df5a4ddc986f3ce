/*
 * Supplies System.Text.Json source-generation metadata and a direct writer for the
 * EndpointSettings model. EndpointSettingsPropInit builds one JsonPropertyInfo per model property.
 * Each entry gives the serializer cast-based getters and setters, fixed JSON names and, for some
 * strings, nullability flags, so it can read and write the type without reflecting over members.
 * EndpointSettingsSerializeHandler writes an instance straight to a Utf8JsonWriter in the same
 * fifteen-property order. It hands the nested object, the string lists and the string dictionary
 * to other handlers of this partial class, and writes names through its PropName_ members. Only
 * the index order keeps the two parts in step; they share no state.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;

namespace Docker.DotNet;

internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
{
#region Helper methods for initializing specific JsonTypeInfo<T>
    /// <summary>
    /// Returns a new array on each call, since nothing is cached here. Every entry maps the
    /// property name to the identical JSON name, with a null converter, a null ignore condition and
    /// default number handling, so the options passed in supply those behaviours. The same options
    /// object goes to every CreatePropertyInfo call.
    /// </summary>
    private static JsonPropertyInfo[] EndpointSettingsPropInit(JsonSerializerOptions options)
    {
        // The length must equal the number of assignments below: fifteen, indexed 0 to 14. A new
        // property needs this size raised, or its assignment throws IndexOutOfRangeException. A
        // slot left unassigned stays null in the returned array.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[15];
        // Index 0 is the nested endpoint IPAM object, and no nullability flags are set after it.
        // The getter and setter take the instance as object and cast it, so any object other than
        // an EndpointSettings makes them throw InvalidCastException.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.EndpointIPAMConfig>(options,
            new JsonPropertyInfoValues<global::Docker.DotNet.Models.EndpointIPAMConfig>
            {
                // These flags describe a public, non-virtual instance property; they feed the
                // metadata and do not change how the lambdas below reach the value. The
                // AttributeProviderFactory runs only when attributes are asked for. It then looks
                // the property up by name, the binding flags given, its exact type and an empty
                // index-parameter list, so a renamed or retyped property makes the lookup return
                // null instead of another member.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EndpointSettings)obj).IPAMConfig,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointSettings)obj).IPAMConfig = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IPAMConfig",
                JsonPropertyName = "IPAMConfig",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSettings).GetProperty("IPAMConfig", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.EndpointIPAMConfig), global::System.Array.Empty<global::System.Type>(), null),
            });
        // Links shares the IList<string> shape with Aliases and DNSNames. The setter stores
        // whatever list the serializer builds, and the null-forgiving operator on value only
        // silences the compiler; it does not keep a JSON null from being assigned.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<IList<string>>(options,
            new JsonPropertyInfoValues<IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EndpointSettings)obj).Links,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointSettings)obj).Links = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Links",
                JsonPropertyName = "Links",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSettings).GetProperty("Links", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IList<string>), global::System.Array.Empty<global::System.Type>(), null),
            });
        // Aliases is built exactly like Links at index 1; only the accessor lambdas and the two
        // names differ.
        properties[2] = JsonMetadataServices.CreatePropertyInfo<IList<string>>(options,
            new JsonPropertyInfoValues<IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EndpointSettings)obj).Aliases,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointSettings)obj).Aliases = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Aliases",
                JsonPropertyName = "Aliases",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSettings).GetProperty("Aliases", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IList<string>), global::System.Array.Empty<global::System.Type>(), null),
            });
        // DriverOpts uses IDictionary<string, string> as its declared type, so through this
        // metadata the serializer treats it as a JSON object whose values are strings.
        properties[3] = JsonMetadataServices.CreatePropertyInfo<IDictionary<string, string>>(options,
            new JsonPropertyInfoValues<IDictionary<string, string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EndpointSettings)obj).DriverOpts,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointSettings)obj).DriverOpts = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DriverOpts",
                JsonPropertyName = "DriverOpts",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSettings).GetProperty("DriverOpts", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IDictionary<string, string>), global::System.Array.Empty<global::System.Type>(), null),
            });
        // GwPriority is a long, a value type, so no nullability flags follow it. A JSON null
        // cannot be stored in it, so the serializer throws a JsonException instead of calling the
        // setter. The value! on a long has no effect at run time.
        properties[4] = JsonMetadataServices.CreatePropertyInfo<long>(options,
            new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EndpointSettings)obj).GwPriority,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointSettings)obj).GwPriority = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GwPriority",
                JsonPropertyName = "GwPriority",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSettings).GetProperty("GwPriority", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null),
            });
        // NetworkID starts a run of string properties, indices 5 to 9, that each have both
        // nullability flags cleared right after creation.
        properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options,
            new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EndpointSettings)obj).NetworkID,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointSettings)obj).NetworkID = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "NetworkID",
                JsonPropertyName = "NetworkID",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSettings).GetProperty("NetworkID", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            });
        // Marks the getter as never returning null; when the options respect nullable annotations,
        // a null NetworkID makes serialization through this metadata throw instead of writing
        // null.
        properties[5].IsGetNullable = false;
        // The matching setter flag: with nullable annotations respected, a JSON null for NetworkID
        // is rejected during deserialization instead of being assigned.
        properties[5].IsSetNullable = false;
        // EndpointID follows the NetworkID pattern: created, then both nullability flags cleared.
        properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options,
            new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EndpointSettings)obj).EndpointID,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointSettings)obj).EndpointID = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EndpointID",
                JsonPropertyName = "EndpointID",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSettings).GetProperty("EndpointID", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            });
        properties[6].IsGetNullable = false;
        properties[6].IsSetNullable = false;
        properties[7] = JsonMetadataServices.CreatePropertyInfo<string>(options,
            new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EndpointSettings)obj).Gateway,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointSettings)obj).Gateway = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Gateway",
                JsonPropertyName = "Gateway",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSettings).GetProperty("Gateway", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            });
        properties[7].IsGetNullable = false;
        properties[7].IsSetNullable = false;
        properties[8] = JsonMetadataServices.CreatePropertyInfo<string>(options,
            new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EndpointSettings)obj).IPAddress,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointSettings)obj).IPAddress = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IPAddress",
                JsonPropertyName = "IPAddress",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSettings).GetProperty("IPAddress", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            });
        properties[8].IsGetNullable = false;
        properties[8].IsSetNullable = false;
        properties[9] = JsonMetadataServices.CreatePropertyInfo<string>(options,
            new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EndpointSettings)obj).MacAddress,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointSettings)obj).MacAddress = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MacAddress",
                JsonPropertyName = "MacAddress",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSettings).GetProperty("MacAddress", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            });
        properties[9].IsGetNullable = false;
        properties[9].IsSetNullable = false;
        // IPPrefixLen is a long like GwPriority, so it breaks the run of flagged strings and
        // carries no nullability flags; the string entries resume at index 11.
        properties[10] = JsonMetadataServices.CreatePropertyInfo<long>(options,
            new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EndpointSettings)obj).IPPrefixLen,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointSettings)obj).IPPrefixLen = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IPPrefixLen",
                JsonPropertyName = "IPPrefixLen",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSettings).GetProperty("IPPrefixLen", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null),
            });
        // IPv6Gateway, and GlobalIPv6Address at index 12, are the last string entries and get the
        // same two flags as indices 5 to 9.
        properties[11] = JsonMetadataServices.CreatePropertyInfo<string>(options,
            new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EndpointSettings)obj).IPv6Gateway,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointSettings)obj).IPv6Gateway = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IPv6Gateway",
                JsonPropertyName = "IPv6Gateway",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSettings).GetProperty("IPv6Gateway", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            });
        properties[11].IsGetNullable = false;
        properties[11].IsSetNullable = false;
        properties[12] = JsonMetadataServices.CreatePropertyInfo<string>(options,
            new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EndpointSettings)obj).GlobalIPv6Address,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointSettings)obj).GlobalIPv6Address = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GlobalIPv6Address",
                JsonPropertyName = "GlobalIPv6Address",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSettings).GetProperty("GlobalIPv6Address", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            });
        properties[12].IsGetNullable = false;
        properties[12].IsSetNullable = false;
        // GlobalIPv6PrefixLen is the third long, after indices 4 and 10, and like them has no
        // nullability flags.
        properties[13] = JsonMetadataServices.CreatePropertyInfo<long>(options,
            new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EndpointSettings)obj).GlobalIPv6PrefixLen,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointSettings)obj).GlobalIPv6PrefixLen = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GlobalIPv6PrefixLen",
                JsonPropertyName = "GlobalIPv6PrefixLen",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSettings).GetProperty("GlobalIPv6PrefixLen", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null),
            });
        // DNSNames is the third IList<string> entry. Like Links and Aliases, it gets no
        // nullability flags, so these flags do not reject a null list in either direction.
        properties[14] = JsonMetadataServices.CreatePropertyInfo<IList<string>>(options,
            new JsonPropertyInfoValues<IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointSettings),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.EndpointSettings)obj).DNSNames,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointSettings)obj).DNSNames = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DNSNames",
                JsonPropertyName = "DNSNames",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSettings).GetProperty("DNSNames", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IList<string>), global::System.Array.Empty<global::System.Type>(), null),
            });
        // Without explicit ordering, the array order is the order in which the serializer visits
        // properties through this metadata. It matches the order written by
        // EndpointSettingsSerializeHandler.
        return properties;
    }
#endregion

#region Serialization handler methods
    /// <summary>
    /// Writes one EndpointSettings as a JSON object by reading its properties directly rather than
    /// through the metadata array. This means the converters, ignore conditions and nullability
    /// flags described above are not consulted on this path.
    /// </summary>
    private void EndpointSettingsSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.EndpointSettings? value)
    {
        // A null model becomes the JSON literal null rather than an empty object. The early return
        // keeps the writer from opening an object for a missing value.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // From here every property is written whatever its value. For example, an instance with
        // only NetworkID non-null still produces fifteen members: each null string is written as
        // JSON null, because WriteString emits the null literal for a null value, and each zero
        // long is written as 0.
        writer.WriteStartObject();
        //  {0} IPAMConfig
        writer.WritePropertyName(PropName_IPAMConfig);
        // The name is written first and the nested handler supplies the value, so that handler has
        // to write exactly one JSON value, including when IPAMConfig is null; otherwise the object
        // becomes malformed.
        EndpointIPAMConfigSerializeHandler(writer, value.IPAMConfig);
        //  {1} Links — IList<string> (IListStringSerializeHandler)
        writer.WritePropertyName(PropName_Links);
        // Links, Aliases and DNSNames all reuse the same list handler, so a change to how it
        // writes string lists affects all three members.
        IListStringSerializeHandler(writer, value.Links);
        //  {2} Aliases — IList<string> (IListStringSerializeHandler)
        writer.WritePropertyName(PropName_Aliases);
        IListStringSerializeHandler(writer, value.Aliases);
        //  {3} DriverOpts — IDictionary<string, string> (IDictionaryStringStringSerializeHandler)
        writer.WritePropertyName(PropName_DriverOpts);
        // DriverOpts is written the same way: the name here, then one value from the dictionary
        // handler.
        IDictionaryStringStringSerializeHandler(writer, value.DriverOpts);
        //  {4} GwPriority
        writer.WriteNumber(PropName_GwPriority, value.GwPriority);
        //  {5} NetworkID
        writer.WriteString(PropName_NetworkID, value.NetworkID);
        //  {6} EndpointID
        writer.WriteString(PropName_EndpointID, value.EndpointID);
        //  {7} Gateway
        writer.WriteString(PropName_Gateway, value.Gateway);
        //  {8} IPAddress
        writer.WriteString(PropName_IPAddress, value.IPAddress);
        //  {9} MacAddress
        writer.WriteString(PropName_MacAddress, value.MacAddress);
        //  {10} IPPrefixLen
        writer.WriteNumber(PropName_IPPrefixLen, value.IPPrefixLen);
        //  {11} IPv6Gateway
        writer.WriteString(PropName_IPv6Gateway, value.IPv6Gateway);
        //  {12} GlobalIPv6Address
        writer.WriteString(PropName_GlobalIPv6Address, value.GlobalIPv6Address);
        //  {13} GlobalIPv6PrefixLen
        writer.WriteNumber(PropName_GlobalIPv6PrefixLen, value.GlobalIPv6PrefixLen);
        //  {14} DNSNames — IList<string> (IListStringSerializeHandler)
        writer.WritePropertyName(PropName_DNSNames);
        // DNSNames comes last, matching index 14 of the metadata array. A property added to the
        // model needs a write here as well as an entry in EndpointSettingsPropInit.
        IListStringSerializeHandler(writer, value.DNSNames);
        // Closes the object opened above, after exactly one name and value for each of the fifteen
        // properties.
        writer.WriteEndObject();
    }
#endregion
}
