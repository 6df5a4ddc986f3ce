using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A generic resource given as a kind and a count.
    /// </summary>
    public class DiscreteGenericResource
    {
        [JsonPropertyName("Kind")]
        public string Kind { get; set; }

        [JsonPropertyName("Value")]
        public long? Value { get; set; }
    }
}
