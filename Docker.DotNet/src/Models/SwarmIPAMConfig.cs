using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// One address pool of a swarm network.
    /// </summary>
    public class SwarmIPAMConfig
    {
        [JsonPropertyName("Gateway")]
        public string Gateway { get; set; }

        [JsonPropertyName("Range")]
        public string Range { get; set; }

        [JsonPropertyName("Subnet")]
        public string Subnet { get; set; }
    }
}
