/*
 * Supplies System.Text.Json metadata and direct writers for the Docker network models
 * EndpointIPAMConfig, EndpointResource and EndpointSettings, as part of a serializer context that
 * also resolves other types. For each type, a public accessor caches the JsonTypeInfo that Options
 * resolves. The Create_ factory builds that JsonTypeInfo unless a runtime converter registered on
 * the options claims the type. The factory wires three things into the object metadata: a PropInit
 * method that lists each property with typed getter and setter delegates, a constructor delegate,
 * and a SerializeHandler that writes the object straight to a Utf8JsonWriter. The handlers share
 * precomputed PropName_ keys, and nested values are handed to other handlers such as
 * IListStringSerializeHandler.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;
using DockerConfig;

#nullable enable

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns EndpointIPAMConfig's three properties as metadata entries, which the library
        /// uses when it reads or writes through property metadata rather than the direct handler
        /// below. The entries here and the properties written by EndpointIPAMConfigSerializeHandler
        /// must stay in step when a property is added or renamed.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] EndpointIPAMConfigPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of slots filled below; an unfilled slot stays null
            // and would break metadata initialization.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];
            // IPv4Address is a string property. With Converter null, the string converter comes
            // from the options. With IgnoreCondition null, the options' default ignore policy
            // applies.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
                {
                    // The getter and setter cast the boxed object to EndpointIPAMConfig, so
                    // handing them any other type throws InvalidCastException. The attribute
                    // lambda runs reflection only when invoked, looking the property up by name
                    // and string type. No IsGetNullable or IsSetNullable assignment follows, so
                    // these keep the library default that allows null, unlike the EndpointResource
                    // entries.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Docker.DotNet.Models.EndpointIPAMConfig),
                    Converter = null,
                    Getter = static obj => ((global::Docker.DotNet.Models.EndpointIPAMConfig)obj).IPv4Address,
                    Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointIPAMConfig)obj).IPv4Address = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                    PropertyName = "IPv4Address",
                    JsonPropertyName = "IPv4Address",
                    AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointIPAMConfig).GetProperty("IPv4Address", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // IPv6Address is built the same way as IPv4Address, as the second entry.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Docker.DotNet.Models.EndpointIPAMConfig),
                    Converter = null,
                    Getter = static obj => ((global::Docker.DotNet.Models.EndpointIPAMConfig)obj).IPv6Address,
                    Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointIPAMConfig)obj).IPv6Address = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                    PropertyName = "IPv6Address",
                    JsonPropertyName = "IPv6Address",
                    AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointIPAMConfig).GetProperty("IPv6Address", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // LinkLocalIPs is typed as IList<string>, so reading and writing go through whatever
            // converter the options resolve for that interface type.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<global::System.String>>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::System.String>>
                {
                    // As with the entries above, the JSON name equals the CLR property name;
                    // changing JsonPropertyName alone would not change the key the direct handler
                    // writes, which comes from PropName_LinkLocalIPs.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Docker.DotNet.Models.EndpointIPAMConfig),
                    Converter = null,
                    Getter = static obj => ((global::Docker.DotNet.Models.EndpointIPAMConfig)obj).LinkLocalIPs,
                    Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointIPAMConfig)obj).LinkLocalIPs = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                    PropertyName = "LinkLocalIPs",
                    JsonPropertyName = "LinkLocalIPs",
                    AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointIPAMConfig).GetProperty("LinkLocalIPs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<string>), global::System.Array.Empty<global::System.Type>(), null),
                });
            return properties;
        }

        /// <summary>
        /// Writes an EndpointIPAMConfig directly, without walking the property metadata. Keys come
        /// from the pre-encoded PropName_ values, and the property order is fixed by the statements
        /// below.
        /// </summary>
        private void EndpointIPAMConfigSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.EndpointIPAMConfig? value)
        {
            // A null instance becomes the JSON literal null instead of an object, so callers
            // always get exactly one JSON value.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_IPv4Address, value.IPv4Address);
            writer.WriteString(PropName_IPv6Address, value.IPv6Address);
            // The key is written here and the value is delegated to IListStringSerializeHandler,
            // which must write exactly one JSON value for the object to stay well formed.
            writer.WritePropertyName(PropName_LinkLocalIPs);
            IListStringSerializeHandler(writer, value.LinkLocalIPs);
            // Closes the object opened by WriteStartObject; the two calls must stay paired.
            writer.WriteEndObject();
        }
        /// <summary>
        /// The ??= caches the first resolved JsonTypeInfo in _EndpointResource, so later reads skip
        /// Options.GetTypeInfo. The cache is not locked: concurrent first reads may each call
        /// GetTypeInfo, and one of the results is kept.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointResource> EndpointResource => _EndpointResource ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointResource>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.EndpointResource));

        /// <summary>
        /// Builds EndpointResource metadata for the resolver. A runtime converter on the options is
        /// checked first and takes precedence; only when none exists is object metadata assembled
        /// from the constructor, the property list and the direct handler. Both branches set
        /// OriginatingResolver.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointResource> Create_EndpointResource(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.EndpointResource>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointResource> jsonTypeInfo))
            {
                // Everything in this initializer is stored as delegates, so the property list and
                // attribute lookups are built when the library first needs them rather than now.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.EndpointResource>(
                    options,
                    new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.EndpointResource>
                    {
                        // Deserialization creates the object with the parameterless constructor
                        // and then assigns properties through the setters, because no
                        // parameterized-constructor creator is supplied.
                        ObjectCreator = static () => new global::Docker.DotNet.Models.EndpointResource(),
                        ObjectWithParameterizedConstructorCreator = null,
                        PropertyMetadataInitializer = _ => EndpointResourcePropInit(options),
                        ConstructorParameterMetadataInitializer = null,
                        ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointResource).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                        SerializeHandler = EndpointResourceSerializeHandler,
                    });
                // Null number handling means the type inherits the options' setting.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the resolver that produced the metadata, in both the
            // converter branch and the built branch.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lists EndpointResource's five string properties. Each is marked as neither returning nor
        /// accepting null, so when the options enforce nullable annotations, a null read from JSON
        /// or returned by a getter raises a JsonException; without that option the flags have no
        /// effect.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] EndpointResourcePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must match the five slots filled below: Name, EndpointID, MacAddress,
            // IPv4Address, IPv6Address.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Docker.DotNet.Models.EndpointResource),
                    Converter = null,
                    Getter = static obj => ((global::Docker.DotNet.Models.EndpointResource)obj).Name,
                    Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointResource)obj).Name = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                    PropertyName = "Name",
                    JsonPropertyName = "Name",
                    AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointResource).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // The nullability flags are set after creation because JsonPropertyInfoValues carries
            // no such fields; every later entry repeats this pair.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Docker.DotNet.Models.EndpointResource),
                    Converter = null,
                    Getter = static obj => ((global::Docker.DotNet.Models.EndpointResource)obj).EndpointID,
                    Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointResource)obj).EndpointID = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                    PropertyName = "EndpointID",
                    JsonPropertyName = "EndpointID",
                    AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointResource).GetProperty("EndpointID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Same non-null marking for EndpointID.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Docker.DotNet.Models.EndpointResource),
                    Converter = null,
                    Getter = static obj => ((global::Docker.DotNet.Models.EndpointResource)obj).MacAddress,
                    Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointResource)obj).MacAddress = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                    PropertyName = "MacAddress",
                    JsonPropertyName = "MacAddress",
                    AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointResource).GetProperty("MacAddress", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Same non-null marking for MacAddress.
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Docker.DotNet.Models.EndpointResource),
                    Converter = null,
                    Getter = static obj => ((global::Docker.DotNet.Models.EndpointResource)obj).IPv4Address,
                    Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointResource)obj).IPv4Address = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                    PropertyName = "IPv4Address",
                    JsonPropertyName = "IPv4Address",
                    AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointResource).GetProperty("IPv4Address", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Same non-null marking for IPv4Address; EndpointIPAMConfig's IPv4Address entry above
            // is left nullable.
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Docker.DotNet.Models.EndpointResource),
                    Converter = null,
                    Getter = static obj => ((global::Docker.DotNet.Models.EndpointResource)obj).IPv6Address,
                    Setter = static (obj, value) => ((global::Docker.DotNet.Models.EndpointResource)obj).IPv6Address = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                    PropertyName = "IPv6Address",
                    JsonPropertyName = "IPv6Address",
                    AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointResource).GetProperty("IPv6Address", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                });
            // Same non-null marking for IPv6Address, the last of the five entries.
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;
            return properties;
        }

        /// <summary>
        /// Writes an EndpointResource as a flat object of five strings in fixed order: Name,
        /// EndpointID, MacAddress, IPv4Address, IPv6Address. Each value goes through WriteString,
        /// so an instance whose five strings are all null produces five keys whose values are all
        /// JSON null.
        /// </summary>
        private void EndpointResourceSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.EndpointResource? value)
        {
            // A null instance becomes the JSON literal null instead of an object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_Name, value.Name);
            writer.WriteString(PropName_EndpointID, value.EndpointID);
            writer.WriteString(PropName_MacAddress, value.MacAddress);
            writer.WriteString(PropName_IPv4Address, value.IPv4Address);
            writer.WriteString(PropName_IPv6Address, value.IPv6Address);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Same lazy caching as EndpointResource, stored in _EndpointSettings; a cast failure
        /// cannot occur because GetTypeInfo is asked for exactly this type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointSettings> EndpointSettings => _EndpointSettings ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointSettings>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.EndpointSettings));

        /// <summary>
        /// Builds EndpointSettings metadata in the same order as Create_EndpointResource: converter
        /// check, then object metadata wiring EndpointSettingsPropInit and
        /// EndpointSettingsSerializeHandler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointSettings> Create_EndpointSettings(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.EndpointSettings>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointSettings> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.EndpointSettings>(
                    options,
                    new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.EndpointSettings>
                    {
                        // Deserialization needs a parameterless constructor; if the model lost it,
                        // this delegate and the reflection lookup below would no longer match.
                        ObjectCreator = static () => new global::Docker.DotNet.Models.EndpointSettings(),
                        ObjectWithParameterizedConstructorCreator = null,
                        PropertyMetadataInitializer = _ => EndpointSettingsPropInit(options),
                        ConstructorParameterMetadataInitializer = null,
                        ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSettings).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                        SerializeHandler = EndpointSettingsSerializeHandler,
                    });
                // Leaves number handling to the options, as for EndpointResource.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set even when a runtime converter supplied the metadata, so the returned info is
            // tied to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
