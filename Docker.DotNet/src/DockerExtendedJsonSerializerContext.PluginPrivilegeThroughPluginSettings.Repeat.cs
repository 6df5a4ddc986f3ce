/*
 * Supplies System.Text.Json contract metadata and direct JSON writers for PluginPrivilege,
 * PluginPrivilege arrays, PluginRootFS and PluginSettings, with the compiler's obsolete-member
 * warnings suppressed for the whole file. Each public property caches the type info it gets from
 * Options.GetTypeInfo in a backing field. Each Create_ method first lets
 * TryGetTypeInfoForRuntimeCustomConverter supply the info when the options carry a matching
 * converter. Otherwise it builds object or array metadata: a PropInit method describes the
 * properties, and a SerializeHandler writes the JSON. The handlers call one another and shared
 * list handlers, so nested values are written by code alone, without reflection over the models.
 */
#pragma warning disable CS0618, CS0612

using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;
using DockerConfig;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the three PluginPrivilege property descriptors in the slot order Name,
        /// Description, Value, with each slot filled once. The method is static and depends only on
        /// the options passed in, so every call returns a new array. A change to the array size
        /// must match the number of slots filled, or a null or missing slot breaks the metadata.
        /// </summary>
        private static JsonPropertyInfo[] PluginPrivilegePropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];
            // Describes Name. Getter and Setter cast the untyped object to PluginPrivilege, so
            // calling them on any other type throws InvalidCastException. The `value!` only
            // silences the nullable warning, and a null read from JSON is still assigned. A null
            // Converter means the string converter comes from the options.
            var info0 = new JsonPropertyInfoValues<global::System.String?>
            {
                // PropertyName is the CLR member name and JsonPropertyName is the key used in
                // JSON. They are identical here, so the key is "Name". The attribute factory looks
                // up the real property by name, type and empty index list whenever attributes are
                // requested.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginPrivilege),
                Converter = null,
                Getter = static obj => (((global::Docker.DotNet.Models.PluginPrivilege)obj).Name),
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginPrivilege)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "Name",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginPrivilege).GetProperty("Name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            // CreatePropertyInfo binds the descriptor to these options. The nullability flags are
            // set on the created info afterwards, not in the values object.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Marking get and set as non-nullable declares Name a non-nullable reference. With
            // RespectNullableAnnotations enabled in the options, writing a null Name or reading a
            // JSON null into it throws. Otherwise these flags have no effect.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            var info1 = new JsonPropertyInfoValues<global::System.String?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginPrivilege),
                Converter = null,
                Getter = static obj => (((global::Docker.DotNet.Models.PluginPrivilege)obj).Description),
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginPrivilege)obj).Description = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Description",
                JsonPropertyName = "Description",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginPrivilege).GetProperty("Description", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Description gets the same non-nullable get and set flags as Name.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            // Value is a list of strings. Unlike the two string slots, no nullability flags are
            // set on it afterwards, so the library defaults apply to null lists.
            var info2 = new JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginPrivilege),
                Converter = null,
                Getter = static obj => (((global::Docker.DotNet.Models.PluginPrivilege)obj).Value),
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginPrivilege)obj).Value = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Value",
                JsonPropertyName = "Value",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginPrivilege).GetProperty("Value", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IList<global::System.String>), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            return properties;
        }

        /// <summary>
        /// Writes a PluginPrivilege as one JSON object with keys in the fixed order Name,
        /// Description, Value. For example, Name "net", Description "" and Value ["host"] produce
        /// {"Name":"net","Description":"","Value":["host"]}. A null instance becomes a bare JSON
        /// null, which lets the array handler pass null elements straight through.
        /// </summary>
        private void PluginPrivilegeSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.PluginPrivilege? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // When Name is null, Utf8JsonWriter.WriteString writes the key with a JSON null value,
            // so the key never drops out.
            writer.WriteString(PropName_Name, value.Name);
            writer.WriteString(PropName_Description, value.Description);
            // Only the property name is written here. IListStringSerializeHandler must then write
            // exactly one JSON value, or the writer's object state becomes invalid and
            // WriteEndObject fails.
            writer.WritePropertyName(PropName_Value);
            IListStringSerializeHandler(writer, value.Value);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<PluginPrivilege[]> PluginPrivilegeArray => _PluginPrivilegeArray ??= (JsonTypeInfo<PluginPrivilege[]>)Options.GetTypeInfo(typeof(PluginPrivilege[]));

        /// <summary>
        /// Returns the type info for PluginPrivilege arrays. A runtime custom converter found in
        /// the options takes priority. Otherwise array metadata is built with
        /// PluginPrivilegeArraySerializeHandler as its writer.
        /// </summary>
        private JsonTypeInfo<PluginPrivilege[]> Create_PluginPrivilegeArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.PluginPrivilege[]>(options, out JsonTypeInfo<PluginPrivilege[]> jsonTypeInfo))
            {
                // ObjectCreator stays null because the library's array converter allocates the
                // array while reading, so no parameterless factory exists or is needed.
                var info = new JsonCollectionInfoValues<global::Docker.DotNet.Models.PluginPrivilege[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = PluginPrivilegeArraySerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // CreateArrayInfo receives the element type, PluginPrivilege, as its type
                // argument. Element handling on read therefore goes through the PluginPrivilege
                // metadata resolved from the same options.
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Docker.DotNet.Models.PluginPrivilege>(options, info);
                jsonTypeInfo.NumberHandling = null;
            }

            // This runs on both branches, so the info built by a custom converter is also tagged
            // with this context as its originating resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes an array as a JSON array by handing each element in index order to
        /// PluginPrivilegeSerializeHandler. A null array becomes JSON null, an empty array becomes
        /// [], and a null element becomes null at its position, for example [null,{...}].
        /// </summary>
        private void PluginPrivilegeArraySerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.PluginPrivilege[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                PluginPrivilegeSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<PluginRootFS> PluginRootFS => _PluginRootFS ??= (JsonTypeInfo<PluginRootFS>)Options.GetTypeInfo(typeof(PluginRootFS));

        /// <summary>
        /// Returns the type info for PluginRootFS, preferring a runtime custom converter from the
        /// options. Otherwise it builds object metadata with a parameterless creator and
        /// PluginRootFSPropInit for the properties.
        /// </summary>
        private JsonTypeInfo<PluginRootFS> Create_PluginRootFS(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.PluginRootFS>(options, out JsonTypeInfo<PluginRootFS> jsonTypeInfo))
            {
                var info = new JsonObjectInfoValues<global::Docker.DotNet.Models.PluginRootFS>
                {
                    // The creator uses the parameterless constructor, and properties are then
                    // filled through the setters from PluginRootFSPropInit. The initializer lambda
                    // ignores its argument and captures the options, so the property array is
                    // built only when the library first needs it.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.PluginRootFS(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PluginRootFSPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginRootFS).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = PluginRootFSSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.PluginRootFS>(options, info);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds the two PluginRootFS descriptors, DiffIds then Type. Their JSON keys differ from
        /// the CLR names: DiffIds maps to "diff_ids" and Type maps to "type". Reading matches those
        /// keys, subject to the case rules in the options. Neither slot gets nullability flags
        /// after creation.
        /// </summary>
        private static JsonPropertyInfo[] PluginRootFSPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];
            // DiffIds is a list of strings, so its converter is the string-list converter resolved
            // from the options.
            var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginRootFS),
                Converter = null,
                Getter = static obj => (((global::Docker.DotNet.Models.PluginRootFS)obj).DiffIds),
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginRootFS)obj).DiffIds = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DiffIds",
                JsonPropertyName = "diff_ids",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginRootFS).GetProperty("DiffIds", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IList<global::System.String>), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<global::System.String?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginRootFS),
                Converter = null,
                Getter = static obj => (((global::Docker.DotNet.Models.PluginRootFS)obj).Type),
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginRootFS)obj).Type = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Type",
                JsonPropertyName = "type",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginRootFS).GetProperty("Type", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            return properties;
        }

        /// <summary>
        /// Writes PluginRootFS with the same snake-case keys that PluginRootFSPropInit declares, so
        /// written JSON can be read back by the metadata path. For example, DiffIds ["a","b"] with
        /// Type "layers" produce {"diff_ids":["a","b"],"type":"layers"}. A null instance becomes
        /// JSON null.
        /// </summary>
        private void PluginRootFSSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.PluginRootFS? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The key comes from PropName_diff_ids, not from the CLR name. Renaming the key in one
            // place only would make reading and writing disagree.
            writer.WritePropertyName(PropName_diff_ids);
            IListStringSerializeHandler(writer, value.DiffIds);
            writer.WriteString(PropName_type, value.Type);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<PluginSettings> PluginSettings => _PluginSettings ??= (JsonTypeInfo<PluginSettings>)Options.GetTypeInfo(typeof(PluginSettings));

        /// <summary>
        /// Returns the type info for PluginSettings with the same precedence as the other Create_
        /// methods: a runtime custom converter from the options wins, and otherwise object metadata
        /// is built here.
        /// </summary>
        private JsonTypeInfo<PluginSettings> Create_PluginSettings(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.PluginSettings>(options, out JsonTypeInfo<PluginSettings> jsonTypeInfo))
            {
                var info = new JsonObjectInfoValues<global::Docker.DotNet.Models.PluginSettings>
                {
                    // PluginSettings is created with its parameterless constructor, and its four
                    // list properties are filled afterwards through the setters in
                    // PluginSettingsPropInit.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.PluginSettings(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PluginSettingsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginSettings).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = PluginSettingsSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.PluginSettings>(options, info);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds the four PluginSettings descriptors in the order Args, Devices, Env, Mounts. The
        /// declared size of four must equal the number of filled slots.
        /// </summary>
        private static JsonPropertyInfo[] PluginSettingsPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[4];
            // Args is a list of strings. Its JSON key matches the CLR name exactly.
            var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginSettings),
                Converter = null,
                Getter = static obj => (((global::Docker.DotNet.Models.PluginSettings)obj).Args),
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginSettings)obj).Args = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Args",
                JsonPropertyName = "Args",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginSettings).GetProperty("Args", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IList<global::System.String>), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Devices holds PluginDevice elements. Its converter is not fixed here, so the element
            // contract is looked up from the same options.
            var info1 = new JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginDevice>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginSettings),
                Converter = null,
                Getter = static obj => (((global::Docker.DotNet.Models.PluginSettings)obj).Devices),
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginSettings)obj).Devices = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Devices",
                JsonPropertyName = "Devices",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginSettings).GetProperty("Devices", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginDevice>), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Env is a list of strings with the same shape and handling as Args.
            var info2 = new JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginSettings),
                Converter = null,
                Getter = static obj => (((global::Docker.DotNet.Models.PluginSettings)obj).Env),
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginSettings)obj).Env = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Env",
                JsonPropertyName = "Env",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginSettings).GetProperty("Env", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IList<global::System.String>), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            // Mounts holds PluginMount elements. As with Devices, the element contract comes from
            // the options.
            var info3 = new JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginMount>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginSettings),
                Converter = null,
                Getter = static obj => (((global::Docker.DotNet.Models.PluginSettings)obj).Mounts),
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginSettings)obj).Mounts = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Mounts",
                JsonPropertyName = "Mounts",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.PluginSettings).GetProperty("Mounts", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginMount>), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            return properties;
        }

        /// <summary>
        /// Writes PluginSettings as an object whose four keys always appear, in the same order as
        /// PluginSettingsPropInit. Each key is followed by a delegated list handler, and that
        /// handler also decides what a null list produces. A null PluginSettings becomes JSON null.
        /// </summary>
        private void PluginSettingsSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.PluginSettings? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Each list value is written by a WritePropertyName plus handler pair. Reordering the
            // pairs changes key order in the output, and splitting a pair leaves a name with no
            // value.
            writer.WritePropertyName(PropName_Args);
            IListStringSerializeHandler(writer, value.Args);
            writer.WritePropertyName(PropName_Devices);
            // Device elements are written by IListPluginDeviceSerializeHandler, so their JSON
            // shape is decided by that handler rather than here.
            IListPluginDeviceSerializeHandler(writer, value.Devices);
            writer.WritePropertyName(PropName_Env);
            IListStringSerializeHandler(writer, value.Env);
            writer.WritePropertyName(PropName_Mounts);
            // Mount elements are likewise delegated to IListPluginMountSerializeHandler before the
            // object is closed.
            IListPluginMountSerializeHandler(writer, value.Mounts);
            writer.WriteEndObject();
        }
    }
}
#pragma warning restore CS0618, CS0612
