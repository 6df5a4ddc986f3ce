#pragma warning disable CS0618 // Type or member is obsolete

using System;
using Docker.DotNet.Models;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns the SwarmLimit contract for the given options. The property initializer lambda
        /// captures the same options, so the property list is built against the options that
        /// produced this type info.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmLimit> Create_SwarmLimit(System.Text.Json.JsonSerializerOptions options)
        {
            // When this check hands back type info through the out variable, the block is skipped
            // and only the resolver stamp below is applied. Otherwise the object contract is
            // assembled here.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SwarmLimit>(options, out var jsonTypeInfo))
            {
                // Both constructor-parameter entries are null, so reading creates an empty
                // SwarmLimit first and then fills it through the property setters one by one.
                var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.SwarmLimit>
                {
                    // A static lambda calling the parameterless constructor; deserialization
                    // depends on that constructor staying available.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.SwarmLimit(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SwarmLimitPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmLimit).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SwarmLimitSerializeHandler
                };

                // Joins the options and the object description into the finished JsonTypeInfo. The
                // property list is still not built at this point; the library calls the
                // initializer lambda when it first needs properties, and the lambda ignores the
                // argument it receives.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.SwarmLimit>(options, objectInfo);
                // Null means no override for this type, so number reading and writing follow
                // whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so the returned type info reports this context as its resolver
            // whether it was built here or obtained from the check above.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the three SwarmLimit property descriptors. The array order is the property order
        /// the library sees, and it matches the write order in SwarmLimitSerializeHandler.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SwarmLimitPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of infoN blocks below. A larger array would leave
            // null slots, and a smaller one would throw IndexOutOfRangeException at the first
            // assignment past its end.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // All three properties are long?, so a JSON null is accepted and stored as null. The
            // value! in each setter only quiets the compiler's nullability check and changes
            // nothing at run time.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long?>
            {
                // Describes a public, non-virtual property, not a field. It has no custom
                // converter, no ignore condition, no JsonInclude and no extension-data role, and
                // it uses the same JSON name as the C# name.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmLimit),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmLimit)obj).NanoCPUs,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmLimit)obj).NanoCPUs = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NanoCPUs",
                JsonPropertyName = "NanoCPUs",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmLimit).GetProperty("NanoCPUs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Nullable<long>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // CreatePropertyInfo binds the descriptor to these options. Index 0 makes NanoCPUs the
            // first property.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Same shape as NanoCPUs; only the getter, the setter, the names and the reflection
            // lookup change.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmLimit),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmLimit)obj).MemoryBytes,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmLimit)obj).MemoryBytes = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MemoryBytes",
                JsonPropertyName = "MemoryBytes",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmLimit).GetProperty("MemoryBytes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Nullable<long>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Pids follows the same pattern and fills the last of the three slots.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmLimit),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmLimit)obj).Pids,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmLimit)obj).Pids = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Pids",
                JsonPropertyName = "Pids",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmLimit).GetProperty("Pids", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Nullable<long>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // With this assignment every slot is filled, so the returned array holds no null
            // entry.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        /// <summary>
        /// Writes a SwarmLimit as a JSON object that always contains all three properties. A
        /// property whose value is null is written as a JSON null, not left out.
        /// </summary>
        private void SwarmLimitSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.SwarmLimit value)
        {
            // A null SwarmLimit becomes the JSON null literal and nothing more, so the caller
            // still receives exactly one JSON value.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Example: NanoCPUs 2000, MemoryBytes null and Pids 100 give an object whose three
            // members hold 2000, null and 100, in that order.
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_NanoCPUs);
            // Each long? goes to JsonSerializer together with the context's NullableInt64
            // argument, so the number is written by that contract, not formatted here.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.NanoCPUs, NullableInt64);
            writer.WritePropertyName(PropName_MemoryBytes);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.MemoryBytes, NullableInt64);
            writer.WritePropertyName(PropName_Pids);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Pids, NullableInt64);
            // Closes the object opened above. Every path that reaches WriteStartObject must also
            // reach this call, or the writer is left inside an unfinished object.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmNetwork> SwarmNetwork => _SwarmNetwork ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmNetwork>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.SwarmNetwork));

        /// <summary>
        /// Same construction as Create_SwarmLimit, applied to SwarmNetwork and its seven
        /// properties.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmNetwork> Create_SwarmNetwork(global::System.Text.Json.JsonSerializerOptions options)
        {
            // As for SwarmLimit, type info returned through the out variable bypasses the whole
            // block and keeps its own contract.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SwarmNetwork>(options, out var jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.SwarmNetwork>
                {
                    // SwarmNetwork is also read by creating an empty instance through its
                    // parameterless constructor and then assigning each property.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.SwarmNetwork(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SwarmNetworkPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () =>
                        typeof(
                            global::Docker.DotNet.Models.SwarmNetwork
                        ).GetConstructor(
                            global::System.Reflection.BindingFlags.Public
                                | global::System.Reflection.BindingFlags.NonPublic
                                | global::System.Reflection.BindingFlags.Instance,
                            binder: null,
                            new global::System.Type[0],
                            modifiers: null
                        ),
                    SerializeHandler = SwarmNetworkSerializeHandler
                };

                // Builds the type info; the seven-entry property list is created later, when the
                // library first calls the initializer.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.SwarmNetwork>(
                    options,
                    objectInfo
                );
                // No type-level number handling, so the options' setting applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Stamped on both branches, exactly as in Create_SwarmLimit.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the seven SwarmNetwork descriptors: ID, Version, CreatedAt, UpdatedAt, Spec,
        /// DriverState and IPAMOptions. SwarmNetworkSerializeHandler writes them in this same
        /// order.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SwarmNetworkPropInit(
            global::System.Text.Json.JsonSerializerOptions options
        )
        {
            // Must stay equal to the seven infoN blocks. Adding a property means raising this
            // count, adding its descriptor and adding its write in the handler.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

            // ID is the only string property here and the only one given nullability flags after
            // creation.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmNetwork),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmNetwork)obj).ID,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmNetwork)obj).ID = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ID",
                JsonPropertyName = "ID",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmNetwork).GetProperty("ID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                options,
                info0
            );

            // These flags declare ID non-nullable for both reading and writing. When the options
            // respect nullable annotations, writing a null ID or reading a JSON null into it
            // throws; with that setting off, the flags have no effect.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // Version, like the remaining reference-typed properties, gets no such flags, so it
            // accepts null whatever the options say.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.Version>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmNetwork),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmNetwork)obj).Version,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmNetwork)obj).Version = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Version",
                JsonPropertyName = "Version",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmNetwork).GetProperty("Version", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Docker.DotNet.Models.Version), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                options,
                info1
            );

            // CreatedAt and UpdatedAt are DateTime?, so a JSON null timestamp is stored as null
            // rather than as DateTime.MinValue.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmNetwork),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmNetwork)obj).CreatedAt,
                Setter = static (obj, value) =>
                    ((global::Docker.DotNet.Models.SwarmNetwork)obj).CreatedAt = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedAt",
                JsonPropertyName = "CreatedAt",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmNetwork).GetProperty("CreatedAt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Nullable<global::System.DateTime>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                options,
                info2
            );

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<DateTime?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmNetwork),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmNetwork)obj).UpdatedAt,
                Setter = static (obj, value) =>
                    ((global::Docker.DotNet.Models.SwarmNetwork)obj).UpdatedAt = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UpdatedAt",
                JsonPropertyName = "UpdatedAt",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmNetwork).GetProperty("UpdatedAt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Nullable<global::System.DateTime>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                options,
                info3
            );

            // Spec, DriverState and IPAMOptions are nested model types. With Converter null, each
            // is read and written through the type info the options resolve for that type.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<NetworkSpec>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmNetwork),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmNetwork)obj).Spec,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmNetwork)obj).Spec = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Spec",
                JsonPropertyName = "Spec",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmNetwork).GetProperty("Spec", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Docker.DotNet.Models.NetworkSpec), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                options,
                info4
            );

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<SwarmDriver>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmNetwork),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmNetwork)obj).DriverState,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmNetwork)obj).DriverState = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DriverState",
                JsonPropertyName = "DriverState",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmNetwork).GetProperty("DriverState", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Docker.DotNet.Models.SwarmDriver), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                options,
                info5
            );

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<IPAMOptions>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmNetwork),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmNetwork)obj).IPAMOptions,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmNetwork)obj).IPAMOptions = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IPAMOptions",
                JsonPropertyName = "IPAMOptions",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.SwarmNetwork).GetProperty("IPAMOptions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Docker.DotNet.Models.IPAMOptions), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                options,
                info6
            );

            // All seven slots are filled, so the array is complete.
            return properties;
        }

        /// <summary>
        /// Writes a SwarmNetwork as one JSON object with all seven properties in a fixed order.
        /// Nested models go to their own handlers, and the two timestamps go through
        /// JsonSerializer.
        /// </summary>
        private void SwarmNetworkSerializeHandler(
            global::System.Text.Json.Utf8JsonWriter writer,
            global::Docker.DotNet.Models.SwarmNetwork? value
        )
        {
            // A null SwarmNetwork produces the JSON null literal, exactly as in
            // SwarmLimitSerializeHandler.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // WriteString writes the name and the string in one call, and it writes JSON null when
            // ID is null.
            writer.WriteString(PropName_ID, value.ID);

            // After WritePropertyName the writer expects exactly one value, so each handler called
            // below must write one complete value, including when it is given null.
            writer.WritePropertyName(PropName_Version);
            // Called directly instead of through JsonSerializer, which avoids a type-info lookup
            // for this property. If the Version type changes, this call has to change with it.
            VersionSerializeHandler(writer, value.Version);

            writer.WritePropertyName(PropName_CreatedAt);
            // Timestamps go through JsonSerializer with the context's NullableDateTime argument,
            // which decides the date format; a null CreatedAt comes out as JSON null.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.CreatedAt, NullableDateTime);

            writer.WritePropertyName(PropName_UpdatedAt);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.UpdatedAt, NullableDateTime);

            writer.WritePropertyName(PropName_Spec);
            // The Spec value goes straight to NetworkSpecSerializeHandler, which must write its
            // single value, null or not.
            NetworkSpecSerializeHandler(writer, value.Spec);

            writer.WritePropertyName(PropName_DriverState);
            // DriverState is written by SwarmDriverSerializeHandler under the same one-value rule.
            SwarmDriverSerializeHandler(writer, value.DriverState);

            writer.WritePropertyName(PropName_IPAMOptions);
            // IPAMOptions is the last member, matching its last position in SwarmNetworkPropInit.
            IPAMOptionsSerializeHandler(writer, value.IPAMOptions);

            // Ends the object. Every path past the null check opens and closes exactly one object.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmPlatform> SwarmPlatform => _SwarmPlatform ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmPlatform>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.SwarmPlatform));
    }

}
