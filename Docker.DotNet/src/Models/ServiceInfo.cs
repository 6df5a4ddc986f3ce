/*
 * One entry of a network's Services map, holding a virtual IP, port strings such as 80/tcp and a
 * task list. LocalLBIndex is a non-nullable long, so JSON null cannot be read into it.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A service on a network.
    /// </summary>
    public class ServiceInfo
    {
        [JsonPropertyName("LocalLBIndex")]
        public long LocalLBIndex { get; set; }

        [JsonPropertyName("Ports")]
        public IList<string> Ports { get; set; }

        [JsonPropertyName("Tasks")]
        public IList<NetworkTask> Tasks { get; set; }

        [JsonPropertyName("VIP")]
        public string VIP { get; set; }
    }
}
