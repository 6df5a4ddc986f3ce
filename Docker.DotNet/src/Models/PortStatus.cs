using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The published ports of a swarm task.
    /// </summary>
    public class PortStatus
    {
        [JsonPropertyName("Ports")]
        public IList<PortConfig> Ports { get; set; }
    }
}
