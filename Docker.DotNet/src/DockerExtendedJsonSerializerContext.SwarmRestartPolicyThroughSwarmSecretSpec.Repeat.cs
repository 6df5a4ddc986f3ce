/*
 * Supplies System.Text.Json metadata and direct writers for three Docker swarm model types: a
 * restart policy, a runtime spec and a secret spec. For the runtime and secret specs, a public
 * property fetches the JsonTypeInfo from Options once and caches it in a field. The Create_
 * methods either take a type info built around a runtime custom converter or assemble object
 * metadata from a parameterless-constructor factory, a deferred property initializer and a
 * serialize handler. Each property initializer describes every member with a getter, a setter, a
 * CLR name and a JSON name for metadata-based reading and writing. The serialize handlers write
 * each object in one pass and hand nested values to other handlers in this partial class or to
 * JsonSerializer with a nullable type info.
 */
using System;
using System.Net.Http;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json;
using Docker.DotNet.Models;
using DockerConfig;
using System.Threading.Channels;
using System.Reflection;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext
    {

        #region SwarmRestartPolicy

        /// <summary>
        /// Writes a SwarmRestartPolicy without any metadata lookup. Its four members always appear
        /// in the order Condition, Delay, MaxAttempts, Window, and each is written even when it
        /// holds null.
        /// </summary>
        private void SwarmRestartPolicySerializeHandler(Utf8JsonWriter writer, SwarmRestartPolicy? value)
        {
            // A null policy becomes the JSON literal null rather than an empty object. A caller
            // that has already written a property name still gets exactly one value after it.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Utf8JsonWriter.WriteString writes JSON null for a null string, so the Condition key
            // is present whether or not a condition is set.
            writer.WriteString(PropName_Condition, value.Condition);
            writer.WritePropertyName(PropName_Delay);
            // Nullable values go through JsonSerializer with this context's nullable type info, so
            // any converter the options register for TimeSpan? decides the format. A null Delay is
            // written as null.
            JsonSerializer.Serialize(writer, value.Delay, NullableTimeSpan);
            writer.WritePropertyName(PropName_MaxAttempts);
            // For example, MaxAttempts = 3 is written as the number 3, and an unset MaxAttempts as
            // null.
            JsonSerializer.Serialize(writer, value.MaxAttempts, NullableUInt64);
            writer.WritePropertyName(PropName_Window);
            JsonSerializer.Serialize(writer, value.Window, NullableTimeSpan);

            writer.WriteEndObject();
        }

        #endregion

        #region SwarmRuntimeSpec

        public JsonTypeInfo<SwarmRuntimeSpec> SwarmRuntimeSpec
        {
            // The first access asks Options for the type info and casts it to the generic form.
            // Later accesses return the cached field without another lookup.
            get => _SwarmRuntimeSpec ??= (JsonTypeInfo<SwarmRuntimeSpec>)Options.GetTypeInfo(typeof(SwarmRuntimeSpec));
        }

        /// <summary>
        /// Builds the type info for SwarmRuntimeSpec. When TryGetTypeInfoForRuntimeCustomConverter
        /// yields one, that converter-based info is used unchanged; otherwise object metadata is
        /// assembled here.
        /// </summary>
        private JsonTypeInfo<SwarmRuntimeSpec> Create_SwarmRuntimeSpec(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<SwarmRuntimeSpec>(options, out JsonTypeInfo<SwarmRuntimeSpec> jsonTypeInfo))
            {
                // New instances come from the parameterless constructor, and no parameterized
                // constructor is described. Deserialization therefore fills members through their
                // setters after construction. The property list is built by a callback that
                // ignores its argument and uses the captured options.
                JsonObjectInfoValues<SwarmRuntimeSpec> objectInfo = new JsonObjectInfoValues<SwarmRuntimeSpec>
                {
                    ObjectCreator = static () => new SwarmRuntimeSpec(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SwarmRuntimeSpecPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(SwarmRuntimeSpec).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null),
                    SerializeHandler = SwarmRuntimeSpecSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions()
                };

                // CreateObjectInfo combines the factory, the property callback and the serialize
                // handler into one JsonTypeInfo tied to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SwarmRuntimeSpec>(options, objectInfo);
                // A null NumberHandling adds no per-type number rule, so the options' own setting
                // applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Both branches, including the converter-based one, record this context as the
            // resolver that produced the info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns one JsonPropertyInfo per member, in the order Name, Remote, Privileges,
        /// Disabled, Env. The array length must equal the number of blocks that fill it; otherwise
        /// a slot stays null or an index runs out of range.
        /// </summary>
        private static JsonPropertyInfo[] SwarmRuntimeSpecPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[5];

            {
                // Each block pairs a CLR name with a JSON name, here "Name" with "name". Static
                // lambdas cast the boxed object to SwarmRuntimeSpec to get or set the member. The
                // JSON name is the key that metadata-based reading matches and metadata-based
                // writing emits.
                var info = new JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmRuntimeSpec),
                    Converter = null,
                    Getter = static obj => ((SwarmRuntimeSpec)obj).Name,
                    Setter = static (obj, value) => ((SwarmRuntimeSpec)obj).Name = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Name",
                    JsonPropertyName = "name",
                    AttributeProviderFactory = static () => typeof(SwarmRuntimeSpec).GetProperty("Name", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
                };

                // Converter is null, so CreatePropertyInfo resolves the converter for string from
                // the options.
                properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info);
            }

            {
                var info = new JsonPropertyInfoValues<string?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmRuntimeSpec),
                    Converter = null,
                    Getter = static obj => ((SwarmRuntimeSpec)obj).Remote,
                    Setter = static (obj, value) => ((SwarmRuntimeSpec)obj).Remote = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Remote",
                    JsonPropertyName = "remote",
                    AttributeProviderFactory = static () => typeof(SwarmRuntimeSpec).GetProperty("Remote", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
                };

                properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info);
            }

            {
                // Privileges has no converter of its own, so the list converter and the
                // RuntimePrivilege element converter both come from the options.
                var info = new JsonPropertyInfoValues<IList<RuntimePrivilege>?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmRuntimeSpec),
                    Converter = null,
                    Getter = static obj => ((SwarmRuntimeSpec)obj).Privileges,
                    Setter = static (obj, value) => ((SwarmRuntimeSpec)obj).Privileges = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Privileges",
                    JsonPropertyName = "privileges",
                    AttributeProviderFactory = static () => typeof(SwarmRuntimeSpec).GetProperty("Privileges", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IList<RuntimePrivilege>), Type.EmptyTypes, null),
                };

                properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info);
            }

            {
                // Disabled is bool?, so its setter needs no null-forgiving operator, and a JSON
                // null sets it back to null.
                var info = new JsonPropertyInfoValues<bool?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmRuntimeSpec),
                    Converter = null,
                    Getter = static obj => ((SwarmRuntimeSpec)obj).Disabled,
                    Setter = static (obj, value) => ((SwarmRuntimeSpec)obj).Disabled = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Disabled",
                    JsonPropertyName = "disabled",
                    AttributeProviderFactory = static () => typeof(SwarmRuntimeSpec).GetProperty("Disabled", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool?), Type.EmptyTypes, null),
                };

                properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info);
            }

            {
                // Env is a list of strings stored under the JSON key "env".
                var info = new JsonPropertyInfoValues<IList<string>?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmRuntimeSpec),
                    Converter = null,
                    Getter = static obj => ((SwarmRuntimeSpec)obj).Env,
                    Setter = static (obj, value) => ((SwarmRuntimeSpec)obj).Env = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Env",
                    JsonPropertyName = "env",
                    AttributeProviderFactory = static () => typeof(SwarmRuntimeSpec).GetProperty("Env", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IList<string>), Type.EmptyTypes, null),
                };

                properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info);
            }

            // All five slots are filled by this point.
            return properties;
        }

        /// <summary>
        /// Writes SwarmRuntimeSpec with the lowercase PropName_ fields, which match the JSON names
        /// declared in SwarmRuntimeSpecPropInit.
        /// </summary>
        private void SwarmRuntimeSpecSerializeHandler(Utf8JsonWriter writer, SwarmRuntimeSpec? value)
        {
            // A null spec is written as the JSON literal null, the same rule the restart policy
            // handler follows.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Null Name or Remote strings are written as JSON null, so both keys always appear.
            writer.WriteString(PropName_name, value.Name);
            writer.WriteString(PropName_remote, value.Remote);
            writer.WritePropertyName(PropName_privileges);
            // The lists go through the shared IList handlers in this partial class. Each call must
            // write exactly one JSON value, so the property name written just before it is always
            // followed by a value.
            IListRuntimePrivilegeSerializeHandler(writer, value.Privileges);
            writer.WritePropertyName(PropName_disabled);
            // Disabled uses the nullable Boolean type info, so an unset value is written as null
            // and a set one as true or false.
            JsonSerializer.Serialize(writer, value.Disabled, NullableBoolean);
            writer.WritePropertyName(PropName_env);
            IListStringSerializeHandler(writer, value.Env);

            writer.WriteEndObject();
        }

        #endregion

        #region SwarmSecretSpec 

        public JsonTypeInfo<SwarmSecretSpec> SwarmSecretSpec
        {
            // Caches the SwarmSecretSpec type info in the same way as the runtime spec property.
            get => _SwarmSecretSpec ??= (JsonTypeInfo<SwarmSecretSpec>)Options.GetTypeInfo(typeof(SwarmSecretSpec));
        }

        /// <summary>
        /// Follows the same steps as Create_SwarmRuntimeSpec for SwarmSecretSpec: a runtime custom
        /// converter wins, and otherwise parameterless construction, deferred property metadata and
        /// the direct serialize handler are combined.
        /// </summary>
        private JsonTypeInfo<SwarmSecretSpec> Create_SwarmSecretSpec(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<SwarmSecretSpec>(options, out JsonTypeInfo<SwarmSecretSpec> jsonTypeInfo))
            {
                JsonObjectInfoValues<SwarmSecretSpec> objectInfo = new JsonObjectInfoValues<SwarmSecretSpec>
                {
                    ObjectCreator = static () => new SwarmSecretSpec(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SwarmSecretSpecPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(SwarmSecretSpec).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null),
                    SerializeHandler = SwarmSecretSpecSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions()
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SwarmSecretSpec>(options, objectInfo);
                // As with the runtime spec, null NumberHandling defers to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // The origin is set after both branches, so converter-based info is also attributed to
            // this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes five members in the order Name, Labels, Data, Driver, Templating. Here the
        /// JSON names keep the CLR casing, unlike the lowercase keys of SwarmRuntimeSpec.
        /// </summary>
        private static JsonPropertyInfo[] SwarmSecretSpecPropInit(JsonSerializerOptions options)
        {
            // The length 5 must match the five blocks below.
            var properties = new JsonPropertyInfo[5];

            {
                // Name is declared as non-nullable string, and the setter uses the null-forgiving
                // operator, so a JSON null is still stored.
                var info = new JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmSecretSpec),
                    Converter = null,
                    Getter = static obj => ((SwarmSecretSpec)obj).Name,
                    Setter = static (obj, value) => ((SwarmSecretSpec)obj).Name = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Name",
                    JsonPropertyName = "Name",
                    AttributeProviderFactory = static () => typeof(SwarmSecretSpec).GetProperty("Name", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null),
                };

                properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info);
            }

            {
                // Labels is a string-to-string dictionary whose converter is taken from the
                // options.
                var info = new JsonPropertyInfoValues<IDictionary<string, string>>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmSecretSpec),
                    Converter = null,
                    Getter = static obj => ((SwarmSecretSpec)obj).Labels,
                    Setter = static (obj, value) => ((SwarmSecretSpec)obj).Labels = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Labels",
                    JsonPropertyName = "Labels",
                    AttributeProviderFactory = static () => typeof(SwarmSecretSpec).GetProperty("Labels", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IDictionary<string, string>), Type.EmptyTypes, null),
                };

                properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info);
            }

            {
                // Data is a byte array. With the default converter, System.Text.Json reads it from
                // a Base64 string.
                var info = new JsonPropertyInfoValues<byte[]?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmSecretSpec),
                    Converter = null,
                    Getter = static obj => ((SwarmSecretSpec)obj).Data,
                    Setter = static (obj, value) => ((SwarmSecretSpec)obj).Data = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Data",
                    JsonPropertyName = "Data",
                    AttributeProviderFactory = static () => typeof(SwarmSecretSpec).GetProperty("Data", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(byte[]), Type.EmptyTypes, null),
                };

                properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info);
            }

            {
                // Driver and Templating are both described as SwarmDriver, so they share the
                // element type and later the same write handler.
                var info = new JsonPropertyInfoValues<SwarmDriver?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmSecretSpec),
                    Converter = null,
                    Getter = static obj => ((SwarmSecretSpec)obj).Driver,
                    Setter = static (obj, value) => ((SwarmSecretSpec)obj).Driver = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Driver",
                    JsonPropertyName = "Driver",
                    AttributeProviderFactory = static () => typeof(SwarmSecretSpec).GetProperty("Driver", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(SwarmDriver), Type.EmptyTypes, null),
                };

                properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info);
            }

            {
                var info = new JsonPropertyInfoValues<SwarmDriver?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(SwarmSecretSpec),
                    Converter = null,
                    Getter = static obj => ((SwarmSecretSpec)obj).Templating,
                    Setter = static (obj, value) => ((SwarmSecretSpec)obj).Templating = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Templating",
                    JsonPropertyName = "Templating",
                    AttributeProviderFactory = static () => typeof(SwarmSecretSpec).GetProperty("Templating", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(SwarmDriver), Type.EmptyTypes, null),
                };

                properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info);
            }

            // The array is returned in declaration order, which is the order metadata-based
            // writing emits the members.
            return properties;
        }

        /// <summary>
        /// Writes SwarmSecretSpec with its PascalCase PropName_ fields, in the same member order as
        /// SwarmSecretSpecPropInit.
        /// </summary>
        private void SwarmSecretSpecSerializeHandler(Utf8JsonWriter writer, SwarmSecretSpec? value)
        {
            // A null spec becomes the JSON literal null before any object is opened, so no
            // unmatched WriteStartObject is left behind.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // A null Name is written as JSON null.
            writer.WriteString(PropName_Name, value.Name);
            writer.WritePropertyName(PropName_Labels);
            // The dictionary handler must write one value, an object or null, after the Labels
            // key.
            IDictionaryStringStringSerializeHandler(writer, value.Labels);
            writer.WritePropertyName(PropName_Data);
            // Data is written by WriteByteArrayValue after its key. That helper must write exactly
            // one JSON value, including for a null array.
            WriteByteArrayValue(writer, value.Data);
            writer.WritePropertyName(PropName_Driver);
            // SwarmDriverSerializeHandler serves both Driver and Templating, and each call follows
            // its own property name.
            SwarmDriverSerializeHandler(writer, value.Driver);
            writer.WritePropertyName(PropName_Templating);
            SwarmDriverSerializeHandler(writer, value.Templating);

            // This closes the object opened after the null check; every path that reaches
            // WriteStartObject must end here to keep the writer's depth balanced.
            writer.WriteEndObject();
        }

        #endregion
    }
}
