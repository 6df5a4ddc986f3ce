using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Resource limits of a swarm task.
    /// </summary>
    public class SwarmLimit
    {
        [JsonPropertyName("MemoryBytes")]
        public long? MemoryBytes { get; set; }

        [JsonPropertyName("NanoCPUs")]
        public long? NanoCPUs { get; set; }

        [JsonPropertyName("Pids")]
        public long? Pids { get; set; }
    }
}
