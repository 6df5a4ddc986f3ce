/*
 * Maps one element of the swarm node list. Its timestamps are nullable, so a missing date stays
 * null rather than becoming DateTime.MinValue.
 */
using System;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// One node in the engine's swarm node list.
    /// </summary>
    public class NodeListResponse
    {
        /// <summary>
        /// Both dates are nullable DateTime values; a present value must suit the configured
        /// converter.
        /// </summary>
        [JsonPropertyName("CreatedAt")]
        public DateTime? CreatedAt { get; set; }

        [JsonPropertyName("Description")]
        public NodeDescription Description { get; set; }

        [JsonPropertyName("ID")]
        public string ID { get; set; }

        [JsonPropertyName("ManagerStatus")]
        public ManagerStatus ManagerStatus { get; set; }

        [JsonPropertyName("Spec")]
        public NodeUpdateParameters Spec { get; set; }

        [JsonPropertyName("Status")]
        public NodeStatus Status { get; set; }

        [JsonPropertyName("UpdatedAt")]
        public DateTime? UpdatedAt { get; set; }

        [JsonPropertyName("Version")]
        public Version Version { get; set; }
    }
}
