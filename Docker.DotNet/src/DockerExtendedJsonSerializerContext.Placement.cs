/*
 * Supplies System.Text.Json property metadata for Placement, as part of the partial
 * DockerExtendedJsonSerializerContext. PlacementPropInit builds one JsonPropertyInfoValues record
 * per property and turns each into a JsonPropertyInfo through
 * JsonMetadataServices.CreatePropertyInfo against the caller's options. The getters and setters
 * cast the boxed object to Placement, so reading and writing members needs no reflection.
 * Reflection appears only inside each AttributeProviderFactory, which is a deferred lookup of the
 * property's attributes.
 */
namespace Docker.DotNet
{
    using System;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds the property metadata for Placement. The array length must equal the number of
        /// entries filled in below; a slot left unfilled stays null. Keep the order in step with
        /// PlacementSerializeHandler so reflection-based and fast-path output list members alike.
        /// </summary>
        private static JsonPropertyInfo[] PlacementPropInit(JsonSerializerOptions options)
        {
            // Four slots for Placement's four properties. Adding a property to Placement means
            // growing this array and filling the new slot, or it is never serialized.
            var properties = new JsonPropertyInfo[4];

            // The getter and setter cast obj to Placement, so they throw InvalidCastException if
            // handed any other type. IgnoreCondition is null, so whatever ignore policy the
            // options set, such as skipping nulls, applies to this member. The attribute lookup
            // matches by name, type and no index parameters. If the property is renamed or retyped
            // without updating this factory, GetProperty returns null and the member's attributes
            // are not found.
            var info0 = new JsonPropertyInfoValues<IList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.Placement),
                Converter = null,
                Getter = static (object obj) => ((Docker.DotNet.Models.Placement)obj).Constraints,
                Setter = static (object obj, IList<string> value) => ((Docker.DotNet.Models.Placement)obj).Constraints = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Constraints",
                JsonPropertyName = "Constraints",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.Placement).GetProperty("Constraints", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IList<string>), Type.EmptyTypes, null),
            };
            // Converter and NumberHandling are null, so the converter and number handling for
            // IList<string> come from the options passed in.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<IList<string>>(options, info0);

            // The list elements are PlacementPreference, whose own metadata must be resolvable
            // from the same options when a list is read or written.
            var info1 = new JsonPropertyInfoValues<IList<Models.PlacementPreference>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.Placement),
                Converter = null,
                Getter = static (object obj) => ((Docker.DotNet.Models.Placement)obj).Preferences,
                Setter = static (object obj, IList<Models.PlacementPreference> value) => ((Docker.DotNet.Models.Placement)obj).Preferences = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Preferences",
                JsonPropertyName = "Preferences",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.Placement).GetProperty("Preferences", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IList<Models.PlacementPreference>), Type.EmptyTypes, null),
            };
            // Slot 1 holds Preferences, so the metadata order here differs from the declaration
            // order in Placement.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<IList<Models.PlacementPreference>>(options, info1);

            // MaxReplicas is nullable, so an absent or JSON null value reads as null rather than
            // 0. Any present number must fit in an unsigned 64-bit value.
            var info2 = new JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.Placement),
                Converter = null,
                Getter = static (object obj) => ((Docker.DotNet.Models.Placement)obj).MaxReplicas,
                Setter = static (object obj, ulong? value) => ((Docker.DotNet.Models.Placement)obj).MaxReplicas = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MaxReplicas",
                JsonPropertyName = "MaxReplicas",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.Placement).GetProperty("MaxReplicas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), Type.EmptyTypes, null),
            };
            // The nullable ulong converter comes from options. A negative or fractional JSON
            // number fails on read instead of being truncated.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info2);

            // Platforms holds SwarmPlatform items, resolved through the options like the other
            // element types.
            var info3 = new JsonPropertyInfoValues<IList<Models.SwarmPlatform>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Docker.DotNet.Models.Placement),
                Converter = null,
                Getter = static (object obj) => ((Docker.DotNet.Models.Placement)obj).Platforms,
                Setter = static (object obj, IList<Models.SwarmPlatform> value) => ((Docker.DotNet.Models.Placement)obj).Platforms = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Platforms",
                JsonPropertyName = "Platforms",
                AttributeProviderFactory = static () => typeof(Docker.DotNet.Models.Placement).GetProperty("Platforms", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IList<Models.SwarmPlatform>), Type.EmptyTypes, null),
            };
            // Index 3 is the last slot, so every entry is filled when the array is returned.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<IList<Models.SwarmPlatform>>(options, info3);

            // The caller receives the array as is; the slot order is the order members are
            // processed.
            return properties;
        }

    }
}
