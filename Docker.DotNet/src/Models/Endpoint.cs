using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The published ports and virtual IPs of a swarm service.
    /// </summary>
    public class Endpoint
    {
        [JsonPropertyName("Ports")]
        public IList<PortConfig> Ports { get; set; }

        [JsonPropertyName("Spec")]
        public EndpointSpec Spec { get; set; }

        [JsonPropertyName("VirtualIPs")]
        public IList<EndpointVirtualIP> VirtualIPs { get; set; }
    }
}
