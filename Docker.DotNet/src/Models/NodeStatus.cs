/*
 * Holds a node's state, address and message as strings. Here State is a free-form string, not the
 * NodeState enum.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    public class NodeStatus
    {
        [JsonPropertyName("State")]
        public string State { get; set; }

        /// <summary>
        /// IP address of the node.
        /// </summary>
        [JsonPropertyName("Addr")]
        public string Addr { get; set; }

        [JsonPropertyName("Message")]
        public string Message { get; set; }
    }
}
