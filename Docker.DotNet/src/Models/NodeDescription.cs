/*
 * Describes a swarm node through its engine, hostname, platform, resources, TLS details and CSI
 * entries, each read from a JSON key equal to the property name.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    public class NodeDescription
    {
        [JsonPropertyName("Engine")]
        public EngineDescription Engine { get; set; }

        [JsonPropertyName("Hostname")]
        public string Hostname { get; set; }

        [JsonPropertyName("Platform")]
        public SwarmPlatform Platform { get; set; }

        [JsonPropertyName("Resources")]
        public SwarmResources Resources { get; set; }

        /// <summary>
        /// TLS details are held in a separate TLSInfo object.
        /// </summary>
        [JsonPropertyName("TLSInfo")]
        public TLSInfo TLSInfo { get; set; }

        /// <summary>
        /// Unlike the single-object properties above, CSIInfo is a list, and it stays null when the
        /// key is absent.
        /// </summary>
        [JsonPropertyName("CSIInfo")]
        public IList<NodeCSIInfo> CSIInfo { get; set; }
    }
}
