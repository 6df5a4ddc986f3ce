using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A peer of a swarm network.
    /// </summary>
    public class PeerInfo
    {
        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("IP")]
        public string IP { get; set; }
    }
}
