using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// CPU, memory and generic resources of a node or task.
    /// </summary>
    public class SwarmResources
    {
        [JsonPropertyName("GenericResources")]
        public IList<GenericResource> GenericResources { get; set; }

        [JsonPropertyName("MemoryBytes")]
        public long? MemoryBytes { get; set; }

        [JsonPropertyName("NanoCPUs")]
        public long? NanoCPUs { get; set; }
    }
}
