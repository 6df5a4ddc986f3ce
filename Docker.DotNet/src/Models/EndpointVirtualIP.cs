using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A virtual IP of a swarm service on one network.
    /// </summary>
    public class EndpointVirtualIP
    {
        [JsonPropertyName("Addr")]
        public string Addr { get; set; }

        [JsonPropertyName("NetworkID")]
        public string NetworkID { get; set; }
    }
}
