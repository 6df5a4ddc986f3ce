namespace Docker.DotNet;

internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ImageOptionsPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var props = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ImageOptions),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ImageOptions)obj).Subpath,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ImageOptions)obj).Subpath = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Subpath",
            JsonPropertyName = "Subpath",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageOptions).GetProperty("Subpath", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
        };
        props[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
        return props;
    }
    private void ImageOptionsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ImageOptions? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(PropName_Subpath, value.Subpath);
        writer.WriteEndObject();
    }

    /// <summary>
    /// The singleton instance for <see cref="global::Docker.DotNet.Models.ImageProperties"/> type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageProperties> ImageProperties => _ImageProperties ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageProperties>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ImageProperties));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageProperties> Create_ImageProperties(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ImageProperties>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageProperties> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.ImageProperties>
            {
                ObjectCreator = static () => new global::Docker.DotNet.Models.ImageProperties(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ImagePropertiesPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () =>
                {
                    return typeof(global::Docker.DotNet.Models.ImageProperties).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null);
                },
                SerializeHandler = ImagePropertiesSerializeHandler,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null
            };
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ImagePropertiesPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var props = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.Platform?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ImageProperties),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ImageProperties)obj).Platform,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ImageProperties)obj).Platform = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Platform",
            JsonPropertyName = "Platform",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageProperties).GetProperty("Platform", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.Platform), global::System.Type.EmptyTypes, null),
        };
        props[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
        props[0].IsGetNullable = false;
        props[0].IsSetNullable = false;
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.Identity?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ImageProperties),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ImageProperties)obj).Identity,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ImageProperties)obj).Identity = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Identity",
            JsonPropertyName = "Identity",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageProperties).GetProperty("Identity", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.Identity), global::System.Type.EmptyTypes, null),
        };
        props[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.ImagePropertiesSize?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ImageProperties),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ImageProperties)obj).Size,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ImageProperties)obj).Size = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Size",
            JsonPropertyName = "Size",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageProperties).GetProperty("Size", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.ImagePropertiesSize), global::System.Type.EmptyTypes, null),
        };
        props[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
        props[2].IsGetNullable = false;
        props[2].IsSetNullable = false;
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ImageProperties),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ImageProperties)obj).Containers,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ImageProperties)obj).Containers = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Containers",
            JsonPropertyName = "Containers",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageProperties).GetProperty("Containers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<string>), global::System.Type.EmptyTypes, null),
        };
        props[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
        return props;
    }
    private void ImagePropertiesSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ImageProperties? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WritePropertyName(PropName_Platform);
        PlatformSerializeHandler(writer, value.Platform);
        writer.WritePropertyName(PropName_Identity);
        IdentitySerializeHandler(writer, value.Identity);
        writer.WritePropertyName(PropName_Size);
        ImagePropertiesSizeSerializeHandler(writer, value.Size);
        writer.WritePropertyName(PropName_Containers);
        IListStringSerializeHandler(writer, value.Containers);
        writer.WriteEndObject();
    }

    /// <summary>
    /// The singleton instance for <see cref="global::Docker.DotNet.Models.ImagePropertiesSize"/> type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImagePropertiesSize> ImagePropertiesSize => _ImagePropertiesSize ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImagePropertiesSize>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ImagePropertiesSize));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImagePropertiesSize> Create_ImagePropertiesSize(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ImagePropertiesSize>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImagePropertiesSize> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.ImagePropertiesSize>
            {
                ObjectCreator = static () => new global::Docker.DotNet.Models.ImagePropertiesSize(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ImagePropertiesSizePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () =>
                {
                    return typeof(global::Docker.DotNet.Models.ImagePropertiesSize).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null);
                },
                SerializeHandler = ImagePropertiesSizeSerializeHandler,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null
            };
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ImagePropertiesSizePropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var props = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.ImagePropertiesSize),
            Converter = null,
            Getter = static obj => ((global::Docker.DotNet.Models.ImagePropertiesSize)obj).Unpacked,
            Setter = static (obj, value) => ((global::Docker.DotNet.Models.ImagePropertiesSize)obj).Unpacked = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Unpacked",
            JsonPropertyName = "Unpacked",
            AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImagePropertiesSize).GetProperty("Unpacked", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long), global::System.Type.EmptyTypes, null),
        };
        props[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
        return props;
    }
    private void ImagePropertiesSizeSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.ImagePropertiesSize? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteNumber(PropName_Unpacked, value.Unpacked);
        writer.WriteEndObject();
    }

    /// <summary>
    /// The singleton instance for <see cref="global::Docker.DotNet.Models.ImageSearchResponse"/> type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageSearchResponse> ImageSearchResponse => _ImageSearchResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageSearchResponse>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ImageSearchResponse));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageSearchResponse> Create_ImageSearchResponse(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ImageSearchResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageSearchResponse> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.ImageSearchResponse>
            {
                ObjectCreator = static () => new global::Docker.DotNet.Models.ImageSearchResponse(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ImageSearchResponsePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () =>
                {
                    return typeof(global::Docker.DotNet.Models.ImageSearchResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null);
                },
                SerializeHandler = ImageSearchResponseSerializeHandler,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null
            };
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
