using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Node details reported by the engine: engine, host, platform, resources and TLS.
    /// </summary>
    public class NodeDescription
    {
        [JsonPropertyName("Engine")]
        public NodeEngine Engine { get; set; }

        [JsonPropertyName("Hostname")]
        public string Hostname { get; set; }

        [JsonPropertyName("Platform")]
        public NodePlatform Platform { get; set; }

        [JsonPropertyName("Resources")]
        public NodeResources Resources { get; set; }

        /// <summary>
        /// TLS details are held in a separate NodeTLSInfo object.
        /// </summary>
        [JsonPropertyName("TLSInfo")]
        public NodeTLSInfo TLSInfo { get; set; }
    }
}
