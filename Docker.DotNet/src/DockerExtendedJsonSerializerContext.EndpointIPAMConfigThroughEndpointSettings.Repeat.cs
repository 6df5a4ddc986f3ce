/*
 * Supplies System.Text.Json metadata and fast-path writers for the Docker models
 * EndpointIPAMConfig, EndpointResource and EndpointSettings, so these types serialize without
 * reflection-based member discovery. A Create_ method builds a JsonTypeInfo from an object
 * descriptor. Its PropertyMetadataInitializer calls the matching PropInit method, which returns
 * property descriptors with static getter and setter lambdas, and its SerializeHandler writes the
 * object straight to a Utf8JsonWriter using cached property names. The public typed properties
 * fetch their info once through Options.GetTypeInfo and keep it in a backing field.
 * Deserialization builds an instance with the parameterless constructor and then fills it through
 * the setters.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Docker.DotNet;

internal sealed partial class DockerExtendedJsonSerializerContext
    : global::System.Text.Json.Serialization.JsonSerializerContext,
      global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds the three property descriptors for EndpointIPAMConfig. Each braced block fills one
    /// values record and turns it into a JsonPropertyInfo bound to the given options. The blocks
    /// keep their local info variables from clashing.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] EndpointIPAMConfigPropInit(
        global::System.Text.Json.JsonSerializerOptions options)
    {
        // The array length must equal the number of blocks below. An extra slot would stay null,
        // and a missing slot would throw IndexOutOfRangeException when its block assigns to it.
        var props = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];
        {
            // IPv4Address is typed as a nullable string. Unlike the EndpointResource strings, no
            // IsGetNullable or IsSetNullable override follows its creation.
            var info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointIPAMConfig),
                Converter = null,
                Getter = static (object obj) => ((global::Docker.DotNet.Models.EndpointIPAMConfig)obj).IPv4Address,
                Setter = static (object obj, global::System.String? value) => ((global::Docker.DotNet.Models.EndpointIPAMConfig)obj).IPv4Address = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IPv4Address",
                JsonPropertyName = "IPv4Address",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointIPAMConfig).GetProperty("IPv4Address", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String?>(options, info);
        }
        {
            var info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointIPAMConfig),
                Converter = null,
                Getter = static (object obj) => ((global::Docker.DotNet.Models.EndpointIPAMConfig)obj).IPv6Address,
                Setter = static (object obj, global::System.String? value) => ((global::Docker.DotNet.Models.EndpointIPAMConfig)obj).IPv6Address = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IPv6Address",
                JsonPropertyName = "IPv6Address",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointIPAMConfig).GetProperty("IPv6Address", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String?>(options, info);
        }
        {
            // LinkLocalIPs is typed as a non-nullable IList of string. Its setter takes whatever
            // list instance the reader produced and assigns it directly.
            var info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::System.String>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointIPAMConfig),
                Converter = null,
                Getter = static (object obj) => ((global::Docker.DotNet.Models.EndpointIPAMConfig)obj).LinkLocalIPs,
                Setter = static (object obj, global::System.Collections.Generic.IList<global::System.String> value) => ((global::Docker.DotNet.Models.EndpointIPAMConfig)obj).LinkLocalIPs = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LinkLocalIPs",
                JsonPropertyName = "LinkLocalIPs",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointIPAMConfig).GetProperty("LinkLocalIPs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<global::System.String>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 2 holds the list property, which completes the three-entry array returned
            // below.
            props[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<global::System.String>>(options, info);
        }
        return props;
    }

    /// <summary>
    /// Writes an EndpointIPAMConfig with direct writer calls. Its property order matches the
    /// descriptor order in EndpointIPAMConfigPropInit.
    /// </summary>
    private void EndpointIPAMConfigSerializeHandler(
        global::System.Text.Json.Utf8JsonWriter writer,
        global::Docker.DotNet.Models.EndpointIPAMConfig value)
    {
        // A null instance becomes a JSON null literal rather than an empty object, so nested null
        // references stay representable.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // WriteString emits JSON null when the string is null, so both address properties always
        // appear in the output and are never dropped.
        writer.WriteString(PropName_IPv4Address, value.IPv4Address);
        writer.WriteString(PropName_IPv6Address, value.IPv6Address);
        // The name is written on its own because IListStringSerializeHandler is handed only the
        // writer and the list. It must therefore write the list value right after this property
        // name, or the object would be malformed.
        writer.WritePropertyName(PropName_LinkLocalIPs);
        IListStringSerializeHandler(writer, value.LinkLocalIPs);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Holds the first result of Options.GetTypeInfo in _EndpointResource through ??=, so later
    /// reads skip both the lookup and the cast. The cast assumes the options resolve this type to a
    /// JsonTypeInfo of EndpointResource.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointResource> EndpointResource
    {
        get => _EndpointResource ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointResource>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.EndpointResource));
    }

    /// <summary>
    /// Produces the type info for EndpointResource from one of two sources, chosen by the call
    /// below. Both paths end by marking this context as the originating resolver.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointResource> Create_EndpointResource(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When the call succeeds, jsonTypeInfo comes from it and the whole object-descriptor block
        // is skipped. When it fails, the out value is replaced by the info built inside the block.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.EndpointResource>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointResource>? jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.EndpointResource>
                {
                    // A static lambda that needs no captured state. Deserialization starts from
                    // this empty instance and then assigns properties through the setters in
                    // EndpointResourcePropInit.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.EndpointResource(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DockerExtendedJsonSerializerContext.EndpointResourcePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointResource).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = new global::System.Action<global::System.Text.Json.Utf8JsonWriter, global::Docker.DotNet.Models.EndpointResource>(EndpointResourceSerializeHandler),
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
            // Combines the descriptor and the options into the final JsonTypeInfo. The property
            // array itself is built later, when the initializer runs.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.EndpointResource>(options, objectInfo);
            // Leaves number handling unset at the type level rather than choosing a mode here.
            jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
        }

        // Runs on both paths, so a converter-based info is tied to this context as well.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds five descriptors for EndpointResource, all declared as non-nullable strings. Slots 0
    /// to 4 follow the same order as EndpointResourceSerializeHandler writes them.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] EndpointResourcePropInit(
        global::System.Text.Json.JsonSerializerOptions options)
    {
        // The length of 5 must match the five blocks below, for the same reason as the three-slot
        // array above.
        var props = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];
        {
            var info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointResource),
                Converter = null,
                Getter = static (object obj) => ((global::Docker.DotNet.Models.EndpointResource)obj).Name,
                Setter = static (object obj, global::System.String? value) => ((global::Docker.DotNet.Models.EndpointResource)obj).Name = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "Name",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointResource).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info);
            // These flags mark the Name getter and setter as not accepting null. When the options
            // enforce nullable annotations, a JSON null for Name or a null returned while writing
            // is rejected instead of passing through.
            props[0].IsGetNullable = false;
            props[0].IsSetNullable = false;
        }
        {
            var info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointResource),
                Converter = null,
                Getter = static (object obj) => ((global::Docker.DotNet.Models.EndpointResource)obj).EndpointID,
                Setter = static (object obj, global::System.String? value) => ((global::Docker.DotNet.Models.EndpointResource)obj).EndpointID = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EndpointID",
                JsonPropertyName = "EndpointID",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointResource).GetProperty("EndpointID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info);
            // EndpointID gets the same non-null getter and setter marking as Name.
            props[1].IsGetNullable = false;
            props[1].IsSetNullable = false;
        }
        {
            var info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointResource),
                Converter = null,
                Getter = static (object obj) => ((global::Docker.DotNet.Models.EndpointResource)obj).MacAddress,
                Setter = static (object obj, global::System.String? value) => ((global::Docker.DotNet.Models.EndpointResource)obj).MacAddress = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MacAddress",
                JsonPropertyName = "MacAddress",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointResource).GetProperty("MacAddress", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info);
            // MacAddress is marked non-nullable in the same way as the two properties before it.
            props[2].IsGetNullable = false;
            props[2].IsSetNullable = false;
        }
        {
            var info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointResource),
                Converter = null,
                Getter = static (object obj) => ((global::Docker.DotNet.Models.EndpointResource)obj).IPv4Address,
                Setter = static (object obj, global::System.String? value) => ((global::Docker.DotNet.Models.EndpointResource)obj).IPv4Address = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IPv4Address",
                JsonPropertyName = "IPv4Address",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointResource).GetProperty("IPv4Address", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info);
            // IPv4Address here differs from the nullable IPv4Address in EndpointIPAMConfig. On
            // this type it is marked non-nullable in both directions.
            props[3].IsGetNullable = false;
            props[3].IsSetNullable = false;
        }
        {
            var info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.EndpointResource),
                Converter = null,
                Getter = static (object obj) => ((global::Docker.DotNet.Models.EndpointResource)obj).IPv6Address,
                Setter = static (object obj, global::System.String? value) => ((global::Docker.DotNet.Models.EndpointResource)obj).IPv6Address = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IPv6Address",
                JsonPropertyName = "IPv6Address",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointResource).GetProperty("IPv6Address", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info);
            // The last slot gets the same marking, so all five EndpointResource properties are
            // non-nullable in both directions.
            props[4].IsGetNullable = false;
            props[4].IsSetNullable = false;
        }
        return props;
    }

    /// <summary>
    /// Writes the five EndpointResource strings in a fixed order using names cached on the context.
    /// It does not consult the nullability flags set in EndpointResourcePropInit.
    /// </summary>
    private void EndpointResourceSerializeHandler(
        global::System.Text.Json.Utf8JsonWriter writer,
        global::Docker.DotNet.Models.EndpointResource value)
    {
        // A null instance is written as a JSON null literal, as in the EndpointIPAMConfig handler.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // Even though these properties are declared non-nullable, a null value still goes through
        // WriteString here and comes out as a JSON null.
        writer.WriteString(PropName_Name, value.Name);
        writer.WriteString(PropName_EndpointID, value.EndpointID);
        writer.WriteString(PropName_MacAddress, value.MacAddress);
        writer.WriteString(PropName_IPv4Address, value.IPv4Address);
        writer.WriteString(PropName_IPv6Address, value.IPv6Address);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Lazily caches the EndpointSettings info in _EndpointSettings, using the same ??= pattern as
    /// the EndpointResource property.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointSettings> EndpointSettings
    {
        get => _EndpointSettings ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointSettings>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.EndpointSettings));
    }

    /// <summary>
    /// Mirrors Create_EndpointResource, but for EndpointSettings. It draws its properties from
    /// EndpointSettingsPropInit and its fast path from EndpointSettingsSerializeHandler.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointSettings> Create_EndpointSettings(global::System.Text.Json.JsonSerializerOptions options)
    {
        // As above, a successful call bypasses the descriptor below, and jsonTypeInfo comes from
        // the call.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.EndpointSettings>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointSettings>? jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.EndpointSettings>
                {
                    // Deserialization creates an EndpointSettings through its parameterless
                    // constructor before any property is set.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.EndpointSettings(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DockerExtendedJsonSerializerContext.EndpointSettingsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.EndpointSettings).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = new global::System.Action<global::System.Text.Json.Utf8JsonWriter, global::Docker.DotNet.Models.EndpointSettings>(EndpointSettingsSerializeHandler),
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.EndpointSettings>(options, objectInfo);
            // Type-level number handling stays unset, matching the EndpointResource info.
            jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
        }

        // Set on both paths before returning, the same as in Create_EndpointResource.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
