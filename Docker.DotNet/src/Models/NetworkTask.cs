/*
 * Holds one swarm task's endpoint on a network, with free-form string info. Members stay null when
 * absent.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A swarm task on a network.
    /// </summary>
    public class NetworkTask
    {
        [JsonPropertyName("EndpointID")]
        public string EndpointID { get; set; }

        [JsonPropertyName("EndpointIP")]
        public string EndpointIP { get; set; }

        [JsonPropertyName("Info")]
        public IDictionary<string, string> Info { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }
    }
}
