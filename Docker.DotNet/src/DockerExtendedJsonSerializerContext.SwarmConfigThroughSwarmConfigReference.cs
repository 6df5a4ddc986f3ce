/*
 * Supplies System.Text.Json metadata for SwarmConfig, SwarmConfig[] and SwarmConfigReference,
 * built from explicit creators, getters and setters. Each type has a public property that resolves
 * its JsonTypeInfo through Options and keeps it in a backing field. It also has a Create_ method
 * that assembles that metadata from a creator, a property-list initializer and a serialize
 * handler. The handler itself writes JSON straight to a Utf8JsonWriter. The array handler runs the
 * SwarmConfig handler once per element. The object handlers pass nested values to the handlers for
 * Version, SwarmConfigSpec and the config reference targets.
 */
using Docker.DotNet;
using Docker.DotNet.Models;
using DockerConfig;
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Docker.DotNet;

internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Metadata for a single SwarmConfig, resolved on first read and then served from _SwarmConfig
    /// on later reads. If two threads read it at once, each may resolve it through Options before
    /// one assignment wins. The result is the same either way, so no lock is taken.
    /// </summary>
    public JsonTypeInfo<global::Docker.DotNet.Models.SwarmConfig> SwarmConfig
    {
        get
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmConfig>? typeInfo = _SwarmConfig;
            // Only a null cache sends the lookup to Options. The cast assumes Options returns the
            // typed JsonTypeInfo<SwarmConfig> for this type, and an InvalidCastException is thrown
            // otherwise.
            if (typeInfo == null)
            {
                typeInfo = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmConfig>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.SwarmConfig));
            }

            // Stores the result even when it came from the cache, so the field always holds
            // whatever was last returned.
            return _SwarmConfig = typeInfo;
        }
    }

    /// <summary>
    /// Builds the object metadata for SwarmConfig against the given options. The property list is
    /// not built here: it is deferred until the serializer invokes PropertyMetadataInitializer.
    /// </summary>
    private JsonTypeInfo<global::Docker.DotNet.Models.SwarmConfig> Create_SwarmConfig(JsonSerializerOptions options)
    {
        // When this helper yields type info, that info is used unchanged and none of the object
        // metadata below is built. The final step still stamps this context as the originating
        // resolver.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SwarmConfig>(options, out var jsonTypeInfo))
        {
            JsonObjectInfoValues<global::Docker.DotNet.Models.SwarmConfig> objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.SwarmConfig>
            {
                // Deserialization needs a parameterless construction path. Properties are then
                // filled one by one through the setters in SwarmConfigPropInit, since no
                // parameterized constructor creator is supplied.
                ObjectCreator = () => new global::Docker.DotNet.Models.SwarmConfig(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = (JsonSerializerContext _) => SwarmConfigPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmConfig).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null),
                SerializeHandler = SwarmConfigSerializeHandler,
                PolymorphismOptions = new JsonPolymorphismOptions()
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.SwarmConfig>(options, objectInfo);
            // Null leaves number handling to the options rather than fixing it for this type.
            jsonTypeInfo.NumberHandling = null;
        }

        // Marks this context as the source of the metadata, on both the custom-converter path and
        // the built path.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Returns the five SwarmConfig properties in the order ID, Version, CreatedAt, UpdatedAt,
    /// Spec. This order matches what SwarmConfigSerializeHandler writes. Each entry's JSON name
    /// equals its CLR name, and its getter and setter cast the boxed object back to SwarmConfig.
    /// </summary>
    private static JsonPropertyInfo[] SwarmConfigPropInit(JsonSerializerOptions options)
    {
        // The size must match the number of entries filled below. Adding a property means growing
        // this array and assigning the next index.
        JsonPropertyInfo[] array = new JsonPropertyInfo[5];
        JsonPropertyInfoValues<string> values = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.SwarmConfig),
            Converter = null,
            Getter = (object obj) => ((global::Docker.DotNet.Models.SwarmConfig)obj).ID,
            Setter = delegate (object obj, string? value)
            {
                ((global::Docker.DotNet.Models.SwarmConfig)obj).ID = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ID",
            JsonPropertyName = "ID",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmConfig).GetProperty("ID", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Type.EmptyTypes, null)
        };
        array[0] = JsonMetadataServices.CreatePropertyInfo(options, values);
        // ID is marked non-nullable for reading and writing. When the options enforce nullable
        // annotations, a JSON null for ID, or a null ID on write, is rejected instead of passed
        // through.
        array[0].IsGetNullable = false;
        array[0].IsSetNullable = false;
        JsonPropertyInfoValues<global::Docker.DotNet.Models.Version> values2 = new JsonPropertyInfoValues<global::Docker.DotNet.Models.Version>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.SwarmConfig),
            Converter = null,
            Getter = (object obj) => ((global::Docker.DotNet.Models.SwarmConfig)obj).Version,
            Setter = delegate (object obj, global::Docker.DotNet.Models.Version? value)
            {
                ((global::Docker.DotNet.Models.SwarmConfig)obj).Version = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Version",
            JsonPropertyName = "Version",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmConfig).GetProperty("Version", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(global::Docker.DotNet.Models.Version), Type.EmptyTypes, null)
        };
        // Version has no nullability flags set, so it stays nullable. The same holds for CreatedAt
        // and UpdatedAt below.
        array[1] = JsonMetadataServices.CreatePropertyInfo(options, values2);
        JsonPropertyInfoValues<DateTime?> values3 = new JsonPropertyInfoValues<DateTime?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.SwarmConfig),
            Converter = null,
            Getter = (object obj) => ((global::Docker.DotNet.Models.SwarmConfig)obj).CreatedAt,
            Setter = delegate (object obj, DateTime? value)
            {
                ((global::Docker.DotNet.Models.SwarmConfig)obj).CreatedAt = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CreatedAt",
            JsonPropertyName = "CreatedAt",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmConfig).GetProperty("CreatedAt", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(DateTime?), Type.EmptyTypes, null)
        };
        array[2] = JsonMetadataServices.CreatePropertyInfo(options, values3);
        JsonPropertyInfoValues<DateTime?> values4 = new JsonPropertyInfoValues<DateTime?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.SwarmConfig),
            Converter = null,
            Getter = (object obj) => ((global::Docker.DotNet.Models.SwarmConfig)obj).UpdatedAt,
            Setter = delegate (object obj, DateTime? value)
            {
                ((global::Docker.DotNet.Models.SwarmConfig)obj).UpdatedAt = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "UpdatedAt",
            JsonPropertyName = "UpdatedAt",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmConfig).GetProperty("UpdatedAt", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(DateTime?), Type.EmptyTypes, null)
        };
        array[3] = JsonMetadataServices.CreatePropertyInfo(options, values4);
        JsonPropertyInfoValues<SwarmConfigSpec> values5 = new JsonPropertyInfoValues<SwarmConfigSpec>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.SwarmConfig),
            Converter = null,
            Getter = (object obj) => ((global::Docker.DotNet.Models.SwarmConfig)obj).Spec,
            Setter = delegate (object obj, SwarmConfigSpec? value)
            {
                ((global::Docker.DotNet.Models.SwarmConfig)obj).Spec = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Spec",
            JsonPropertyName = "Spec",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmConfig).GetProperty("Spec", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(SwarmConfigSpec), Type.EmptyTypes, null)
        };
        array[4] = JsonMetadataServices.CreatePropertyInfo(options, values5);
        // Spec, like ID, is treated as non-nullable when the options enforce nullable annotations.
        array[4].IsGetNullable = false;
        array[4].IsSetNullable = false;
        return array;
    }

    /// <summary>
    /// Writes SwarmConfig as JSON without consulting the property metadata, in the fixed order ID,
    /// Version, CreatedAt, UpdatedAt, Spec. No ignore conditions are checked, so every property is
    /// written even when null. For example, an instance with ID "abc" and null dates yields
    /// {"ID":"abc",…,"CreatedAt":null,"UpdatedAt":null,…}.
    /// </summary>
    private void SwarmConfigSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.SwarmConfig? value)
    {
        // A null instance becomes a JSON null literal, not an empty object. This also covers null
        // elements when called from the array handler.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // WriteString with a null string writes the property with a JSON null value.
        writer.WriteString(PropName_ID, value.ID);
        writer.WritePropertyName(PropName_Version);
        VersionSerializeHandler(writer, value.Version);
        writer.WritePropertyName(PropName_CreatedAt);
        // Nullable dates go through the serializer with the NullableDateTime metadata, which
        // writes null for a missing value. Otherwise it applies that metadata's date format.
        JsonSerializer.Serialize(writer, value.CreatedAt, NullableDateTime);
        writer.WritePropertyName(PropName_UpdatedAt);
        JsonSerializer.Serialize(writer, value.UpdatedAt, NullableDateTime);
        writer.WritePropertyName(PropName_Spec);
        // Spec is delegated to its own handler, which writes the nested object at the writer's
        // current position, after the property name just written.
        SwarmConfigSpecSerializeHandler(writer, value.Spec);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Metadata for SwarmConfig arrays, cached in _SwarmConfigArray the same way as the
    /// single-object property above.
    /// </summary>
    public JsonTypeInfo<global::Docker.DotNet.Models.SwarmConfig[]> SwarmConfigArray
    {
        get
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmConfig[]>? typeInfo = _SwarmConfigArray;
            if (typeInfo == null)
            {
                typeInfo = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmConfig[]>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.SwarmConfig[]));
            }

            return _SwarmConfigArray = typeInfo;
        }
    }

    /// <summary>
    /// Builds array metadata whose element type is SwarmConfig, so element reading uses the
    /// SwarmConfig metadata.
    /// </summary>
    private JsonTypeInfo<global::Docker.DotNet.Models.SwarmConfig[]> Create_SwarmConfigArray(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SwarmConfig[]>(options, out var jsonTypeInfo))
        {
            JsonCollectionInfoValues<global::Docker.DotNet.Models.SwarmConfig[]> collectionInfo = new JsonCollectionInfoValues<global::Docker.DotNet.Models.SwarmConfig[]>
            {
                // No creator is supplied. The array metadata from CreateArrayInfo produces the
                // array itself when reading.
                ObjectCreator = null,
                SerializeHandler = SwarmConfigArraySerializeHandler,
                PolymorphismOptions = new JsonPolymorphismOptions()
            };

            jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Docker.DotNet.Models.SwarmConfig>(options, collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes the array by running the SwarmConfig handler on each element in index order. A null
    /// array becomes null, and an empty array becomes []. For example, {cfgA, null} is written as
    /// [{…},null].
    /// </summary>
    private void SwarmConfigArraySerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.SwarmConfig[]? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Length; i++)
        {
            // Elements are written through the handler directly rather than through the
            // serializer, so each one gets the same fixed property layout as a standalone
            // SwarmConfig.
            SwarmConfigSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// Metadata for a single SwarmConfigReference, resolved once through Options and cached in
    /// _SwarmConfigReference.
    /// </summary>
    public JsonTypeInfo<global::Docker.DotNet.Models.SwarmConfigReference> SwarmConfigReference
    {
        get
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmConfigReference>? typeInfo = _SwarmConfigReference;
            if (typeInfo == null)
            {
                typeInfo = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmConfigReference>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.SwarmConfigReference));
            }

            return _SwarmConfigReference = typeInfo;
        }
    }

    /// <summary>
    /// Builds the object metadata for SwarmConfigReference. It follows the same steps as
    /// Create_SwarmConfig: custom-converter check, parameterless creation, deferred property list
    /// and a direct serialize handler.
    /// </summary>
    private JsonTypeInfo<global::Docker.DotNet.Models.SwarmConfigReference> Create_SwarmConfigReference(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SwarmConfigReference>(options, out var jsonTypeInfo))
        {
            JsonObjectInfoValues<global::Docker.DotNet.Models.SwarmConfigReference> objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.SwarmConfigReference>
            {
                ObjectCreator = () => new global::Docker.DotNet.Models.SwarmConfigReference(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = (JsonSerializerContext _) => SwarmConfigReferencePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmConfigReference).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null),
                SerializeHandler = SwarmConfigReferenceSerializeHandler,
                PolymorphismOptions = new JsonPolymorphismOptions()
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.SwarmConfigReference>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Returns the four SwarmConfigReference properties in the order File, Runtime, ConfigID,
    /// ConfigName, matching the order SwarmConfigReferenceSerializeHandler writes. Only ConfigID
    /// and ConfigName are flagged as non-nullable. File and Runtime stay nullable.
    /// </summary>
    private static JsonPropertyInfo[] SwarmConfigReferencePropInit(JsonSerializerOptions options)
    {
        // The size must equal the four assignments below. An unfilled slot would leave a null
        // entry in the returned property list.
        JsonPropertyInfo[] array = new JsonPropertyInfo[4];
        JsonPropertyInfoValues<ConfigReferenceFileTarget> values = new JsonPropertyInfoValues<ConfigReferenceFileTarget>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.SwarmConfigReference),
            Converter = null,
            Getter = (object obj) => ((global::Docker.DotNet.Models.SwarmConfigReference)obj).File,
            Setter = delegate (object obj, ConfigReferenceFileTarget? value)
            {
                ((global::Docker.DotNet.Models.SwarmConfigReference)obj).File = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "File",
            JsonPropertyName = "File",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmConfigReference).GetProperty("File", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(ConfigReferenceFileTarget), Type.EmptyTypes, null)
        };
        array[0] = JsonMetadataServices.CreatePropertyInfo(options, values);
        JsonPropertyInfoValues<ConfigReferenceRuntimeTarget> values2 = new JsonPropertyInfoValues<ConfigReferenceRuntimeTarget>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.SwarmConfigReference),
            Converter = null,
            Getter = (object obj) => ((global::Docker.DotNet.Models.SwarmConfigReference)obj).Runtime,
            Setter = delegate (object obj, ConfigReferenceRuntimeTarget? value)
            {
                ((global::Docker.DotNet.Models.SwarmConfigReference)obj).Runtime = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Runtime",
            JsonPropertyName = "Runtime",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmConfigReference).GetProperty("Runtime", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(ConfigReferenceRuntimeTarget), Type.EmptyTypes, null)
        };
        array[1] = JsonMetadataServices.CreatePropertyInfo(options, values2);
        JsonPropertyInfoValues<string> values3 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.SwarmConfigReference),
            Converter = null,
            Getter = (object obj) => ((global::Docker.DotNet.Models.SwarmConfigReference)obj).ConfigID,
            Setter = delegate (object obj, string? value)
            {
                ((global::Docker.DotNet.Models.SwarmConfigReference)obj).ConfigID = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ConfigID",
            JsonPropertyName = "ConfigID",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmConfigReference).GetProperty("ConfigID", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Type.EmptyTypes, null)
        };
        array[2] = JsonMetadataServices.CreatePropertyInfo(options, values3);
        // ConfigID and ConfigName reject null under nullable-annotation enforcement, while the
        // File and Runtime targets may be null.
        array[2].IsGetNullable = false;
        array[2].IsSetNullable = false;
        JsonPropertyInfoValues<string> values4 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Docker.DotNet.Models.SwarmConfigReference),
            Converter = null,
            Getter = (object obj) => ((global::Docker.DotNet.Models.SwarmConfigReference)obj).ConfigName,
            Setter = delegate (object obj, string? value)
            {
                ((global::Docker.DotNet.Models.SwarmConfigReference)obj).ConfigName = value;
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ConfigName",
            JsonPropertyName = "ConfigName",
            AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmConfigReference).GetProperty("ConfigName", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Type.EmptyTypes, null)
        };
        array[3] = JsonMetadataServices.CreatePropertyInfo(options, values4);
        array[3].IsGetNullable = false;
        array[3].IsSetNullable = false;
        return array;
    }

    /// <summary>
    /// Writes SwarmConfigReference with every property present, in the fixed order File, Runtime,
    /// ConfigID, ConfigName. A null reference itself becomes a JSON null.
    /// </summary>
    private void SwarmConfigReferenceSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.SwarmConfigReference? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // Both targets are written by their own handlers right after their names. Each target is
        // written whatever its value, so the receiving side sees both keys every time.
        writer.WritePropertyName(PropName_File);
        ConfigReferenceFileTargetSerializeHandler(writer, value.File);
        writer.WritePropertyName(PropName_Runtime);
        ConfigReferenceRuntimeTargetSerializeHandler(writer, value.Runtime);
        // Null ID or name strings are written as JSON null values, since no ignore condition is
        // applied here.
        writer.WriteString(PropName_ConfigID, value.ConfigID);
        writer.WriteString(PropName_ConfigName, value.ConfigName);
        writer.WriteEndObject();
    }
}
