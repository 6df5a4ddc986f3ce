using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// How a swarm service publishes its ports.
    /// </summary>
    public class EndpointSpec
    {
        [JsonPropertyName("Mode")]
        public string Mode { get; set; }

        [JsonPropertyName("Ports")]
        public IList<PortConfig> Ports { get; set; }
    }
}
