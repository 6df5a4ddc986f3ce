/*
 * Supplies System.Text.Json metadata for the NetworkSpec and NetworkTask models inside the shared
 * serializer context. NetworkSpecPropInit describes the ten NetworkSpec properties through typed
 * getter and setter delegates. NetworkSpecSerializeHandler writes a NetworkSpec straight to a
 * Utf8JsonWriter in the same property order. For NetworkTask, the public property resolves and
 * caches its type info through the context's Options, and Create_NetworkTask builds that metadata
 * unless TryGetTypeInfoForRuntimeCustomConverter supplies it. Nested values go to the context's
 * other handlers and type infos, so every piece works against one set of options.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the per-property metadata the serializer uses to read and write a NetworkSpec,
        /// one JsonPropertyInfo per model property, created with the caller's options so converters
        /// and naming come from that same configuration.
        /// </summary>
        private static JsonPropertyInfo[] NetworkSpecPropInit(JsonSerializerOptions options)
        {
            // The length must equal the number of entries filled below; adding a NetworkSpec
            // property means growing this array, adding an infoN block and writing the new member
            // in NetworkSpecSerializeHandler too.
            var properties = new JsonPropertyInfo[10];

            // Each block follows the same pattern: the getter and setter cast the boxed object to
            // NetworkSpec, Converter null lets the options pick the default converter for the
            // property type, and JsonPropertyName equals the C# name, so the JSON key is exactly
            // "Name" with no naming policy applied here.
            var info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NetworkSpec),
                Converter = null,
                Getter = static obj => ((NetworkSpec)obj).Name,
                Setter = static (obj, value) => ((NetworkSpec)obj).Name = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = "Name",
                AttributeProviderFactory = static () =>
                      typeof(NetworkSpec).GetProperty("Name",
                          System.Reflection.BindingFlags.Public |
                          System.Reflection.BindingFlags.NonPublic |
                          System.Reflection.BindingFlags.Instance,
                          null, typeof(string), Type.EmptyTypes, null)
            };

            // The array index fixes this property's position in the metadata; Name is first,
            // matching the first value written by the serialize handler.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Labels is metadata for a dictionary of string keys to string values; at runtime
            // nullable reference annotations vanish, so the typeof in the attribute lookup still
            // matches the declared property type.
            var info1 = new JsonPropertyInfoValues<IDictionary<string, string?>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NetworkSpec),
                Converter = null,
                Getter = static obj => ((NetworkSpec)obj).Labels,
                Setter = static (obj, value) => ((NetworkSpec)obj).Labels = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Labels",
                JsonPropertyName = "Labels",
                AttributeProviderFactory = static () =>
                      typeof(NetworkSpec).GetProperty("Labels",
                          System.Reflection.BindingFlags.Public |
                          System.Reflection.BindingFlags.NonPublic |
                          System.Reflection.BindingFlags.Instance,
                          null, typeof(IDictionary<string, string>), Type.EmptyTypes, null)
            };

            // Reading and writing the dictionary contents is left to whatever converter the
            // options supply for IDictionary<string, string?>.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<IDictionary<string, string?>>(options, info1);

            // DriverConfiguration is a nested object, so its own type metadata, resolved through
            // the same options, handles its members.
            var info2 = new JsonPropertyInfoValues<SwarmDriver?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NetworkSpec),
                Converter = null,
                Getter = static obj => ((NetworkSpec)obj).DriverConfiguration,
                Setter = static (obj, value) => ((NetworkSpec)obj).DriverConfiguration = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DriverConfiguration",
                JsonPropertyName = "DriverConfiguration",
                AttributeProviderFactory = static () =>
                      typeof(NetworkSpec).GetProperty("DriverConfiguration",
                          System.Reflection.BindingFlags.Public |
                          System.Reflection.BindingFlags.NonPublic |
                          System.Reflection.BindingFlags.Instance,
                          null, typeof(SwarmDriver), Type.EmptyTypes, null)
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<SwarmDriver>(options, info2);

            // The four bool? flags (IPv6Enabled, Internal, Attachable, Ingress) share one shape; a
            // JSON null maps to a null property, while a missing key leaves the property
            // untouched.
            var info3 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NetworkSpec),
                Converter = null,
                Getter = static obj => ((NetworkSpec)obj).IPv6Enabled,
                Setter = static (obj, value) => ((NetworkSpec)obj).IPv6Enabled = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IPv6Enabled",
                JsonPropertyName = "IPv6Enabled",
                AttributeProviderFactory = static () =>
                      typeof(NetworkSpec).GetProperty("IPv6Enabled",
                          System.Reflection.BindingFlags.Public |
                          System.Reflection.BindingFlags.NonPublic |
                          System.Reflection.BindingFlags.Instance,
                          null, typeof(bool?), Type.EmptyTypes, null)
            };

            // Index 3 onward keeps the flags in the same order the serialize handler writes them.
            properties[3] = JsonMetadataServices.CreatePropertyInfo<bool?>(options, info3);

            var info4 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NetworkSpec),
                Converter = null,
                Getter = static obj => ((NetworkSpec)obj).Internal,
                Setter = static (obj, value) => ((NetworkSpec)obj).Internal = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Internal",
                JsonPropertyName = "Internal",
                AttributeProviderFactory = static () =>
                      typeof(NetworkSpec).GetProperty("Internal",
                          System.Reflection.BindingFlags.Public |
                          System.Reflection.BindingFlags.NonPublic |
                          System.Reflection.BindingFlags.Instance,
                          null, typeof(bool?), Type.EmptyTypes, null)
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo<bool?>(options, info4);

            var info5 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NetworkSpec),
                Converter = null,
                Getter = static obj => ((NetworkSpec)obj).Attachable,
                Setter = static (obj, value) => ((NetworkSpec)obj).Attachable = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Attachable",
                JsonPropertyName = "Attachable",
                AttributeProviderFactory = static () =>
                      typeof(NetworkSpec).GetProperty("Attachable",
                          System.Reflection.BindingFlags.Public |
                          System.Reflection.BindingFlags.NonPublic |
                          System.Reflection.BindingFlags.Instance,
                          null, typeof(bool?), Type.EmptyTypes, null)
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo<bool?>(options, info5);

            var info6 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NetworkSpec),
                Converter = null,
                Getter = static obj => ((NetworkSpec)obj).Ingress,
                Setter = static (obj, value) => ((NetworkSpec)obj).Ingress = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Ingress",
                JsonPropertyName = "Ingress",
                AttributeProviderFactory = static () =>
                      typeof(NetworkSpec).GetProperty("Ingress",
                          System.Reflection.BindingFlags.Public |
                          System.Reflection.BindingFlags.NonPublic |
                          System.Reflection.BindingFlags.Instance,
                          null, typeof(bool?), Type.EmptyTypes, null)
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo<bool?>(options, info6);

            // IPAMOptions and ConfigFrom are nested objects resolved through their own metadata in
            // the same context.
            var info7 = new JsonPropertyInfoValues<IPAMOptions?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NetworkSpec),
                Converter = null,
                Getter = static obj => ((NetworkSpec)obj).IPAMOptions,
                Setter = static (obj, value) => ((NetworkSpec)obj).IPAMOptions = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IPAMOptions",
                JsonPropertyName = "IPAMOptions",
                AttributeProviderFactory = static () =>
                      typeof(NetworkSpec).GetProperty("IPAMOptions",
                          System.Reflection.BindingFlags.Public |
                          System.Reflection.BindingFlags.NonPublic |
                          System.Reflection.BindingFlags.Instance,
                          null, typeof(IPAMOptions), Type.EmptyTypes, null)
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo<IPAMOptions>(options, info7);

            var info8 = new JsonPropertyInfoValues<ConfigReference?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NetworkSpec),
                Converter = null,
                Getter = static obj => ((NetworkSpec)obj).ConfigFrom,
                Setter = static (obj, value) => ((NetworkSpec)obj).ConfigFrom = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ConfigFrom",
                JsonPropertyName = "ConfigFrom",
                AttributeProviderFactory = static () =>
                      typeof(NetworkSpec).GetProperty("ConfigFrom",
                          System.Reflection.BindingFlags.Public |
                          System.Reflection.BindingFlags.NonPublic |
                          System.Reflection.BindingFlags.Instance,
                          null, typeof(ConfigReference), Type.EmptyTypes, null)
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo<ConfigReference>(options, info8);

            // Scope is the last entry; it is a plain string like Name and is written by the
            // handler with WriteString.
            var info9 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NetworkSpec),
                Converter = null,
                Getter = static obj => ((NetworkSpec)obj).Scope,
                Setter = static (obj, value) => ((NetworkSpec)obj).Scope = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Scope",
                JsonPropertyName = "Scope",
                AttributeProviderFactory = static () =>
                      typeof(NetworkSpec).GetProperty("Scope",
                          System.Reflection.BindingFlags.Public |
                          System.Reflection.BindingFlags.NonPublic |
                          System.Reflection.BindingFlags.Instance,
                          null, typeof(string), Type.EmptyTypes, null)
            };

            properties[9] = JsonMetadataServices.CreatePropertyInfo<string>(options, info9);
            // Returns the filled array of ten entries; the serializer reads property order from
            // this sequence.
            return properties;
        }

        /// <summary>
        /// Writes a NetworkSpec without going through the metadata above: every property is always
        /// emitted, even when null, in the order Name, Labels, DriverConfiguration, IPv6Enabled,
        /// Internal, Attachable, Ingress, IPAMOptions, ConfigFrom, Scope.
        /// </summary>
        private void NetworkSpecSerializeHandler(Utf8JsonWriter writer, NetworkSpec? value)
        {
            // A null model becomes a JSON null instead of an empty object, so a caller sees null
            // rather than {}.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            // Everything up to WriteEndObject writes inside this object, so each nested value must
            // be preceded by its property name.
            writer.WriteStartObject();

            // WriteString writes JSON null when the string is null, so Name = null gives
            // "Name":null rather than dropping the key.
            writer.WriteString(PropName_Name, value.Name);

            // The name is written first and the nested handler then writes only the value; calling
            // the handler without the name would leave a bare value inside the object.
            writer.WritePropertyName(PropName_Labels);
            IDictionaryStringStringSerializeHandler(writer, value.Labels);

            writer.WritePropertyName(PropName_DriverConfiguration);
            SwarmDriverSerializeHandler(writer, value.DriverConfiguration);

            // Nullable flags go through the NullableBoolean type info, so true, false and null
            // each serialize as JSON literals; for example Internal = true and Attachable = null
            // yield "Internal":true,"Attachable":null.
            writer.WritePropertyName(PropName_IPv6Enabled);
            JsonSerializer.Serialize(writer, value.IPv6Enabled, NullableBoolean);

            writer.WritePropertyName(PropName_Internal);
            JsonSerializer.Serialize(writer, value.Internal, NullableBoolean);

            writer.WritePropertyName(PropName_Attachable);
            JsonSerializer.Serialize(writer, value.Attachable, NullableBoolean);

            writer.WritePropertyName(PropName_Ingress);
            JsonSerializer.Serialize(writer, value.Ingress, NullableBoolean);

            // IPAMOptions and ConfigFrom are delegated to their own handlers, which receive the
            // value that may be null.
            writer.WritePropertyName(PropName_IPAMOptions);
            IPAMOptionsSerializeHandler(writer, value.IPAMOptions);

            writer.WritePropertyName(PropName_ConfigFrom);
            ConfigReferenceSerializeHandler(writer, value.ConfigFrom);

            // Same null rule as Name: Scope = null writes "Scope":null.
            writer.WriteString(PropName_Scope, value.Scope);

            // Closes the object opened above; without it the writer is left inside an unfinished
            // object and later writes produce broken JSON.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Type info is fetched through Options on first access and stored in _NetworkTask, so
        /// later reads reuse the same instance instead of resolving again.
        /// </summary>
        public JsonTypeInfo<NetworkTask> NetworkTask => _NetworkTask ??= (JsonTypeInfo<Docker.DotNet.Models.NetworkTask>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.NetworkTask));

        /// <summary>
        /// Produces the metadata for NetworkTask, either from the runtime-converter path or from
        /// object info built here, and marks this context as its origin in both cases.
        /// </summary>
        private JsonTypeInfo<NetworkTask> Create_NetworkTask(JsonSerializerOptions options)
        {
            // When the helper returns true its type info is used as is and the object description
            // below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<NetworkTask>(options, out JsonTypeInfo<NetworkTask> jsonTypeInfo))
            {
                // Deserialization uses the parameterless constructor; no parameterized-constructor
                // metadata is supplied, so properties are populated through setters after
                // creation.
                var objectInfo = new JsonObjectInfoValues<Docker.DotNet.Models.NetworkTask>
                {
                    ObjectCreator = static () => new Docker.DotNet.Models.NetworkTask(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => NetworkTaskPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(NetworkTask).GetConstructor(
                            System.Reflection.BindingFlags.Public |
                            System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance,
                            null, System.Type.EmptyTypes, null),
                    SerializeHandler = NetworkTaskSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<NetworkTask>(options, objectInfo);
                // Default number handling means numeric members are read and written as plain JSON
                // numbers, not as quoted strings.
                jsonTypeInfo.NumberHandling = default;
            }

            // Setting the originating resolver on both paths ties the returned metadata to this
            // context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
