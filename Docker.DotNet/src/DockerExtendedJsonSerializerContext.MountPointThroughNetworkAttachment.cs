/*
 * Provides System.Text.Json metadata and direct-write serializers for the MountPoint,
 * NamedGenericResource and NetworkAttachment models inside a JsonSerializerContext that also acts
 * as a type-info resolver. The public NamedGenericResource and NetworkAttachment properties ask
 * the context's Options for type info and keep the result in a backing field. Each Create_ method
 * either takes type info for a converter registered at runtime or builds object info that ties
 * together a parameterless constructor, a lazy PropInit array of property descriptors and a
 * SerializeHandler. The PropInit arrays drive reading and metadata-based writing, while each
 * handler writes its model straight to a Utf8JsonWriter using the class's shared PropName_ values.
 */
#nullable disable
namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the eight MountPoint property descriptors in declaration order, from Type through
        /// Propagation, and each JSON name matches its CLR name exactly. Each getter and setter is
        /// a static lambda that casts the untyped object to MountPoint. The cast throws
        /// InvalidCastException if an object of another type is ever passed in.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] MountPointPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length must equal the number of descriptors filled below. Adding a
            // property without raising the length throws IndexOutOfRangeException, and raising it
            // without filling the slot leaves a null entry.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] props = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // Converter, IgnoreCondition and NumberHandling are null, so the converter for
                // string, the default ignore rule and the number handling all come from the
                // options. The AttributeProviderFactory looks up the Type property by reflection
                // only when attributes are actually requested.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.MountPoint),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.MountPoint)obj).Type,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.MountPoint)obj).Type = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Type",
                JsonPropertyName = "Type",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.MountPoint).GetProperty("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Binds the descriptor values to the given options, so the resulting JsonPropertyInfo
            // is valid only with that options instance.
            props[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Name uses the same string descriptor shape as Type and keeps the default
            // nullability, so a JSON null is accepted for it.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.MountPoint),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.MountPoint)obj).Name,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.MountPoint)obj).Name = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "Name",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.MountPoint).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // No nullability flags follow, so Name stays nullable, unlike Source and Destination
            // below.
            props[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Source is the first property whose nullability is narrowed after creation.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.MountPoint),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.MountPoint)obj).Source,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.MountPoint)obj).Source = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Source",
                JsonPropertyName = "Source",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.MountPoint).GetProperty("Source", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The flags below can only be set on the created JsonPropertyInfo, not on the
            // descriptor values.
            props[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            // Marks Source as non-nullable for both directions. When RespectNullableAnnotations is
            // enabled on the options, writing a null Source or reading a JSON null into it raises
            // a JsonException. Otherwise these flags change nothing.
            props[2].IsGetNullable = false;
            props[2].IsSetNullable = false;
            // Destination follows the same pattern as Source, including the non-nullable flags set
            // after creation.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.MountPoint),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.MountPoint)obj).Destination,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.MountPoint)obj).Destination = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Destination",
                JsonPropertyName = "Destination",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.MountPoint).GetProperty("Destination", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            // Destination gets the same non-nullable treatment as Source, so a null here is
            // rejected only when the options enforce nullable annotations.
            props[3].IsGetNullable = false;
            props[3].IsSetNullable = false;
            // Driver is left nullable, like Type and Name.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.MountPoint),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.MountPoint)obj).Driver,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.MountPoint)obj).Driver = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Driver",
                JsonPropertyName = "Driver",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.MountPoint).GetProperty("Driver", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // No flags follow, so a missing or null Driver is accepted either way.
            props[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            // Mode is typed string and, like Source, is flagged non-nullable after creation.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.MountPoint),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.MountPoint)obj).Mode,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.MountPoint)obj).Mode = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Mode",
                JsonPropertyName = "Mode",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.MountPoint).GetProperty("Mode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            // Mode is non-nullable in both directions under the same condition as Source.
            props[5].IsGetNullable = false;
            props[5].IsSetNullable = false;
            // RW is a bool, so the descriptor is typed JsonPropertyInfoValues<bool>. Being a value
            // type, it needs no nullability flags, and a JSON null for it fails during reading.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.MountPoint),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.MountPoint)obj).RW,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.MountPoint)obj).RW = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RW",
                JsonPropertyName = "RW",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.MountPoint).GetProperty("RW", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 6 holds the only non-string property of MountPoint.
            props[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
            // Propagation is the last of the eight descriptors and fills the final slot of the
            // array.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.MountPoint),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.MountPoint)obj).Propagation,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.MountPoint)obj).Propagation = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Propagation",
                JsonPropertyName = "Propagation",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.MountPoint).GetProperty("Propagation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);
            // Propagation is non-nullable under the same rule as Source, Destination and Mode.
            props[7].IsGetNullable = false;
            props[7].IsSetNullable = false;
            // The array is returned as is. Its order is the order in which metadata-based
            // serialization emits the properties.
            return props;
        }

        /// <summary>
        /// Writes a MountPoint straight to the writer without consulting the property descriptors,
        /// emitting all eight properties unconditionally in the same order as MountPointPropInit. A
        /// null string property is written as a JSON null literal rather than being skipped.
        /// </summary>
        private void MountPointSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.MountPoint value)
        {
            // A null model becomes the JSON literal null. For example, a null element in a list of
            // mount points serializes as null inside the array.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Opens the object. Every path past this point must reach WriteEndObject, or the
            // writer's output is left unbalanced.
            writer.WriteStartObject();
            // The PropName_ values are shared by all handlers in this class, so a renamed JSON
            // property has to be changed there as well.
            writer.WriteString(PropName_Type, value.Type);
            writer.WriteString(PropName_Name, value.Name);
            writer.WriteString(PropName_Source, value.Source);
            writer.WriteString(PropName_Destination, value.Destination);
            writer.WriteString(PropName_Driver, value.Driver);
            writer.WriteString(PropName_Mode, value.Mode);
            // RW is the only value written with WriteBoolean, producing true or false.
            writer.WriteBoolean(PropName_RW, value.RW);
            writer.WriteString(PropName_Propagation, value.Propagation);
            // Closes the object opened above, after exactly eight properties.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Returns type info for NamedGenericResource. If the options carry a runtime converter for
        /// the type, the info comes from that converter. Otherwise it is object info assembled from
        /// a constructor, lazy property metadata and the direct-write handler. Either way, the info
        /// is stamped with this context as its resolver.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NamedGenericResource> Create_NamedGenericResource(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Checks runtime converters first, so a converter added to the options overrides
            // everything built below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.NamedGenericResource>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NamedGenericResource> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.NamedGenericResource> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.NamedGenericResource>
                {
                    // Reading creates an empty instance through the parameterless constructor and
                    // then assigns properties through the setters. The property initializer
                    // ignores its argument and captures options, so the properties bind to the
                    // same options as the type. The empty polymorphism options declare no derived
                    // types, so only NamedGenericResource itself is handled.
                    ObjectCreator = static () => new global::Docker.DotNet.Models.NamedGenericResource(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => NamedGenericResourcePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NamedGenericResource).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = NamedGenericResourceSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                // Builds the object info from the assembled values for these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.NamedGenericResource>(options, objectInfo);
                // Clears type-level number handling, so the options' setting applies to this type.
                jsonTypeInfo.NumberHandling = default;

            }

            // Runs on both branches, so even converter-based info records this context as its
            // originating resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds the two string descriptors, Kind and Value. Neither is flagged non-nullable, so
        /// both accept null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] NamedGenericResourcePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Length two matches the descriptors filled below.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] props = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            // Kind uses default converter, ignore and number handling from the options.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NamedGenericResource),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NamedGenericResource)obj).Kind,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NamedGenericResource)obj).Kind = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Kind",
                JsonPropertyName = "Kind",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NamedGenericResource).GetProperty("Kind", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Value follows the same pattern as Kind.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NamedGenericResource),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NamedGenericResource)obj).Value,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NamedGenericResource)obj).Value = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Value",
                JsonPropertyName = "Value",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NamedGenericResource).GetProperty("Value", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Kind comes before Value, which is also the order the handler below writes them in.
            return props;
        }

        /// <summary>
        /// Writes Kind and then Value unconditionally. A null string becomes a JSON null, and a
        /// null model becomes the literal null.
        /// </summary>
        private void NamedGenericResourceSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.NamedGenericResource value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Produces an object with exactly two members, for example {"Kind":"gpu","Value":"0"}.
            writer.WriteStartObject();
            writer.WriteString(PropName_Kind, value.Kind);
            writer.WriteString(PropName_Value, value.Value);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Resolves the info on first access through Options.GetTypeInfo and caches it in the
        /// backing field. Two threads racing may both perform the lookup, in which case the later
        /// assignment replaces the earlier one. The cast throws if the options resolve the type to
        /// info of a different generic type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NamedGenericResource> NamedGenericResource
        {
            get => _NamedGenericResource ?? (_NamedGenericResource = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NamedGenericResource>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.NamedGenericResource)));
        }

        /// <summary>
        /// Same lazy, cached lookup as NamedGenericResource, for the NetworkAttachment model.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachment> NetworkAttachment
        {
            get => _NetworkAttachment ?? (_NetworkAttachment = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachment>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.NetworkAttachment)));
        }

        /// <summary>
        /// Mirrors Create_NamedGenericResource for NetworkAttachment: a runtime converter takes
        /// precedence, and otherwise object info is assembled. The result always records this
        /// context as its resolver.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachment> Create_NetworkAttachment(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter registered on the options for NetworkAttachment wins over the object
            // info built below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.NetworkAttachment>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachment> jsonTypeInfo))
            {
                // Reading uses the parameterless constructor and the setters from
                // NetworkAttachmentPropInit. Writing goes through
                // NetworkAttachmentSerializeHandler.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.NetworkAttachment> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.NetworkAttachment>
                {
                    ObjectCreator = static () => new global::Docker.DotNet.Models.NetworkAttachment(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => NetworkAttachmentPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NetworkAttachment).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = NetworkAttachmentSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                // Creates the object info bound to these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.NetworkAttachment>(options, objectInfo);
                // Type-level number handling is left at its default, so the options' setting
                // governs.
                jsonTypeInfo.NumberHandling = default;

            }

            // Set on both branches so the info is always attributed to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds the two NetworkAttachment descriptors: Network, typed SwarmNetwork, and
        /// Addresses, typed IList&lt;string&gt;. Their nested metadata is resolved through the
        /// options when each property is first used.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] NetworkAttachmentPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Length two matches the two descriptors below.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] props = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            // Network is a nested object. With Converter null, the options supply the SwarmNetwork
            // metadata, and a JSON null leaves the property null.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.SwarmNetwork> info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Docker.DotNet.Models.SwarmNetwork>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NetworkAttachment),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NetworkAttachment)obj).Network,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NetworkAttachment)obj).Network = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Network",
                JsonPropertyName = "Network",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NetworkAttachment).GetProperty("Network", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docker.DotNet.Models.SwarmNetwork), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Addresses is declared as IList<string>, so reading fills a new List<string> and the
            // setter replaces any existing list rather than appending to it.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>> info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docker.DotNet.Models.NetworkAttachment),
                Converter = null,
                Getter = static obj => ((global::Docker.DotNet.Models.NetworkAttachment)obj).Addresses,
                Setter = static (obj, value) => ((global::Docker.DotNet.Models.NetworkAttachment)obj).Addresses = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Addresses",
                JsonPropertyName = "Addresses",
                AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.NetworkAttachment).GetProperty("Addresses", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Neither property receives nullability flags, so both accept JSON null.
            props[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Network comes first, which fixes the order in which metadata-based serialization
            // emits the two properties.
            return props;
        }
    }
}
