/*
 * Tells System.Text.Json how to read, write and name 28 public properties of
 * Docker.DotNet.Models.ContainerSpec, so this context can serialize that model without scanning it
 * by reflection. ContainerSpecPropInit builds one JsonPropertyInfoValues<T> per property, holding
 * static getter and setter delegates, the declaring type and the JSON key. It passes each one,
 * with the caller's options, to JsonMetadataServices.CreatePropertyInfo. The array it returns is
 * positional, and a slot's position sets where that key appears in written JSON. Converter, ignore
 * condition and number handling are null in every entry, so each entry takes them from the
 * JsonSerializerOptions passed in.
 */
namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds and returns a new array on each call, from the options the context supplies, and
        /// caches nothing. The options are the only input, and they decide converters, null
        /// skipping and number parsing for all 28 entries. Being private and static, this method
        /// can be called only from code in this partial class.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ContainerSpecPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length 28 must equal the number of slots filled below, indexes 0 through 27. To
            // add a property, raise this count and assign the next index. Assigning index 28 or
            // higher without raising the count throws IndexOutOfRangeException, and a higher count
            // than slots filled leaves trailing null entries.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[28];
            // Slot 0 maps Image, a string. As with every string slot here, a C# null is written as
            // JSON null unless the options' ignore condition skips nulls, and reading a JSON null
            // sets the property back to null.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // These flags mark an ordinary public, non-virtual C# property rather than a
                // field. HasJsonInclude and IsExtensionData are false, so no attribute forces the
                // member in, and it is not a catch-all for unknown JSON keys.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Image,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Image = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Image",
                JsonPropertyName = "Image",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("Image", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // CreatePropertyInfo merges these values with the options. Because Converter is null,
            // string handling for Image comes from whatever converter the options resolve for
            // string.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Slot 1 is a string-to-string map written as a JSON object: Labels holding tier=web
            // becomes {"tier":"web"}. Because the declared type is the interface
            // IDictionary<string, string>, reading builds a Dictionary<string, string> and hands
            // it to the setter.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IDictionary<string, string>>
            {
                // The getter and setter are static lambdas that cast the boxed object to
                // ContainerSpec. They capture nothing, so one delegate pair serves every instance.
                // The serializer passes them only ContainerSpec objects, and any other object
                // would raise InvalidCastException.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Labels,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Labels = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Labels",
                JsonPropertyName = "Labels",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("Labels", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IDictionary<string, string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Because JsonPropertyName is supplied, System.Text.Json uses it as the key as written
            // and does not run it through options.PropertyNamingPolicy. Under a camelCase policy
            // this key stays "Labels" and does not become "labels".
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Slot 2 is a list of strings written as a JSON array, for example ["sh","-c","echo
            // hi"]. Reading builds a List<string> behind the IList<string> type, and element order
            // is kept in both directions.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>>
            {
                // A null Converter means no per-property override; the converter the options
                // resolve for IList<string> is used. Changing that converter on the options
                // therefore affects Command, Args, Env, Groups, Hosts, CapabilityAdd and
                // CapabilityDrop together.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Command,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Command = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Command",
                JsonPropertyName = "Command",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("Command", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Command and Args are separate keys in separate slots. Swapping slots 2 and 3 would
            // swap their order in written JSON but not their values, because each getter reads its
            // own property.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            // Slot 3, Args, has the same shape as Command: an IList<string> read and written as a
            // JSON array of strings.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>>
            {
                // With IgnoreCondition null, the options' DefaultIgnoreCondition decides whether a
                // null Args is skipped. Under WhenWritingNull the key is left out; otherwise it is
                // written as "Args":null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Args,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Args = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Args",
                JsonPropertyName = "Args",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("Args", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // An empty Args list is written as [], which is a different payload from null or from
            // leaving the key out.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            // Slot 4 maps Hostname, a plain string that passes through the string converter
            // unchanged.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // PropertyName is the C# member name and JsonPropertyName is the JSON key; here
                // both are Hostname. To rename only the JSON key, change JsonPropertyName.
                // PropertyName and the literal in the reflection lookup must keep naming the real
                // C# property.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Hostname,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Hostname = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Hostname",
                JsonPropertyName = "Hostname",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("Hostname", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Incoming keys are matched against "Hostname" according to
            // options.PropertyNameCaseInsensitive. With the default of false, a JSON key
            // "hostname" does not bind, is skipped by default, and the property keeps its previous
            // value.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            // Slot 5 maps Env as another IList<string>. On read, a JSON null stores null and an
            // empty array stores an empty list, so callers checking Env must handle both.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>>
            {
                // AttributeProviderFactory is a deferred lookup that runs only when attribute
                // metadata is requested. It finds Env by name among public and non-public instance
                // members, requiring type IList<string> and no index parameters. If the property
                // is renamed or retyped without updating this call, GetProperty returns null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Env,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Env = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Env",
                JsonPropertyName = "Env",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("Env", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Each CreatePropertyInfo result depends on the options object, so an array built for
            // one options instance should not be mixed into metadata for another.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            // Slot 6 maps Dir, a string property written under the key "Dir".
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // DeclaringType names ContainerSpec. It must match the type used in the Getter and
                // Setter casts and in the reflection lookup, or the entry would describe one type
                // while accessing another.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Dir,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Dir = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Dir",
                JsonPropertyName = "Dir",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("Dir", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // A JSON key absent from input leaves Dir untouched, because the setter runs only for
            // keys that are present.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
            // Slot 7 maps User, another string passed through the options' string converter.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).User,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).User = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "User",
                JsonPropertyName = "User",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("User", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Strings are escaped on write according to options.Encoder, so any special characters
            // in User come out escaped in the JSON text rather than raw.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);
            // Slot 8 maps Groups as an IList<string>. Duplicate entries in the JSON array are kept
            // as separate list elements, because a list does not merge equal values.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>>
            {
                // The setter replaces the whole Groups list with a newly built one on read; it
                // does not append to an existing list.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Groups,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Groups = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Groups",
                JsonPropertyName = "Groups",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("Groups", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // With no JsonPropertyOrder set on any slot, every slot has the same order value, so
            // written keys follow array position: Groups comes after User and before Privileges.
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);
            // Slot 9 maps Privileges, a nested model object. Its inner keys come from the
            // JsonTypeInfo the options resolve for Privileges, not from this array, so changes to
            // that type's shape are made in its own metadata.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.Privileges>
            {
                // A null Privileges is written as JSON null, or skipped under WhenWritingNull. A
                // JSON object in input creates a new Privileges instance through the setter.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Privileges,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Privileges = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Privileges",
                JsonPropertyName = "Privileges",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("Privileges", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.Privileges), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Any error while reading the nested Privileges object surfaces as a JsonException
            // from the outer deserialize call.
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);
            // Slot 10 maps Init as bool?, which has three states. JSON true and false set the
            // value, and JSON null sets null.
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>
            {
                // The bool converter accepts only JSON true or false. Input such as "Init":"true"
                // with quotes throws JsonException, because NumberHandling does not apply to
                // booleans.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Init,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Init = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Init",
                JsonPropertyName = "Init",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("Init", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Leaving Init as null is different from false: null can be omitted from output under
            // WhenWritingNull, while false is always written as false.
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info10);
            // Slot 11 maps StopSignal as a string; the value is written verbatim, with no parsing
            // or validation here.
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // The setter stores whatever string the JSON holds, including an empty string, so
                // any checks on StopSignal must happen elsewhere.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).StopSignal,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).StopSignal = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StopSignal",
                JsonPropertyName = "StopSignal",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("StopSignal", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slots 10 through 14 mix strings and nullable booleans. Each slot's generic argument
            // must match its property type exactly, or the getter and setter lambdas would not
            // compile.
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info11);
            // Slot 12 maps TTY as bool?. The JSON key is the uppercase "TTY", matched exactly
            // unless case-insensitive matching is on.
            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>
            {
                // Under PropertyNameCaseInsensitive true, a JSON key "tty" also binds to TTY.
                // Under the default, it does not bind and TTY stays as it was.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).TTY,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).TTY = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TTY",
                JsonPropertyName = "TTY",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("TTY", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Because JsonPropertyName is fixed, a naming policy on the options does not change
            // "TTY" to "tTY" or "tty" when writing.
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info12);
            // Slot 13 maps OpenStdin as bool?, with the same three-state handling as Init and TTY.
            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>
            {
                // Getter and Setter box and unbox the nullable value through object. A null
                // OpenStdin reaches the serializer as a null object, not as false.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).OpenStdin,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).OpenStdin = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OpenStdin",
                JsonPropertyName = "OpenStdin",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("OpenStdin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // A JSON number such as 1 for OpenStdin fails to read, because booleans accept only
            // the literals true and false.
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info13);
            // Slot 14 maps ReadOnly as bool?, the last of the nullable boolean slots.
            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>
            {
                // For a ReadOnly of true, the output contains "ReadOnly":true; for null it
                // contains "ReadOnly":null unless the options skip nulls.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).ReadOnly,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).ReadOnly = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReadOnly",
                JsonPropertyName = "ReadOnly",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("ReadOnly", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // ReadOnly here is a property with a public setter, so System.Text.Json can both read
            // and write it. The name is just the key and has nothing to do with C# readonly.
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info14);
            // Slot 15 maps Mounts, a list of nested Mount objects. Each element is read and
            // written through the options' metadata for Mount, and reading builds a List<Mount>.
            var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Mount>>
            {
                // A JSON null inside the Mounts array becomes a null element in the list, so code
                // iterating Mounts must tolerate null entries.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Mounts,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Mounts = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Mounts",
                JsonPropertyName = "Mounts",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("Mounts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Mount>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // For [{...},{...}], the setter receives a two-element list; an empty array [] yields
            // a list with zero elements rather than null.
            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info15);
            // Slot 16 maps StopGracePeriod as TimeSpan?. Since Converter is null, the format comes
            // from the options: the built-in TimeSpan converter writes 90 seconds as "00:01:30",
            // and a converter for this type registered on the options replaces that format.
            var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.TimeSpan?>
            {
                // With the built-in converter, reading a JSON number such as 90000000000 for
                // StopGracePeriod throws JsonException, because that converter expects a string in
                // that format.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).StopGracePeriod,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).StopGracePeriod = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StopGracePeriod",
                JsonPropertyName = "StopGracePeriod",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("StopGracePeriod", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.TimeSpan?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // A null StopGracePeriod is written as JSON null or omitted, following the same
            // DefaultIgnoreCondition rule as the other nullable slots.
            properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info16);
            // Slot 17 maps Healthcheck, a nested HealthcheckConfig object whose keys come from
            // that type's own metadata.
            var info17 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.HealthcheckConfig>
            {
                // Replacing Healthcheck on read swaps in a new HealthcheckConfig instance; fields
                // of any previous instance are not merged.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Healthcheck,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Healthcheck = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Healthcheck",
                JsonPropertyName = "Healthcheck",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("Healthcheck", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.HealthcheckConfig), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The options passed in must be able to resolve metadata for HealthcheckConfig and
            // every other nested type here. Otherwise serializing a ContainerSpec fails when it
            // reaches that property.
            properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info17);
            // Slot 18 maps Hosts as IList<string>, using the same list converter as Command, Args,
            // Env and Groups.
            var info18 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>>
            {
                // Hosts elements are written in list order, so ["a","b"] and ["b","a"] produce
                // different JSON.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Hosts,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Hosts = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Hosts",
                JsonPropertyName = "Hosts",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("Hosts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // A JSON value that is not an array, such as "Hosts":"x", throws JsonException,
            // because the list converter expects an array or null.
            properties[18] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info18);
            // Slot 19 maps DNSConfig, another nested object. Here the C# type name and the
            // property name are the same text, but only the property name forms the key.
            var info19 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.DNSConfig>
            {
                // The DNSConfig key keeps its uppercase letters on write, because JsonPropertyName
                // bypasses the naming policy.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).DNSConfig,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).DNSConfig = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DNSConfig",
                JsonPropertyName = "DNSConfig",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("DNSConfig", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.DNSConfig), global::System.Array.Empty<global::System.Type>(), null),
            };
            // A JSON object for DNSConfig with keys unknown to that type's metadata is handled by
            // the options' unmapped-member setting, which skips them by default.
            properties[19] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info19);
            // Slot 20 maps Secrets, a list of nested SecretReference objects, each handled through
            // that type's metadata.
            var info20 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SecretReference>>
            {
                // Secrets can hold zero, one or many entries; an empty array gives an empty list
                // that is written back as [].
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Secrets,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Secrets = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Secrets",
                JsonPropertyName = "Secrets",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("Secrets", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SecretReference>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Nested references in Secrets and Configs are plain objects, so the same reference
            // instance added twice to a list is written twice unless the options set
            // ReferenceHandler.
            properties[20] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info20);
            // Slot 21 maps Configs, a list of SwarmConfigReference objects. The JSON key is
            // "Configs", not the element type name.
            var info21 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>>
            {
                // Reading Configs builds a List<SwarmConfigReference>. Each element's keys come
                // from the options' metadata for that type.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Configs,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Configs = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Configs",
                JsonPropertyName = "Configs",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("Configs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slots 20 and 21 have the same list shape but different element types, so each needs
            // its own generic argument and reflection lookup type.
            properties[21] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info21);
            // Slot 22 maps Isolation as a string, stored and written exactly as received.
            var info22 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // An empty-string Isolation is still written as "Isolation":"", because ignore
                // conditions only look at nulls and defaults. A string's default is null, not "".
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Isolation,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Isolation = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Isolation",
                JsonPropertyName = "Isolation",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("Isolation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Under DefaultIgnoreCondition WhenWritingDefault, a null Isolation is skipped just as
            // it would be under WhenWritingNull, because null is a string's default.
            properties[22] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info22);
            // Slot 23 maps Sysctls, a second string-to-string map written as a JSON object, for
            // example {"net.core.somaxconn":"1024"}. Values are kept as strings, not numbers.
            var info23 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IDictionary<string, string>>
            {
                // Dictionary keys are written as given: options.PropertyNamingPolicy does not
                // touch them, and only options.DictionaryKeyPolicy can rewrite them.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Sysctls,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Sysctls = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Sysctls",
                JsonPropertyName = "Sysctls",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("Sysctls", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IDictionary<string, string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // A Sysctls value that is a JSON number rather than a string, such as {"k":1}, fails
            // to read, because the value type is string.
            properties[23] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info23);
            // Slot 24 maps CapabilityAdd as IList<string>, sharing the list converter with the
            // other string-list slots.
            var info24 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>>
            {
                // The setter stores the list exactly as read; nothing here checks CapabilityAdd
                // against CapabilityDrop for overlapping entries.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).CapabilityAdd,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).CapabilityAdd = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CapabilityAdd",
                JsonPropertyName = "CapabilityAdd",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("CapabilityAdd", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // A list and its counterpart in the next slot are independent keys, so either can be
            // null while the other holds values.
            properties[24] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info24);
            // Slot 25 maps CapabilityDrop as IList<string>, the last string-list slot.
            var info25 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>>
            {
                // Reading "CapabilityDrop":null sets null, while a missing key leaves any list
                // already on the object in place.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).CapabilityDrop,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).CapabilityDrop = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CapabilityDrop",
                JsonPropertyName = "CapabilityDrop",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("CapabilityDrop", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // With the options' WriteIndented false, CapabilityDrop is written on one line as
            // ["a","b"]; indentation affects layout only, not content.
            properties[25] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info25);
            // Slot 26 maps Ulimits, a list of nested Ulimit objects read and written through that
            // type's metadata.
            var info26 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Ulimit>>
            {
                // Each Ulimit element becomes one JSON object in the array, and the setter
                // receives a new List<Ulimit> with elements in input order.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Ulimits,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).Ulimits = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Ulimits",
                JsonPropertyName = "Ulimits",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("Ulimits", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Ulimit>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // As with Mounts, a null inside the Ulimits array is kept as a null list element.
            properties[26] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info26);
            // Slot 27 maps OomScoreAdj as long?, the only number-typed slot.
            var info27 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long?>
            {
                // With NumberHandling null, the options' NumberHandling applies. Under the default
                // Strict, 500 reads but "500" throws JsonException, while AllowReadingFromString
                // accepts both.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.ContainerSpec),
                Converter = null,
                Getter = static (obj) => ((global::Docker.DotNet.Models.ContainerSpec)obj).OomScoreAdj,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.ContainerSpec)obj).OomScoreAdj = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OomScoreAdj",
                JsonPropertyName = "OomScoreAdj",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ContainerSpec).GetProperty("OomScoreAdj", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // A value outside the long range, such as 9223372036854775808, fails to read with
            // JsonException rather than wrapping around. A fractional value such as 1.5 also
            // fails.
            properties[27] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info27);
            // All 28 slots are set by this point. Skipping an assignment above would leave a null
            // entry in the returned array.
            return properties;
        }
    }
}
