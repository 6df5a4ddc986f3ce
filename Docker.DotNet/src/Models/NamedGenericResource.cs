/*
 * Pairs a resource kind with its value, both kept as strings under the keys Kind and Value.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    public class NamedGenericResource
    {
        [JsonPropertyName("Kind")]
        public string Kind { get; set; }

        [JsonPropertyName("Value")]
        public string Value { get; set; }
    }
}
