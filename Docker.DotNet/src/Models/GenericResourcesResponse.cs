/*
 * Wraps one named generic resource under the JSON key NamedResourceSpec.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    public class GenericResourcesResponse
    {
        [JsonPropertyName("NamedResourceSpec")]
        public NamedGenericResource NamedResourceSpec { get; set; }
    }
}
