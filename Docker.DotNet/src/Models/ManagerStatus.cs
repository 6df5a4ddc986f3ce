using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Manager role details of a swarm node.
    /// </summary>
    public class ManagerStatus
    {
        [JsonPropertyName("Addr")]
        public string Addr { get; set; }

        [JsonPropertyName("Leader")]
        public bool? Leader { get; set; }

        [JsonPropertyName("Reachability")]
        public string Reachability { get; set; }
    }
}
