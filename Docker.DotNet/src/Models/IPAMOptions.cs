using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// IPAM driver and pools of a swarm network.
    /// </summary>
    public class IPAMOptions
    {
        [JsonPropertyName("Configs")]
        public IList<SwarmIPAMConfig> Configs { get; set; }

        [JsonPropertyName("Driver")]
        public SwarmDriver Driver { get; set; }
    }
}
