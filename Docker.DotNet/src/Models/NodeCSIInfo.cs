/*
 * Describes a CSI plugin on a node. The per-node volume limit is nullable, so a missing limit
 * stays null rather than 0.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A CSI plugin on a swarm node.
    /// </summary>
    public class NodeCSIInfo
    {
        [JsonPropertyName("AccessibleTopology")]
        public Topology AccessibleTopology { get; set; }

        /// <summary>
        /// Null means the JSON gave no limit.
        /// </summary>
        [JsonPropertyName("MaxVolumesPerNode")]
        public long? MaxVolumesPerNode { get; set; }

        [JsonPropertyName("NodeID")]
        public string NodeID { get; set; }

        [JsonPropertyName("PluginName")]
        public string PluginName { get; set; }
    }
}
