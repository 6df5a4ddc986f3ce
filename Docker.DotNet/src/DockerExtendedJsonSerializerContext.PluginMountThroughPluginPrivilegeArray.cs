/*
 * Supplies System.Text.Json contract metadata and direct writers for the plugin mount,
 * network-config and privilege models on the shared serializer context. For each model, a Create_
 * method either takes a type info from TryGetTypeInfoForRuntimeCustomConverter or builds object
 * metadata. That object metadata gets its property list lazily from the matching PropInit method,
 * and the Create_ method then stamps this context as the originating resolver. The
 * SerializeHandler methods write an instance straight to a Utf8JsonWriter in a fixed member order,
 * using the PropName_ names held elsewhere in the class and passing list members to
 * IListStringSerializeHandler. The public properties cache the resolved type info in their backing
 * fields on first read.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Docker.DotNet;
#pragma warning disable 0612, 0618
internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds metadata for the seven serializable PluginMount properties. Each entry pairs a JSON
    /// name with a getter and setter that cast the boxed object back to PluginMount, so handing
    /// them an object of any other type throws InvalidCastException.
    /// </summary>
    private static JsonPropertyInfo[] PluginMountPropInit(JsonSerializerOptions options)
    {
        // The length must equal the number of slots filled below. Adding an eighth property
        // without growing the array throws IndexOutOfRangeException at the new index, and a slot
        // left unfilled returns a null entry.
        var properties = new JsonPropertyInfo[7];
        // The JSON name equals the CLR name, and no custom converter or number handling applies.
        // The setter's null-forgiving operator performs no check, so a JSON null is stored as
        // null. AttributeProviderFactory finds the property by name, public or not, typed string
        // with no index parameters; renaming the property without changing this string makes the
        // lookup return null.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Models.PluginMount),
            Converter = null,
            Getter = static obj => ((Models.PluginMount)obj).Description,
            Setter = static (obj, value) => ((Models.PluginMount)obj).Description = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Description",
            JsonPropertyName = "Description",
            AttributeProviderFactory = static () => typeof(Models.PluginMount).GetProperty("Description", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
        });
        // Marks Description non-nullable for both reading and writing; when the options enforce
        // nullable annotations, the serializer rejects a null value for it.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;
        // Destination follows the same pattern as Description: string-typed, same-named in JSON,
        // and flagged non-nullable just after.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Models.PluginMount),
            Converter = null,
            Getter = static obj => ((Models.PluginMount)obj).Destination,
            Setter = static (obj, value) => ((Models.PluginMount)obj).Destination = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Destination",
            JsonPropertyName = "Destination",
            AttributeProviderFactory = static () => typeof(Models.PluginMount).GetProperty("Destination", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
        });
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;
        // Name is the third string member and is also flagged non-nullable in both directions.
        properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Models.PluginMount),
            Converter = null,
            Getter = static obj => ((Models.PluginMount)obj).Name,
            Setter = static (obj, value) => ((Models.PluginMount)obj).Name = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Name",
            JsonPropertyName = "Name",
            AttributeProviderFactory = static () => typeof(Models.PluginMount).GetProperty("Name", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
        });
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;
        // Options is a string list; no IsGetNullable or IsSetNullable assignment follows it, so it
        // keeps whatever values CreatePropertyInfo set.
        properties[3] = JsonMetadataServices.CreatePropertyInfo<IList<string>>(options, new JsonPropertyInfoValues<IList<string>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Models.PluginMount),
            Converter = null,
            Getter = static obj => ((Models.PluginMount)obj).Options,
            Setter = static (obj, value) => ((Models.PluginMount)obj).Options = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Options",
            JsonPropertyName = "Options",
            AttributeProviderFactory = static () => typeof(Models.PluginMount).GetProperty("Options", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IList<string>), Array.Empty<Type>(), null),
        });
        // Settable is a second string list, likewise left with the nullability values
        // CreatePropertyInfo chose.
        properties[4] = JsonMetadataServices.CreatePropertyInfo<IList<string>>(options, new JsonPropertyInfoValues<IList<string>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Models.PluginMount),
            Converter = null,
            Getter = static obj => ((Models.PluginMount)obj).Settable,
            Setter = static (obj, value) => ((Models.PluginMount)obj).Settable = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Settable",
            JsonPropertyName = "Settable",
            AttributeProviderFactory = static () => typeof(Models.PluginMount).GetProperty("Settable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IList<string>), Array.Empty<Type>(), null),
        });
        // Unlike Description, Destination, Name and Type, this string entry gets no nullability
        // flags afterwards, so Source keeps CreatePropertyInfo's values.
        properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Models.PluginMount),
            Converter = null,
            Getter = static obj => ((Models.PluginMount)obj).Source,
            Setter = static (obj, value) => ((Models.PluginMount)obj).Source = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Source",
            JsonPropertyName = "Source",
            AttributeProviderFactory = static () => typeof(Models.PluginMount).GetProperty("Source", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
        });
        properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Models.PluginMount),
            Converter = null,
            Getter = static obj => ((Models.PluginMount)obj).Type,
            Setter = static (obj, value) => ((Models.PluginMount)obj).Type = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Type",
            JsonPropertyName = "Type",
            AttributeProviderFactory = static () => typeof(Models.PluginMount).GetProperty("Type", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
        });
        // Type closes the list and is marked non-nullable in both directions.
        properties[6].IsGetNullable = false;
        properties[6].IsSetNullable = false;
        // The array order, Description through Type, is the same order PluginMountSerializeHandler
        // writes members in.
        return properties;
    }

    /// <summary>
    /// Writes a PluginMount as a JSON object without consulting the property metadata above, so
    /// IgnoreCondition and the nullability flags play no part here. All seven members are written
    /// on each call, in a fixed order.
    /// </summary>
    private void PluginMountSerializeHandler(Utf8JsonWriter writer, Models.PluginMount? value)
    {
        // A null model becomes the JSON null literal rather than an empty object, and the early
        // return keeps the writer from opening an object.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(PropName_Description, value.Description!);
        writer.WriteString(PropName_Destination, value.Destination!);
        writer.WriteString(PropName_Name, value.Name!);
        // List members take two calls: the name is written first and IListStringSerializeHandler
        // then writes the value. Reversing them would put a value with no name inside the object.
        writer.WritePropertyName(PropName_Options);
        IListStringSerializeHandler(writer, value.Options!);
        writer.WritePropertyName(PropName_Settable);
        IListStringSerializeHandler(writer, value.Settable!);
        writer.WriteString(PropName_Source, value.Source!);
        writer.WriteString(PropName_Type, value.Type!);
        // Closes the object opened by WriteStartObject; the pair must match for the writer to hold
        // one complete JSON value.
        writer.WriteEndObject();
    }

    /// <summary>Defines the source generated JSON serialization contract metadata for a given type.</summary>
    public JsonTypeInfo<Models.PluginNetworkConfig> PluginNetworkConfig => _PluginNetworkConfig ??= (JsonTypeInfo<Models.PluginNetworkConfig>)Options.GetTypeInfo(typeof(Models.PluginNetworkConfig));

    /// <summary>
    /// Produces the contract for PluginNetworkConfig. When TryGetTypeInfoForRuntimeCustomConverter
    /// returns false, object metadata is assembled here; either way the result is tied to this
    /// context before it is returned.
    /// </summary>
    private JsonTypeInfo<Models.PluginNetworkConfig> Create_PluginNetworkConfig(JsonSerializerOptions options)
    {
        // When this returns true, the out value is used unchanged; otherwise the block below
        // overwrites it.
        if (!TryGetTypeInfoForRuntimeCustomConverter<Models.PluginNetworkConfig>(options, out JsonTypeInfo<Models.PluginNetworkConfig> jsonTypeInfo))
        {
            // ObjectCreator calls the parameterless constructor, so deserialization builds an
            // empty instance and then fills it through the property setters. The initializer
            // lambda captures options, so PluginNetworkConfigPropInit runs only when the library
            // asks for the property list.
            JsonObjectInfoValues<Models.PluginNetworkConfig> objectInfo = new JsonObjectInfoValues<Models.PluginNetworkConfig>
            {
                ObjectCreator = static () => new Models.PluginNetworkConfig(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = (_) => PluginNetworkConfigPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(Models.PluginNetworkConfig).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null),
                SerializeHandler = PluginNetworkConfigSerializeHandler
            };

            // Combines the creator, the deferred property list and the direct writer into one type
            // info for PluginNetworkConfig.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Models.PluginNetworkConfig>(options, objectInfo);
            // A null NumberHandling adds no type-level override, so number handling comes from the
            // options.
            jsonTypeInfo.NumberHandling = null;
        }

        // Assigned in both branches, so a type info from the custom-converter path also reports
        // this context as its resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Returns a one-entry list: Type, a non-nullable string accessed through casts to
    /// PluginNetworkConfig.
    /// </summary>
    private static JsonPropertyInfo[] PluginNetworkConfigPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[1];
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Models.PluginNetworkConfig),
            Converter = null,
            Getter = static obj => ((Models.PluginNetworkConfig)obj).Type,
            Setter = static (obj, value) => ((Models.PluginNetworkConfig)obj).Type = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Type",
            JsonPropertyName = "Type",
            AttributeProviderFactory = static () => typeof(Models.PluginNetworkConfig).GetProperty("Type", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
        });
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;
        return properties;
    }

    /// <summary>
    /// Writes an object holding only the Type member, or JSON null when the model itself is null.
    /// </summary>
    private void PluginNetworkConfigSerializeHandler(Utf8JsonWriter writer, Models.PluginNetworkConfig? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(PropName_Type, value.Type!);
        writer.WriteEndObject();
    }

    /// <summary>Defines the source generated JSON serialization contract metadata for a given type.</summary>
    public JsonTypeInfo<Models.PluginPrivilege> PluginPrivilege => _PluginPrivilege ??= (JsonTypeInfo<Models.PluginPrivilege>)Options.GetTypeInfo(typeof(Models.PluginPrivilege));

    /// <summary>
    /// Built the same way as Create_PluginNetworkConfig, but wired to the PluginPrivilege property
    /// list and writer.
    /// </summary>
    private JsonTypeInfo<Models.PluginPrivilege> Create_PluginPrivilege(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Models.PluginPrivilege>(options, out JsonTypeInfo<Models.PluginPrivilege> jsonTypeInfo))
        {
            JsonObjectInfoValues<Models.PluginPrivilege> objectInfo = new JsonObjectInfoValues<Models.PluginPrivilege>
            {
                ObjectCreator = static () => new Models.PluginPrivilege(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = (_) => PluginPrivilegePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(Models.PluginPrivilege).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null),
                SerializeHandler = PluginPrivilegeSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Models.PluginPrivilege>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Three members: Name and Description are strings marked non-nullable. Value is a string list
    /// whose nullability flags stay as CreatePropertyInfo set them.
    /// </summary>
    private static JsonPropertyInfo[] PluginPrivilegePropInit(JsonSerializerOptions options)
    {
        // Sized for exactly the three entries assigned below.
        var properties = new JsonPropertyInfo[3];
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Models.PluginPrivilege),
            Converter = null,
            Getter = static obj => ((Models.PluginPrivilege)obj).Name,
            Setter = static (obj, value) => ((Models.PluginPrivilege)obj).Name = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Name",
            JsonPropertyName = "Name",
            AttributeProviderFactory = static () => typeof(Models.PluginPrivilege).GetProperty("Name", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
        });
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Models.PluginPrivilege),
            Converter = null,
            Getter = static obj => ((Models.PluginPrivilege)obj).Description,
            Setter = static (obj, value) => ((Models.PluginPrivilege)obj).Description = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Description",
            JsonPropertyName = "Description",
            AttributeProviderFactory = static () => typeof(Models.PluginPrivilege).GetProperty("Description", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
        });
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;
        // Value is declared as IList<string>, so the attribute lookup passes that exact type.
        // Changing the model's declared type to another collection makes the lookup return null.
        properties[2] = JsonMetadataServices.CreatePropertyInfo<IList<string>>(options, new JsonPropertyInfoValues<IList<string>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Models.PluginPrivilege),
            Converter = null,
            Getter = static obj => ((Models.PluginPrivilege)obj).Value,
            Setter = static (obj, value) => ((Models.PluginPrivilege)obj).Value = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Value",
            JsonPropertyName = "Value",
            AttributeProviderFactory = static () => typeof(Models.PluginPrivilege).GetProperty("Value", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IList<string>), Array.Empty<Type>(), null),
        });
        return properties;
    }

    /// <summary>
    /// Writes Name, Description and Value in the same order as the property array, or JSON null for
    /// a null model.
    /// </summary>
    private void PluginPrivilegeSerializeHandler(Utf8JsonWriter writer, Models.PluginPrivilege? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(PropName_Name, value.Name!);
        writer.WriteString(PropName_Description, value.Description!);
        // The Value name must precede the list written by IListStringSerializeHandler, as with the
        // PluginMount lists.
        writer.WritePropertyName(PropName_Value);
        IListStringSerializeHandler(writer, value.Value!);
        writer.WriteEndObject();
    }

    /// <summary>Defines the source generated JSON serialization contract metadata for a given type.</summary>
    public JsonTypeInfo<Models.PluginPrivilege[]> PluginPrivilegeArray => _PluginPrivilegeArray ??= (JsonTypeInfo<Models.PluginPrivilege[]>)Options.GetTypeInfo(typeof(Models.PluginPrivilege[]));
}
#pragma warning restore 0612, 0618
