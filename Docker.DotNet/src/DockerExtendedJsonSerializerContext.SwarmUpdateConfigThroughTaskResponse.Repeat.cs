/*
 * Supplies System.Text.Json metadata for the SwarmUpdateConfig and TaskResponse models as part of
 * a JsonSerializerContext. Each Create_ method first asks whether a runtime custom converter
 * supplies the type info. Only when it does not does the method build object metadata from a
 * parameterless-constructor factory, a property initializer and a serialize handler. Either way,
 * it then records this context as the resolver that produced the result. For SwarmUpdateConfig,
 * the property array describes six members for metadata-driven reading and writing, while the
 * serialize handler writes those same six members straight to a Utf8JsonWriter. The TaskResponse
 * accessor asks the context's options for its metadata once and caches it in a field.
 */
#pragma warning disable CS0618 // Type or member is obsolete
#pragma warning disable CS0612 // Type or member is obsolete
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
#pragma warning disable IDE0001 // Simplify Names
#pragma warning disable IDE0300 // Simplify collection initialization
#pragma warning disable IDE0301 // Simplify collection initialization

namespace Docker.DotNet
{
    using global::Docker.DotNet.Models;
    using global::System;
    using global::System.Buffers;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Collections.Immutable;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Converters;
    using global::System.Text.Json.Serialization.Metadata;

    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext
    {
        /// <summary>
        /// Called with the options being resolved. The returned type info is bound to those
        /// options, so the same options instance must be the one later used to serialize with it.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.SwarmUpdateConfig> Create_SwarmUpdateConfig(JsonSerializerOptions options)
        {
            // When the helper returns true, its converter-backed type info is used as is and none
            // of the object metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.SwarmUpdateConfig>(options, out JsonTypeInfo<global::Docker.DotNet.Models.SwarmUpdateConfig> jsonTypeInfo))
            {
                // Describes how to create, inspect and write a SwarmUpdateConfig. The null entries
                // mean no parameterized constructor, no constructor parameter metadata and no type
                // classifier are involved.
                JsonObjectInfoValues<global::Docker.DotNet.Models.SwarmUpdateConfig> objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.SwarmUpdateConfig>
                {
                    // Deserialization instantiates through the parameterless constructor and then
                    // fills members through the property setters.
                    ObjectCreator = () => new global::Docker.DotNet.Models.SwarmUpdateConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SwarmUpdateConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmUpdateConfig).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, Array.Empty<Type>(), modifiers: null),
                    SerializeHandler = SwarmUpdateConfigSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // This combines the values above into the object type info. The property
                // initializer runs later, when the serializer asks for property metadata, and it
                // uses the options captured here rather than its own argument.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.SwarmUpdateConfig>(options, objectInfo);
                // Leaves number handling at its default for this type, so numbers are read and
                // written as JSON numbers, not strings, unless a property overrides it.
                jsonTypeInfo.NumberHandling = default;
            }

            // This is set on both the converter path and the metadata path, so any type info
            // returned from here names this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns six entries whose order matches the writing order in
        /// SwarmUpdateConfigSerializeHandler. Each JSON name equals the CLR property name, with no
        /// ignore condition or number handling override. Each entry's attribute provider finds its
        /// property by reflection, matching name, exact property type and no index parameters. If a
        /// property's type changes, that lookup stops matching.
        /// </summary>
        private static JsonPropertyInfo[] SwarmUpdateConfigPropInit(JsonSerializerOptions options)
        {
            // The array size must equal the number of entries assigned below, or the method either
            // throws or returns a null slot.
            var properties = new JsonPropertyInfo[6];
            // A ulong is unsigned, so a negative JSON number cannot be read into Parallelism.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmUpdateConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).Parallelism,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).Parallelism = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Parallelism",
                JsonPropertyName = "Parallelism",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmUpdateConfig).GetProperty("Parallelism", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(ulong), Type.EmptyTypes, modifiers: null),
            });
            // Delay is a nullable TimeSpan, so a JSON null maps to a null Delay instead of
            // failing.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<TimeSpan?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmUpdateConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).Delay,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).Delay = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Delay",
                JsonPropertyName = "Delay",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmUpdateConfig).GetProperty("Delay", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(TimeSpan?), Type.EmptyTypes, modifiers: null),
            });
            // FailureAction carries no nullability flags, unlike Order below, so a null string is
            // accepted in both directions.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmUpdateConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).FailureAction,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).FailureAction = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FailureAction",
                JsonPropertyName = "FailureAction",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmUpdateConfig).GetProperty("FailureAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(string), Type.EmptyTypes, modifiers: null),
            });
            // Monitor uses the same nullable TimeSpan handling as Delay.
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<TimeSpan?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmUpdateConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).Monitor,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).Monitor = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Monitor",
                JsonPropertyName = "Monitor",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmUpdateConfig).GetProperty("Monitor", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(TimeSpan?), Type.EmptyTypes, modifiers: null),
            });
            // MaxFailureRatio is a float, so JSON numbers are narrowed to single precision on
            // read.
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmUpdateConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).MaxFailureRatio,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).MaxFailureRatio = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MaxFailureRatio",
                JsonPropertyName = "MaxFailureRatio",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmUpdateConfig).GetProperty("MaxFailureRatio", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(float), Type.EmptyTypes, modifiers: null),
            });
            // Order is the last entry, and it is the only one whose nullability flags are changed
            // afterward.
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.SwarmUpdateConfig),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).Order,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.SwarmUpdateConfig)obj).Order = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Order",
                JsonPropertyName = "Order",
                AttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.SwarmUpdateConfig).GetProperty("Order", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(string), Type.EmptyTypes, modifiers: null),
            });
            // When the options enforce nullable annotations, this flag makes writing a null Order
            // fail. FailureAction keeps its null allowance.
            properties[5].IsGetNullable = false;
            // Under those same options, reading a JSON null into Order is rejected.
            properties[5].IsSetNullable = false;
            return properties;
        }

        /// <summary>
        /// This path writes JSON directly from the object without going through the property array.
        /// Its member list and order must stay in step with SwarmUpdateConfigPropInit.
        /// </summary>
        private void SwarmUpdateConfigSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.SwarmUpdateConfig? value)
        {
            // A null instance becomes a JSON null rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Every member is written on every call with no skipping, so null values appear in the
            // output as JSON nulls.
            writer.WriteStartObject();
            // Parallelism is written as an unsigned integer, so the full ulong range is kept
            // exactly.
            writer.WriteNumber(PropName_Parallelism, value.Parallelism);
            // The name is written separately because the value is handed to JsonSerializer, which
            // writes only the value token.
            writer.WritePropertyName(PropName_Delay);
            // The NullableTimeSpan type info decides the TimeSpan text format, and a null Delay
            // comes out as null.
            JsonSerializer.Serialize(writer, value.Delay, NullableTimeSpan);
            // Utf8JsonWriter.WriteString writes a JSON null when FailureAction is null.
            writer.WriteString(PropName_FailureAction, value.FailureAction);
            writer.WritePropertyName(PropName_Monitor);
            // Monitor goes through the same NullableTimeSpan metadata as Delay, so both durations
            // share one format.
            JsonSerializer.Serialize(writer, value.Monitor, NullableTimeSpan);
            // Utf8JsonWriter rejects NaN and infinities, so a non-finite MaxFailureRatio makes
            // this call throw.
            writer.WriteNumber(PropName_MaxFailureRatio, value.MaxFailureRatio);
            // This call does not check the Order nullability flags set in the property array. A
            // null Order is written here as a JSON null.
            writer.WriteString(PropName_Order, value.Order);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Typed access to the TaskResponse metadata. Callers can pass it straight to
        /// JsonSerializer without a type lookup.
        /// </summary>
        public JsonTypeInfo<global::Docker.DotNet.Models.TaskResponse> TaskResponse
        {
            // The first read resolves through Options.GetTypeInfo and stores the result in
            // _TaskResponse. Later reads return the stored value, and the cast relies on the
            // resolver returning the generic TaskResponse form.
            get => _TaskResponse ??= (JsonTypeInfo<global::Docker.DotNet.Models.TaskResponse>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.TaskResponse));
        }

        /// <summary>
        /// Follows the same steps as Create_SwarmUpdateConfig, using the TaskResponse property
        /// initializer and serialize handler in their place.
        /// </summary>
        private JsonTypeInfo<global::Docker.DotNet.Models.TaskResponse> Create_TaskResponse(JsonSerializerOptions options)
        {
            // A converter-backed result skips building the object metadata for TaskResponse.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.TaskResponse>(options, out JsonTypeInfo<global::Docker.DotNet.Models.TaskResponse> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Docker.DotNet.Models.TaskResponse> objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.TaskResponse>
                {
                    // TaskResponse is created with its parameterless constructor before its
                    // properties are set during reading.
                    ObjectCreator = () => new global::Docker.DotNet.Models.TaskResponse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TaskResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Docker.DotNet.Models.TaskResponse).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, Array.Empty<Type>(), modifiers: null),
                    SerializeHandler = TaskResponseSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // As with SwarmUpdateConfig, TaskResponsePropInit runs only when property metadata
                // is first requested, and it uses the captured options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.TaskResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            // Binding this context as the originating resolver applies to both the converter
            // result and the built metadata.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
