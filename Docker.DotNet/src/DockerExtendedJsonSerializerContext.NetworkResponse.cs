/*
 * Supplies System.Text.Json source-generation metadata for NetworkResponse. The one method builds
 * a JsonPropertyInfo for each public property of the model, 19 in all. Each entry carries static
 * getter and setter delegates, the CLR name and the JSON key, and where set, nullability flags.
 * Reading and writing a network response therefore accesses members without reflection. Reflection
 * remains only in the attribute-provider factories, which run lazily when a caller asks for a
 * property's custom attributes. By default, properties are written in the order they sit in the
 * returned array.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Docker.DotNet;

internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext
{
    /// <summary>
    /// Takes the options that the metadata is being built for and returns one descriptor per
    /// NetworkResponse property. Each CreatePropertyInfo call binds its descriptor to these
    /// options, so the returned array is tied to that options instance.
    /// </summary>
    private static JsonPropertyInfo[] NetworkResponsePropInit(JsonSerializerOptions options)
    {
        // The size must equal the number of slots filled below, indexes 0 through 18. Adding a
        // model property means raising this count as well as adding a block. Otherwise the new
        // index throws IndexOutOfRangeException, or an unfilled slot is left null.
        var properties = new JsonPropertyInfo[19];
        // Every block follows this shape. Static lambdas cast the boxed object to NetworkResponse,
        // so no closure is allocated, and an object of another type fails with
        // InvalidCastException. Converter, IgnoreCondition and NumberHandling are null here, so
        // the settings from the options apply to this property.
        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.NetworkResponse),
            Converter = null,
            Getter = static obj => ((Docker.DotNet.Models.NetworkResponse)obj).Name,
            Setter = static (obj, value) => ((Docker.DotNet.Models.NetworkResponse)obj).Name = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Name",
            JsonPropertyName = "Name",
            AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.NetworkResponse).GetProperty("Name", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(string), Type.EmptyTypes, null)!,
        };
        // CreatePropertyInfo turns the plain values into a live JsonPropertyInfo bound to the
        // options. It has to run first, because the nullability flags set next belong to the
        // object it returns.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
        // Marks Name as non-nullable for both writing and reading. The serializer enforces these
        // flags only when the options are set to respect nullable annotations. In that case,
        // serializing a null Name or reading "Name": null throws JsonException; otherwise null
        // passes through.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;
        // PropertyName keeps the CLR member name "ID", but the JSON key is "Id". A payload written
        // as {"ID":"x"} binds to this property only if the options match property names
        // case-insensitively. Otherwise the key is skipped and ID keeps its prior value.
        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.NetworkResponse),
            Converter = null,
            Getter = static obj => ((Docker.DotNet.Models.NetworkResponse)obj).ID,
            Setter = static (obj, value) => ((Docker.DotNet.Models.NetworkResponse)obj).ID = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ID",
            JsonPropertyName = "Id",
            AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.NetworkResponse).GetProperty("ID", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(string), Type.EmptyTypes, null)!,
        };
        // The identifier gets the same non-nullable treatment as Name, so with annotation checks
        // on, a response carrying "Id": null is rejected.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;
        // DateTime is a value type, so no nullability flags follow this block. A response without
        // a "Created" key leaves default(DateTime). Present text is parsed by whatever DateTime
        // converter the options resolve, the built-in ISO 8601 one unless another is registered.
        var info2 = new JsonPropertyInfoValues<DateTime>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.NetworkResponse),
            Converter = null,
            Getter = static obj => ((Docker.DotNet.Models.NetworkResponse)obj).Created,
            Setter = static (obj, value) => ((Docker.DotNet.Models.NetworkResponse)obj).Created = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Created",
            JsonPropertyName = "Created",
            AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.NetworkResponse).GetProperty("Created", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(DateTime), Type.EmptyTypes, null)!,
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<DateTime>(options, info2);
        // Scope repeats the non-nullable string pattern used for Name. Driver, set up in the next
        // block, does the same.
        var info3 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.NetworkResponse),
            Converter = null,
            Getter = static obj => ((Docker.DotNet.Models.NetworkResponse)obj).Scope,
            Setter = static (obj, value) => ((Docker.DotNet.Models.NetworkResponse)obj).Scope = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Scope",
            JsonPropertyName = "Scope",
            AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.NetworkResponse).GetProperty("Scope", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(string), Type.EmptyTypes, null)!,
        };
        // After this line, both Scope and Driver are flagged like Name. When annotations are
        // enforced, a null in either key fails the whole deserialization rather than leaving that
        // one property null.
        properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;
        var info4 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.NetworkResponse),
            Converter = null,
            Getter = static obj => ((Docker.DotNet.Models.NetworkResponse)obj).Driver,
            Setter = static (obj, value) => ((Docker.DotNet.Models.NetworkResponse)obj).Driver = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Driver",
            JsonPropertyName = "Driver",
            AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.NetworkResponse).GetProperty("Driver", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(string), Type.EmptyTypes, null)!,
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;
        // EnableIPv4 is bool and maps straight to JSON true or false. A missing key leaves false,
        // so a false value cannot tell "disabled" from "not sent". A string such as "true" fails
        // under the default converter, because NumberHandling does not affect booleans.
        var info5 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.NetworkResponse),
            Converter = null,
            Getter = static obj => ((Docker.DotNet.Models.NetworkResponse)obj).EnableIPv4,
            Setter = static (obj, value) => ((Docker.DotNet.Models.NetworkResponse)obj).EnableIPv4 = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "EnableIPv4",
            JsonPropertyName = "EnableIPv4",
            AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.NetworkResponse).GetProperty("EnableIPv4", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(bool), Type.EmptyTypes, null)!,
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info5);
        // Traced example: {"Id":"abc","EnableIPv6":true} sets ID to "abc" through the setter at
        // index 1 and EnableIPv6 to true through index 6. Every other property keeps the value the
        // object was created with.
        var info6 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.NetworkResponse),
            Converter = null,
            Getter = static obj => ((Docker.DotNet.Models.NetworkResponse)obj).EnableIPv6,
            Setter = static (obj, value) => ((Docker.DotNet.Models.NetworkResponse)obj).EnableIPv6 = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "EnableIPv6",
            JsonPropertyName = "EnableIPv6",
            AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.NetworkResponse).GetProperty("EnableIPv6", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(bool), Type.EmptyTypes, null)!,
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info6);
        // IPAM is a nested object. With Converter null, the options look up the metadata for the
        // IPAM type itself, and reading recurses into that type's own property list.
        var info7 = new JsonPropertyInfoValues<Docker.DotNet.Models.IPAM>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.NetworkResponse),
            Converter = null,
            Getter = static obj => ((Docker.DotNet.Models.NetworkResponse)obj).IPAM,
            Setter = static (obj, value) => ((Docker.DotNet.Models.NetworkResponse)obj).IPAM = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IPAM",
            JsonPropertyName = "IPAM",
            AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.NetworkResponse).GetProperty("IPAM", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(Docker.DotNet.Models.IPAM), Type.EmptyTypes, null)!,
        };
        properties[7] = JsonMetadataServices.CreatePropertyInfo<Docker.DotNet.Models.IPAM>(options, info7);
        // IPAM is flagged non-nullable, unlike the collection-typed properties further down. With
        // annotation checks on, "IPAM": null in a response throws instead of clearing the
        // property.
        properties[7].IsGetNullable = false;
        properties[7].IsSetNullable = false;
        // Internal, Attachable and Ingress, at indexes 8 to 10, all reuse the bool shape. Each
        // reads a JSON boolean and defaults to false when its key is absent.
        var info8 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.NetworkResponse),
            Converter = null,
            Getter = static obj => ((Docker.DotNet.Models.NetworkResponse)obj).Internal,
            Setter = static (obj, value) => ((Docker.DotNet.Models.NetworkResponse)obj).Internal = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Internal",
            JsonPropertyName = "Internal",
            AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.NetworkResponse).GetProperty("Internal", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(bool), Type.EmptyTypes, null)!,
        };
        properties[8] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info8);
        // Attachable carries no nullability flags, like every bool and DateTime here. Value types
        // cannot hold null, so a JSON null for this key fails in the converter whatever the
        // options say.
        var info9 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.NetworkResponse),
            Converter = null,
            Getter = static obj => ((Docker.DotNet.Models.NetworkResponse)obj).Attachable,
            Setter = static (obj, value) => ((Docker.DotNet.Models.NetworkResponse)obj).Attachable = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Attachable",
            JsonPropertyName = "Attachable",
            AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.NetworkResponse).GetProperty("Attachable", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(bool), Type.EmptyTypes, null)!,
        };
        properties[9] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info9);
        // Ingress completes the run of bool flags before the next nested object, ConfigFrom.
        var info10 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.NetworkResponse),
            Converter = null,
            Getter = static obj => ((Docker.DotNet.Models.NetworkResponse)obj).Ingress,
            Setter = static (obj, value) => ((Docker.DotNet.Models.NetworkResponse)obj).Ingress = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Ingress",
            JsonPropertyName = "Ingress",
            AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.NetworkResponse).GetProperty("Ingress", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(bool), Type.EmptyTypes, null)!,
        };
        properties[10] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info10);
        // ConfigFrom holds a ConfigReference object, resolved through the options the same way as
        // IPAM.
        var info11 = new JsonPropertyInfoValues<Docker.DotNet.Models.ConfigReference>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.NetworkResponse),
            Converter = null,
            Getter = static obj => ((Docker.DotNet.Models.NetworkResponse)obj).ConfigFrom,
            Setter = static (obj, value) => ((Docker.DotNet.Models.NetworkResponse)obj).ConfigFrom = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ConfigFrom",
            JsonPropertyName = "ConfigFrom",
            AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.NetworkResponse).GetProperty("ConfigFrom", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(Docker.DotNet.Models.ConfigReference), Type.EmptyTypes, null)!,
        };
        properties[11] = JsonMetadataServices.CreatePropertyInfo<Docker.DotNet.Models.ConfigReference>(options, info11);
        // ConfigFrom gets the same non-nullable flags as IPAM, so a null here is rejected only
        // when the options enforce nullable annotations.
        properties[11].IsGetNullable = false;
        properties[11].IsSetNullable = false;
        // ConfigOnly is another plain bool mapping, with no flags and a default of false.
        var info12 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.NetworkResponse),
            Converter = null,
            Getter = static obj => ((Docker.DotNet.Models.NetworkResponse)obj).ConfigOnly,
            Setter = static (obj, value) => ((Docker.DotNet.Models.NetworkResponse)obj).ConfigOnly = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ConfigOnly",
            JsonPropertyName = "ConfigOnly",
            AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.NetworkResponse).GetProperty("ConfigOnly", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(bool), Type.EmptyTypes, null)!,
        };
        properties[12] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info12);
        // Options is a string-to-string dictionary read from a JSON object. Under the default
        // converter, a non-string value, for example {"mtu":1500}, fails with JsonException. No
        // nullability flags are set, so they keep their default, which for a reference type allows
        // null even when annotations are enforced.
        var info13 = new JsonPropertyInfoValues<IDictionary<string, string>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.NetworkResponse),
            Converter = null,
            Getter = static obj => ((Docker.DotNet.Models.NetworkResponse)obj).Options,
            Setter = static (obj, value) => ((Docker.DotNet.Models.NetworkResponse)obj).Options = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Options",
            JsonPropertyName = "Options",
            AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.NetworkResponse).GetProperty("Options", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(IDictionary<string, string>), Type.EmptyTypes, null)!,
        };
        properties[13] = JsonMetadataServices.CreatePropertyInfo<IDictionary<string, string>>(options, info13);
        // Labels has the same shape as Options. For example, {"Labels":{"env":"dev"}} yields a
        // dictionary with one entry. If the same key appears twice in the JSON object, how it is
        // handled depends on the dictionary converter the options use.
        var info14 = new JsonPropertyInfoValues<IDictionary<string, string>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.NetworkResponse),
            Converter = null,
            Getter = static obj => ((Docker.DotNet.Models.NetworkResponse)obj).Labels,
            Setter = static (obj, value) => ((Docker.DotNet.Models.NetworkResponse)obj).Labels = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Labels",
            JsonPropertyName = "Labels",
            AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.NetworkResponse).GetProperty("Labels", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(IDictionary<string, string>), Type.EmptyTypes, null)!,
        };
        properties[14] = JsonMetadataServices.CreatePropertyInfo<IDictionary<string, string>>(options, info14);
        // Peers is declared as IList<PeerInfo>. When reading into that interface, the built-in
        // collection converter creates a List<PeerInfo>, and each element goes through the
        // PeerInfo metadata. An empty JSON array gives an empty list, while "Peers": null sets the
        // property to null.
        var info15 = new JsonPropertyInfoValues<IList<Docker.DotNet.Models.PeerInfo>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.NetworkResponse),
            Converter = null,
            Getter = static obj => ((Docker.DotNet.Models.NetworkResponse)obj).Peers,
            Setter = static (obj, value) => ((Docker.DotNet.Models.NetworkResponse)obj).Peers = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Peers",
            JsonPropertyName = "Peers",
            AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.NetworkResponse).GetProperty("Peers", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(IList<Docker.DotNet.Models.PeerInfo>), Type.EmptyTypes, null)!,
        };
        properties[15] = JsonMetadataServices.CreatePropertyInfo<IList<Docker.DotNet.Models.PeerInfo>>(options, info15);
        // Containers maps string keys to EndpointResource objects. Each value is deserialized
        // through that type's metadata, and the keys are kept exactly as they appear in the JSON
        // object.
        var info16 = new JsonPropertyInfoValues<IDictionary<string, Docker.DotNet.Models.EndpointResource>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.NetworkResponse),
            Converter = null,
            Getter = static obj => ((Docker.DotNet.Models.NetworkResponse)obj).Containers,
            Setter = static (obj, value) => ((Docker.DotNet.Models.NetworkResponse)obj).Containers = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Containers",
            JsonPropertyName = "Containers",
            AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.NetworkResponse).GetProperty("Containers", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(IDictionary<string, Docker.DotNet.Models.EndpointResource>), Type.EmptyTypes, null)!,
        };
        properties[16] = JsonMetadataServices.CreatePropertyInfo<IDictionary<string, Docker.DotNet.Models.EndpointResource>>(options, info16);
        // Services has the same dictionary shape, holding ServiceInfo values and likewise left
        // nullable.
        var info17 = new JsonPropertyInfoValues<IDictionary<string, Docker.DotNet.Models.ServiceInfo>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.NetworkResponse),
            Converter = null,
            Getter = static obj => ((Docker.DotNet.Models.NetworkResponse)obj).Services,
            Setter = static (obj, value) => ((Docker.DotNet.Models.NetworkResponse)obj).Services = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Services",
            JsonPropertyName = "Services",
            AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.NetworkResponse).GetProperty("Services", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(IDictionary<string, Docker.DotNet.Models.ServiceInfo>), Type.EmptyTypes, null)!,
        };
        properties[17] = JsonMetadataServices.CreatePropertyInfo<IDictionary<string, Docker.DotNet.Models.ServiceInfo>>(options, info17);
        // Status is a nested object. Unlike IPAM and ConfigFrom, no nullability flags follow it,
        // so a null Status is accepted under every option setting.
        var info18 = new JsonPropertyInfoValues<Docker.DotNet.Models.Status>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Docker.DotNet.Models.NetworkResponse),
            Converter = null,
            Getter = static obj => ((Docker.DotNet.Models.NetworkResponse)obj).Status,
            Setter = static (obj, value) => ((Docker.DotNet.Models.NetworkResponse)obj).Status = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Status",
            JsonPropertyName = "Status",
            AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.NetworkResponse).GetProperty("Status", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(Docker.DotNet.Models.Status), Type.EmptyTypes, null)!,
        };
        properties[18] = JsonMetadataServices.CreatePropertyInfo<Docker.DotNet.Models.Status>(options, info18);
        // The finished array runs from Name at index 0 to Status at index 18. That order is the
        // default order of keys when a NetworkResponse is written.
        return properties;
    }
}
