/*
 * Supplies System.Text.Json metadata and direct writers for the Docker network attachment models
 * (NetworkAttachment, NetworkAttachmentConfig, NetworkAttachmentSpec and NetworkResponse) inside
 * the partial serializer context. Each public type-info property caches what Options.GetTypeInfo
 * returns, and the matching Create_ method builds the JsonTypeInfo from an object creator, a
 * lazily run property initializer and a SerializeHandler. The SerializeHandler methods write JSON
 * straight to a Utf8JsonWriter with the shared PropName_ fields, and pass nested values to sibling
 * handlers such as IListStringSerializeHandler.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.CodeDom.Compiler;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes a NetworkAttachment as an object with exactly two members, Network then
        /// Addresses, in that order, and hands each value to the handler for its type.
        /// </summary>
        private void NetworkAttachmentSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.NetworkAttachment? value)
        {
            // A null model becomes the JSON literal null rather than an empty object, and nothing
            // else is written for it.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Start and end must stay paired; returning early between them would leave the writer
            // inside an unclosed object.
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_Network);
            // The property name is written first, so the nested handler must emit exactly one
            // value, which may be null, for the pair to be valid JSON.
            this.SwarmNetworkSerializeHandler(writer, value.Network);
            writer.WritePropertyName(PropName_Addresses);
            this.IListStringSerializeHandler(writer, value.Addresses);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Resolves through Options.GetTypeInfo once and stores the result in
        /// _NetworkAttachmentConfig, so later reads skip the lookup; the cast holds because the
        /// type requested is the same one cast to.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachmentConfig> NetworkAttachmentConfig => this._NetworkAttachmentConfig ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachmentConfig>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.NetworkAttachmentConfig));

        /// <summary>
        /// Builds the metadata for NetworkAttachmentConfig from the given options; the same build
        /// pattern is repeated for the Spec and Response models further down.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachmentConfig> Create_NetworkAttachmentConfig(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If TryGetTypeInfoForRuntimeCustomConverter supplies a type info, that result is used
            // as is and none of the object metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.NetworkAttachmentConfig>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachmentConfig>? jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.NetworkAttachmentConfig>
                {
                    // Needs a parameterless constructor; the property initializer captures options
                    // and runs only when the library first asks for property metadata, not here.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.NetworkAttachmentConfig(),
                    PropertyMetadataInitializer = _ => NetworkAttachmentConfigPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NetworkAttachmentConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = NetworkAttachmentConfigSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                };

                // CreateObjectInfo joins the creator, property initializer and SerializeHandler
                // into one JsonTypeInfo bound to these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.NetworkAttachmentConfig>(
                    options,
                    objectInfo
                    );
                // A null NumberHandling leaves the type to the number handling set on the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set after both branches so a type info from either path is tied to this context as
            // its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes the three serialized members of NetworkAttachmentConfig; the array order,
        /// Target, Aliases, DriverOpts, is the member order the metadata path uses.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] NetworkAttachmentConfigPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size must match the number of info blocks filled below, or an index past the end
            // throws.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // Each member is a public non-virtual property with no custom converter or ignore
                // condition, so the default converter for its type and the options' ignore rules
                // apply; the JSON name equals the C# name, and AttributeProviderFactory looks the
                // property up by reflection, by name and type, only when attributes are asked for.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NetworkAttachmentConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NetworkAttachmentConfig)obj).Target,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NetworkAttachmentConfig)obj).Target = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Target",
                JsonPropertyName = "Target",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NetworkAttachmentConfig).GetProperty("Target", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Turns the description into a JsonPropertyInfo for the string Target under these
            // options.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Aliases is an IList of string; with no converter given, the list converter from the
            // options reads and writes it.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NetworkAttachmentConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NetworkAttachmentConfig)obj).Aliases,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NetworkAttachmentConfig)obj).Aliases = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Aliases",
                JsonPropertyName = "Aliases",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NetworkAttachmentConfig).GetProperty("Aliases", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored second, so Aliases follows Target in metadata-driven output.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IList<string>>(options, info1);

            // DriverOpts is a string-to-string dictionary, written as a JSON object with one
            // member per key.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IDictionary<string, string>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NetworkAttachmentConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NetworkAttachmentConfig)obj).DriverOpts,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NetworkAttachmentConfig)obj).DriverOpts = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DriverOpts",
                JsonPropertyName = "DriverOpts",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NetworkAttachmentConfig).GetProperty("DriverOpts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IDictionary<string, string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Last slot; adding a member means enlarging the array above and keeping the index
            // sequence unbroken.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IDictionary<string, string>>(options, info2);

            return properties;
        }
        /// <summary>
        /// Direct writer for NetworkAttachmentConfig, registered as its SerializeHandler; it writes
        /// all three members every time and does not drop null values.
        /// </summary>
        private void NetworkAttachmentConfigSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.NetworkAttachmentConfig? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Target goes out through WriteString, so a null Target is written as a JSON null
            // value under its name.
            writer.WriteString(PropName_Target, value.Target);
            writer.WritePropertyName(PropName_Aliases);
            // Nested collections are passed to their own handlers right after their names,
            // matching the order in NetworkAttachmentConfigPropInit.
            IListStringSerializeHandler(writer, value.Aliases);
            writer.WritePropertyName(PropName_DriverOpts);
            IDictionaryStringStringSerializeHandler(writer, value.DriverOpts);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Same caching as the other type-info properties: the first read fills
        /// _NetworkAttachmentSpec, later reads return the stored value cast to the typed
        /// JsonTypeInfo.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachmentSpec> NetworkAttachmentSpec => (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachmentSpec>)(this._NetworkAttachmentSpec ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachmentSpec>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.NetworkAttachmentSpec)));

        /// <summary>
        /// Builds NetworkAttachmentSpec metadata the same way as Create_NetworkAttachmentConfig,
        /// with its own creator, initializer and handler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachmentSpec> Create_NetworkAttachmentSpec(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.NetworkAttachmentSpec>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachmentSpec>? jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.NetworkAttachmentSpec>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.NetworkAttachmentSpec(),
                    PropertyMetadataInitializer = _ => NetworkAttachmentSpecPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NetworkAttachmentSpec).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = NetworkAttachmentSpecSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.NetworkAttachmentSpec>(
                    options,
                    objectInfo
                    );
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// NetworkAttachmentSpec has a single serialized member, ContainerID.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] NetworkAttachmentSpecPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NetworkAttachmentSpec),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NetworkAttachmentSpec)obj).ContainerID,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NetworkAttachmentSpec)obj).ContainerID = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ContainerID",
                JsonPropertyName = "ContainerID",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NetworkAttachmentSpec).GetProperty("ContainerID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Both flags mark ContainerID as non-nullable for reading and writing, so the
            // serializer can reject null for it when the options respect nullable annotations.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            return properties;
        }
        /// <summary>
        /// Direct writer for NetworkAttachmentSpec: null becomes a JSON null, otherwise an object
        /// with only ContainerID.
        /// </summary>
        private void NetworkAttachmentSpecSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.NetworkAttachmentSpec? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The handler does not check ContainerID itself; a null value here is written by
            // WriteString as a JSON null.
            writer.WriteString(PropName_ContainerID, value.ContainerID);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Caches the NetworkResponse type info in _NetworkResponse on first access, like the
        /// properties above.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkResponse> NetworkResponse => this._NetworkResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkResponse>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.NetworkResponse));

        /// <summary>
        /// Builds NetworkResponse metadata; its members come from NetworkResponsePropInit and its
        /// direct writing from NetworkResponseSerializeHandler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkResponse> Create_NetworkResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.NetworkResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkResponse>? jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.NetworkResponse>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.NetworkResponse(),
                    PropertyMetadataInitializer = _ => NetworkResponsePropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NetworkResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = NetworkResponseSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                };

                // As for the other models, the object info needs a parameterless constructor and a
                // handler that writes a complete JSON value.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.NetworkResponse>(
                    options,
                    objectInfo
                    );
                jsonTypeInfo.NumberHandling = null;
            }

            // Ties the result to this context as its resolver whichever branch produced it, then
            // returns it to the options for caching.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
