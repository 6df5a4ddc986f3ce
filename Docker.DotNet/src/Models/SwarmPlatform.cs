using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// An OS and architecture pair of a swarm node or task.
    /// </summary>
    public class SwarmPlatform
    {
        [JsonPropertyName("Architecture")]
        public string Architecture { get; set; }

        [JsonPropertyName("OS")]
        public string OS { get; set; }
    }
}
