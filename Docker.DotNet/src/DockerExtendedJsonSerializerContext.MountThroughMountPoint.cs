/*
 * Describes the JSON shape of Docker.DotNet.Models.Mount and MountPoint for the serializer
 * context. MountPropInit builds per-property metadata for Mount's ten properties, with getters,
 * setters and reflection-backed attribute lookups, for use on metadata-driven paths.
 * MountSerializeHandler is a direct writer path for Mount that emits the same ten properties
 * straight to a Utf8JsonWriter and hands nested option objects to their own handlers. The
 * MountPoint accessor resolves its type info through Options once and caches it. Create_MountPoint
 * builds that type info, wiring in MountPointPropInit and MountPointSerializeHandler unless
 * TryGetTypeInfoForRuntimeCustomConverter supplies one.
 */
using System;
using Docker.DotNet.Models;
using DockerConfig;

namespace Docker.DotNet
{
    internal sealed partial class DockerExtendedJsonSerializerContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns one JsonPropertyInfo per Mount property, in the fixed order Type, Source,
        /// Target, ReadOnly, Consistency, BindOptions, VolumeOptions, ImageOptions, TmpfsOptions,
        /// ClusterOptions. Every entry is bound to the same options instance passed in, so it
        /// should be the options the surrounding type info is created with.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] MountPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            // The size 10 must match the number of blocks below. Adding a Mount property means
            // growing this array, adding a block with the next index, and adding a matching write
            // in MountSerializeHandler.
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[10];
            {
                // Each block follows the same pattern. The getter and setter cast the boxed object
                // to Mount, so they accept only Mount instances. A null Converter leaves the
                // converter for the property type to be resolved from the options. PropertyName
                // and JsonPropertyName are identical, so the JSON key is the C# name unchanged.
                var nonSerializableProperty = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(Mount),
                    Converter = null,
                    Getter = static obj => ((Mount)obj).Type!,
                    Setter = static (obj, value) => ((Mount)obj).Type = value,
                    IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                    PropertyName = "Type",
                    JsonPropertyName = "Type",
                    AttributeProviderFactory = static () => typeof(Mount).GetProperty("Type", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
                };
                // CreatePropertyInfo combines the options with the descriptor; the generic
                // argument must equal the descriptor's type argument, string here.
                properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, nonSerializableProperty);
            }

            {
                // Same pattern as Type. The null-forgiving operator in the getter only silences
                // nullability warnings; a null Source is still returned as null at run time.
                var nonSerializableProperty = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(Mount),
                    Converter = null,
                    Getter = static obj => ((Mount)obj).Source!,
                    Setter = static (obj, value) => ((Mount)obj).Source = value,
                    IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                    PropertyName = "Source",
                    JsonPropertyName = "Source",
                    AttributeProviderFactory = static () => typeof(Mount).GetProperty("Source", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
                };
                // Slot 1 is Source; the slot index fixes its position in the returned metadata.
                properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, nonSerializableProperty);
            }

            {
                // Same pattern for Target, a string property looked up by name and by type string
                // in the attribute provider.
                var nonSerializableProperty = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(Mount),
                    Converter = null,
                    Getter = static obj => ((Mount)obj).Target!,
                    Setter = static (obj, value) => ((Mount)obj).Target = value,
                    IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                    PropertyName = "Target",
                    JsonPropertyName = "Target",
                    AttributeProviderFactory = static () => typeof(Mount).GetProperty("Target", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
                };
                // Slot 2 is Target.
                properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, nonSerializableProperty);
            }

            {
                // ReadOnly is a nullable bool, so the descriptor, the CreatePropertyInfo call and
                // the reflection lookup all use bool?. A missing value stays null rather than
                // becoming false.
                var nonSerializableProperty = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<System.Nullable<bool>>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(Mount),
                    Converter = null,
                    Getter = static obj => ((Mount)obj).ReadOnly,
                    Setter = static (obj, value) => ((Mount)obj).ReadOnly = value,
                    IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                    PropertyName = "ReadOnly",
                    JsonPropertyName = "ReadOnly",
                    AttributeProviderFactory = static () => typeof(Mount).GetProperty("ReadOnly", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(bool?), Array.Empty<Type>(), null),
                };
                // Slot 3 is ReadOnly; the generic argument Nullable<bool> matches the descriptor
                // above.
                properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<System.Nullable<bool>>(options, nonSerializableProperty);
            }

            {
                // Consistency is another plain string property handled like Type.
                var nonSerializableProperty = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(Mount),
                    Converter = null,
                    Getter = static obj => ((Mount)obj).Consistency!,
                    Setter = static (obj, value) => ((Mount)obj).Consistency = value,
                    IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                    PropertyName = "Consistency",
                    JsonPropertyName = "Consistency",
                    AttributeProviderFactory = static () => typeof(Mount).GetProperty("Consistency", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
                };
                // Slot 4 is Consistency.
                properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, nonSerializableProperty);
            }

            {
                // From here the properties are nested option objects. The nullable annotation on
                // BindOptions? has no run-time type of its own, so the reflection lookup below
                // uses typeof(BindOptions). The setter's null-forgiving operator also only affects
                // warnings.
                var nonSerializableProperty = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<BindOptions?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(Mount),
                    Converter = null,
                    Getter = static obj => ((Mount)obj).BindOptions!,
                    Setter = static (obj, value) => ((Mount)obj).BindOptions = value!,
                    IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                    PropertyName = "BindOptions",
                    JsonPropertyName = "BindOptions",
                    AttributeProviderFactory = static () => typeof(Mount).GetProperty("BindOptions", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(BindOptions), Array.Empty<Type>(), null),
                };
                // Slot 5 is BindOptions.
                properties[5] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<BindOptions?>(options, nonSerializableProperty);
            }

            {
                // VolumeOptions follows the same reference-type pattern as BindOptions.
                var nonSerializableProperty = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<VolumeOptions?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(Mount),
                    Converter = null,
                    Getter = static obj => ((Mount)obj).VolumeOptions!,
                    Setter = static (obj, value) => ((Mount)obj).VolumeOptions = value!,
                    IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                    PropertyName = "VolumeOptions",
                    JsonPropertyName = "VolumeOptions",
                    AttributeProviderFactory = static () => typeof(Mount).GetProperty("VolumeOptions", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(VolumeOptions), Array.Empty<Type>(), null),
                };
                // Slot 6 is VolumeOptions.
                properties[6] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<VolumeOptions?>(options, nonSerializableProperty);
            }

            {
                // ImageOptions follows the same reference-type pattern.
                var nonSerializableProperty = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ImageOptions?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(Mount),
                    Converter = null,
                    Getter = static obj => ((Mount)obj).ImageOptions!,
                    Setter = static (obj, value) => ((Mount)obj).ImageOptions = value!,
                    IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                    PropertyName = "ImageOptions",
                    JsonPropertyName = "ImageOptions",
                    AttributeProviderFactory = static () => typeof(Mount).GetProperty("ImageOptions", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(ImageOptions), Array.Empty<Type>(), null),
                };
                // Slot 7 is ImageOptions.
                properties[7] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ImageOptions?>(options, nonSerializableProperty);
            }

            {
                // TmpfsOptions follows the same reference-type pattern.
                var nonSerializableProperty = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<TmpfsOptions?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(Mount),
                    Converter = null,
                    Getter = static obj => ((Mount)obj).TmpfsOptions!,
                    Setter = static (obj, value) => ((Mount)obj).TmpfsOptions = value!,
                    IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                    PropertyName = "TmpfsOptions",
                    JsonPropertyName = "TmpfsOptions",
                    AttributeProviderFactory = static () => typeof(Mount).GetProperty("TmpfsOptions", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(TmpfsOptions), Array.Empty<Type>(), null),
                };
                // Slot 8 is TmpfsOptions.
                properties[8] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<TmpfsOptions?>(options, nonSerializableProperty);
            }

            {
                // ClusterOptions is the last of the ten properties and fills the final array slot.
                var nonSerializableProperty = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ClusterOptions?>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(Mount),
                    Converter = null,
                    Getter = static obj => ((Mount)obj).ClusterOptions!,
                    Setter = static (obj, value) => ((Mount)obj).ClusterOptions = value!,
                    IgnoreCondition = default(System.Text.Json.Serialization.JsonIgnoreCondition),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?),
                    PropertyName = "ClusterOptions",
                    JsonPropertyName = "ClusterOptions",
                    AttributeProviderFactory = static () => typeof(Mount).GetProperty("ClusterOptions", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(ClusterOptions), Array.Empty<Type>(), null),
                };
                // Index 9 is the last valid index for the array of 10 created above.
                properties[9] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ClusterOptions?>(options, nonSerializableProperty);
            }

            // No slot is left null as long as each index 0 through 9 is assigned exactly once
            // above.
            return properties;
        }

        /// <summary>
        /// Writes one Mount as a JSON object with keys in the same order as MountPropInit. It has
        /// no ignore or null checks per property, so every key is written even when its value is
        /// null.
        /// </summary>
        private void MountSerializeHandler(System.Text.Json.Utf8JsonWriter writer, Docker.DotNet.Models.Mount? value)
        {
            // A null Mount becomes the JSON literal null instead of an object.
            if (value == null)
            {
                writer.WriteNullValue();
                // Returning here keeps WriteStartObject from running, so no unbalanced object is
                // left open on the writer.
                return;
            }

            // Everything up to WriteEndObject must stay balanced. Each WritePropertyName below
            // must be followed by exactly one value, or the writer ends up in an invalid state.
            writer.WriteStartObject();
            // WriteString with a null string writes the key with a JSON null value, so an unset
            // Type appears as "Type": null.
            writer.WriteString(PropName_Type, value.Type);
            writer.WriteString(PropName_Source, value.Source);
            writer.WriteString(PropName_Target, value.Target);
            // ReadOnly has no WriteString form, so the name is written first and the value is
            // produced separately on the next line.
            writer.WritePropertyName(PropName_ReadOnly);
            // Delegates the bool? value to the serializer with NullableBoolean, so null, true and
            // false are all written through that metadata.
            System.Text.Json.JsonSerializer.Serialize(writer, value.ReadOnly, NullableBoolean);
            writer.WriteString(PropName_Consistency, value.Consistency);
            // Nested options follow the same two-step pattern: write the key, then let the option
            // type's own handler write the value or null.
            writer.WritePropertyName(PropName_BindOptions);
            BindOptionsSerializeHandler(writer, value.BindOptions);
            writer.WritePropertyName(PropName_VolumeOptions);
            VolumeOptionsSerializeHandler(writer, value.VolumeOptions);
            writer.WritePropertyName(PropName_ImageOptions);
            ImageOptionsSerializeHandler(writer, value.ImageOptions);
            writer.WritePropertyName(PropName_TmpfsOptions);
            TmpfsOptionsSerializeHandler(writer, value.TmpfsOptions);
            writer.WritePropertyName(PropName_ClusterOptions);
            ClusterOptionsSerializeHandler(writer, value.ClusterOptions);
            // Closes the object opened by WriteStartObject.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Public entry point for MountPoint metadata.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<MountPoint> MountPoint
        {
            // The ??= caches the first result in _MountPoint, so later reads skip the GetTypeInfo
            // lookup. The cast assumes Options returns metadata typed for MountPoint.
            get => _MountPoint ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.MountPoint>)Options.GetTypeInfo(typeof(Docker.DotNet.Models.MountPoint));
        }

        /// <summary>
        /// Builds MountPoint metadata for the given options. When
        /// TryGetTypeInfoForRuntimeCustomConverter supplies a type info, that one is used unchanged
        /// except for its OriginatingResolver.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.MountPoint> Create_MountPoint(System.Text.Json.JsonSerializerOptions options)
        {
            // Only when no such type info is returned does the code build object metadata itself.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Docker.DotNet.Models.MountPoint>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<Docker.DotNet.Models.MountPoint> jsonTypeInfo))
            {
                // Instances are created through the public parameterless constructor, and no
                // constructor-parameter metadata is given. The property initializer ignores its
                // argument and captures options, so MountPointPropInit runs with the same options
                // this type info is created for.
                var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Docker.DotNet.Models.MountPoint>
                {
                    ObjectCreator = static () => new Docker.DotNet.Models.MountPoint(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => MountPointPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Docker.DotNet.Models.MountPoint).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Array.Empty<Type>(), null),
                    SerializeHandler = MountPointSerializeHandler,
                };

                // CreateObjectInfo turns the descriptor into a JsonTypeInfo<MountPoint>, with
                // MountPointSerializeHandler as its direct serialization path.
                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Assigning the default of the nullable enum sets NumberHandling to null, so no
                // number handling is set at the type level here.
                jsonTypeInfo.NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?);
            }

            // Set on both paths, so the returned metadata records this context as its resolver
            // even when it comes from the custom-converter branch.
            jsonTypeInfo.OriginatingResolver = this;
            // The caller, normally Options.GetTypeInfo reached through the MountPoint accessor,
            // receives this instance.
            return jsonTypeInfo;
        }
    }
}
