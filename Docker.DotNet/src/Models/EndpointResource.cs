/*
 * Holds one endpoint's identifiers and addresses as strings, exactly as they arrive. No address is
 * parsed or checked here, so any format passes through unchanged.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// One container endpoint attached to a network.
    /// </summary>
    public class EndpointResource
    {
        [JsonPropertyName("EndpointID")]
        public string EndpointID { get; set; }

        [JsonPropertyName("IPv4Address")]
        public string IPv4Address { get; set; }

        [JsonPropertyName("IPv6Address")]
        public string IPv6Address { get; set; }

        [JsonPropertyName("MacAddress")]
        public string MacAddress { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }
    }
}
