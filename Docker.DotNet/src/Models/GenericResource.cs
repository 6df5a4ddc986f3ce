/*
 * Mirrors a generic-resource JSON object from the engine; each spec property stays null when its
 * key is absent.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A generic resource: named or discrete.
    /// </summary>
    public class GenericResource
    {
        [JsonPropertyName("DiscreteResourceSpec")]
        public DiscreteGenericResource DiscreteResourceSpec { get; set; }

        /// <summary>
        /// Nothing here stops both specs from being set at once, so readers should check each one
        /// separately.
        /// </summary>
        [JsonPropertyName("NamedResourceSpec")]
        public NamedGenericResource NamedResourceSpec { get; set; }
    }
}
