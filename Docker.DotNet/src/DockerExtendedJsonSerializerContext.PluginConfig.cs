/*
 * Describes to System.Text.Json how each of the fifteen public properties of PluginConfig is read
 * from and written to JSON, for the DockerExtendedJsonSerializerContext resolver.
 * PluginConfigPropInit receives the serializer options and fills one JsonPropertyInfoValues record
 * per property. Each record holds static getter and setter delegates, a JSON name and a deferred
 * reflection lookup. Each record is then turned into a JsonPropertyInfo bound to those options.
 * Eight of the entries then have both nullability flags cleared, so null can be rejected for them.
 * The method returns the finished array for the caller to attach to PluginConfig's type metadata.
 */
using System;

namespace Docker.DotNet
{
    sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds a new array on every call and caches nothing here, so each options instance gets
        /// its own property objects. Slot order follows the order of the records below, so slot 0
        /// is Args and slot 14 is Rootfs.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PluginConfigPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length of 15 matches the slots 0 through 14 written below, each exactly once.
            // Adding or removing a PluginConfig property means changing this length and
            // renumbering the slots that follow.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[15];

            // The generic argument is the property's CLR type, which is what the options use to
            // find a converter. With Converter left null, the converter for PluginArgs comes from
            // the options. The null IgnoreCondition and NumberHandling mean those settings are
            // inherited from the options rather than overridden for this property.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.PluginArgs>
            {
                // The flags describe a public, non-virtual instance property. The getter and
                // setter are static lambdas that cast the untyped instance to PluginConfig, so
                // handing them any other object throws InvalidCastException. The value! only
                // silences a compiler nullability warning and assigns null unchanged. The
                // attribute factory runs only when attributes are asked for. It looks up the
                // property by name, including non-public members, with an exact return type and no
                // index parameters.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginConfig)obj).Args,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginConfig)obj).Args = value!,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Args",
                JsonPropertyName = "Args",
                AttributeProviderFactory =  () => typeof(global::Docker.DotNet.Models.PluginConfig).GetProperty("Args", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Docker.DotNet.Models.PluginArgs), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Combines the record with the options, which supply the converter and any settings
            // the record leaves null.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.PluginArgs>(
                options, info0);
            // Marks Args as non-nullable when read. When the options have
            // RespectNullableAnnotations enabled, serializing a PluginConfig whose Args is null
            // throws JsonException instead of writing null.
            properties[0].IsGetNullable = false;
            // The matching flag for writes: with RespectNullableAnnotations enabled, a JSON null
            // for Args makes deserialization throw. With that option off, neither flag is enforced
            // and null passes through.
            properties[0].IsSetNullable = false;

            // The record's type argument is annotated string?, yet both flags are cleared after
            // creation. Null checks follow those flags, not the annotation on the generic
            // argument.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                // The JSON name equals the CLR name, so a payload key "Description" maps here.
                // Whether "description" also matches depends on the options' case-insensitivity
                // setting.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginConfig)obj).Description,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginConfig)obj).Description = value!,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Description",
                JsonPropertyName = "Description",
                AttributeProviderFactory =  () => typeof(global::Docker.DotNet.Models.PluginConfig).GetProperty("Description", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Built from the same options as every other slot, so converters and defaults stay
            // consistent across the array.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options, info1);
            // Rejects a null Description on output when nullable annotations are respected.
            properties[1].IsGetNullable = false;
            // Rejects a JSON null for Description on input under the same option.
            properties[1].IsSetNullable = false;

            // Documentation follows the same string pattern as Description, including the cleared
            // nullability flags below.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginConfig)obj).Documentation,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginConfig)obj).Documentation = value!,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Documentation",
                JsonPropertyName = "Documentation",
                AttributeProviderFactory =  () => typeof(global::Docker.DotNet.Models.PluginConfig).GetProperty("Documentation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 2 holds Documentation.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options, info2);
            // Null Documentation fails serialization only when RespectNullableAnnotations is on.
            properties[2].IsGetNullable = false;
            // A JSON null for Documentation fails deserialization only under that same option.
            properties[2].IsSetNullable = false;

            // Unlike the string slots, Entrypoint keeps the library's default nullability for a
            // reference type because no flags are cleared. A JSON null therefore sets it to null,
            // and a null list is written as JSON null unless the options' ignore condition skips
            // it.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>?>
            {
                // With no converter given, the options supply the collection converter for
                // IList<string>. When reading into this interface type, System.Text.Json creates a
                // List<string>.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginConfig)obj).Entrypoint,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginConfig)obj).Entrypoint = value!,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Entrypoint",
                JsonPropertyName = "Entrypoint",
                AttributeProviderFactory =  () => typeof(global::Docker.DotNet.Models.PluginConfig).GetProperty("Entrypoint", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IList<string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // No nullability flags are changed after this call, so slot 3 accepts null in both
            // directions.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<string>?>(
                options, info3);

            // Env mirrors Entrypoint, but each array element is deserialized as a PluginEnv object
            // by that type's own converter.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginEnv>?>
            {
                // The getter and setter operate on the whole list reference, never on individual
                // elements.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginConfig)obj).Env,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginConfig)obj).Env = value!,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Env",
                JsonPropertyName = "Env",
                AttributeProviderFactory =  () => typeof(global::Docker.DotNet.Models.PluginConfig).GetProperty("Env", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginEnv>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 4 also keeps default nullability, so "Env": null in a payload leaves the
            // property null.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginEnv>?>(
                options, info4);

            // Interface is a nested object handled by the converter the options resolve for
            // PluginInterface.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.PluginInterface>
            {
                // The JSON key and the CLR name are both "Interface".
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginConfig)obj).Interface,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginConfig)obj).Interface = value!,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Interface",
                JsonPropertyName = "Interface",
                AttributeProviderFactory =  () => typeof(global::Docker.DotNet.Models.PluginConfig).GetProperty("Interface", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Docker.DotNet.Models.PluginInterface), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 5 holds Interface.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.PluginInterface>(
                options, info5);
            // A null Interface cannot be serialized when nullable annotations are respected.
            properties[5].IsGetNullable = false;
            // A JSON null for Interface is refused on read under the same option.
            properties[5].IsSetNullable = false;

            // IpcHost is a bool, a value type, so no nullability flags are needed. A JSON null
            // cannot be stored in it, and deserialization throws JsonException. Only the literals
            // true and false are accepted, so 1 or "true" also fail.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                // The value! in the setter has no effect for a bool. A missing "IpcHost" key
                // leaves the property at whatever value the constructed object already holds.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginConfig)obj).IpcHost,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginConfig)obj).IpcHost = value!,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "IpcHost",
                JsonPropertyName = "IpcHost",
                AttributeProviderFactory =  () => typeof(global::Docker.DotNet.Models.PluginConfig).GetProperty("IpcHost", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 6 holds IpcHost.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(
                options, info6);

            // Linux is a nested PluginLinuxConfig object resolved through the options like the
            // other object slots.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.PluginLinuxConfig>
            {
                // The JSON key and the CLR name are both "Linux".
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginConfig)obj).Linux,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginConfig)obj).Linux = value!,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Linux",
                JsonPropertyName = "Linux",
                AttributeProviderFactory =  () => typeof(global::Docker.DotNet.Models.PluginConfig).GetProperty("Linux", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Docker.DotNet.Models.PluginLinuxConfig), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 7 holds Linux.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.PluginLinuxConfig>(
                options, info7);
            // A null Linux fails serialization when RespectNullableAnnotations is enabled.
            properties[7].IsGetNullable = false;
            // A JSON null for Linux fails deserialization under that option.
            properties[7].IsSetNullable = false;

            // The type argument for Mounts has no nullable annotation. Even so, no flags are
            // cleared after creation, so the entry keeps the library's default for a reference
            // type, which permits null.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginMount>>
            {
                // Elements of the array are read as PluginMount objects, and reading into IList
                // produces a List.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginConfig)obj).Mounts,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginConfig)obj).Mounts = value!,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Mounts",
                JsonPropertyName = "Mounts",
                AttributeProviderFactory =  () => typeof(global::Docker.DotNet.Models.PluginConfig).GetProperty("Mounts", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginMount>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 8 holds Mounts.
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginMount>>(
                options, info8);

            // Network is a nested PluginNetworkConfig object.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.PluginNetworkConfig>
            {
                // The JSON key and the CLR name are both "Network".
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginConfig)obj).Network,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginConfig)obj).Network = value!,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Network",
                JsonPropertyName = "Network",
                AttributeProviderFactory =  () => typeof(global::Docker.DotNet.Models.PluginConfig).GetProperty("Network", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Docker.DotNet.Models.PluginNetworkConfig), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 9 holds Network.
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.PluginNetworkConfig>(
                options, info9);
            // A null Network is rejected on output when nullable annotations are respected.
            properties[9].IsGetNullable = false;
            // A JSON null for Network is rejected on input under the same option.
            properties[9].IsSetNullable = false;

            // PidHost is a bool with the same rules as IpcHost: JSON null or a non-boolean token
            // throws, and an absent key leaves the existing value.
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                // The JSON key and the CLR name are both "PidHost".
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginConfig)obj).PidHost,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginConfig)obj).PidHost = value!,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "PidHost",
                JsonPropertyName = "PidHost",
                AttributeProviderFactory =  () => typeof(global::Docker.DotNet.Models.PluginConfig).GetProperty("PidHost", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 10 holds PidHost.
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(
                options, info10);

            // PropagatedMount is a plain string with both nullability flags cleared, like
            // Description.
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                // The JSON key and the CLR name are both "PropagatedMount".
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginConfig)obj).PropagatedMount,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginConfig)obj).PropagatedMount = value!,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "PropagatedMount",
                JsonPropertyName = "PropagatedMount",
                AttributeProviderFactory =  () => typeof(global::Docker.DotNet.Models.PluginConfig).GetProperty("PropagatedMount", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 11 holds PropagatedMount.
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options, info11);
            // A null PropagatedMount fails serialization when nullable annotations are respected.
            properties[11].IsGetNullable = false;
            // A JSON null for PropagatedMount fails deserialization under that option.
            properties[11].IsSetNullable = false;

            // User keeps default nullability because no flags are changed, so a JSON null sets it
            // to null.
            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.PluginUser>
            {
                // The JSON key and the CLR name are both "User".
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginConfig)obj).User,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginConfig)obj).User = value!,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "User",
                JsonPropertyName = "User",
                AttributeProviderFactory =  () => typeof(global::Docker.DotNet.Models.PluginConfig).GetProperty("User", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Docker.DotNet.Models.PluginUser), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 12 holds User.
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.PluginUser>(
                options, info12);

            // WorkDir follows the non-nullable string pattern, with both flags cleared below.
            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                // The JSON key and the CLR name are both "WorkDir".
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginConfig)obj).WorkDir,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginConfig)obj).WorkDir = value!,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "WorkDir",
                JsonPropertyName = "WorkDir",
                AttributeProviderFactory =  () => typeof(global::Docker.DotNet.Models.PluginConfig).GetProperty("WorkDir", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 13 holds WorkDir.
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(
                options, info13);
            // A null WorkDir fails serialization when RespectNullableAnnotations is on.
            properties[13].IsGetNullable = false;
            // A JSON null for WorkDir fails deserialization under that option.
            properties[13].IsSetNullable = false;

            // This is the only entry whose JSON name differs from its CLR name: Rootfs is written
            // and read as "rootfs". Because a JSON name is given, it is used as written instead of
            // being derived through a naming policy. With case-sensitive matching,
            // {"rootfs":{...}} fills Rootfs, while {"Rootfs":{...}} is treated as an unknown key
            // and ignored.
            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.PluginRootFS>
            {
                // The getter and setter still use the CLR property Rootfs, and the attribute
                // lookup searches by that CLR name, not the JSON one.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.PluginConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.PluginConfig)obj).Rootfs,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.PluginConfig)obj).Rootfs = value!,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Rootfs",
                JsonPropertyName = "rootfs",
                AttributeProviderFactory =  () => typeof(global::Docker.DotNet.Models.PluginConfig).GetProperty("Rootfs", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Docker.DotNet.Models.PluginRootFS), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 14 is the last index the length-15 array allows. No nullability flags are
            // changed for it, so Rootfs accepts null.
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Docker.DotNet.Models.PluginRootFS>(
                options, info14);

            // Every slot has been assigned by this point, and the caller receives the array.
            return properties;
        }
    }
}
