/*
 * A swarm network as the engine reports it: its NetworkSpec, IPAM options and driver state, plus
 * identity, version and timestamps. DriverState reuses SwarmDriver, the same model as a secret's
 * Driver, and the nullable timestamps stay null when absent.
 */
using System;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A swarm network.
    /// </summary>
    public class SwarmNetwork
    {
        [JsonPropertyName("CreatedAt")]
        public DateTime? CreatedAt { get; set; }

        [JsonPropertyName("DriverState")]
        public SwarmDriver DriverState { get; set; }

        [JsonPropertyName("ID")]
        public string ID { get; set; }

        [JsonPropertyName("IPAMOptions")]
        public IPAMOptions IPAMOptions { get; set; }

        [JsonPropertyName("Spec")]
        public NetworkSpec Spec { get; set; }

        [JsonPropertyName("UpdatedAt")]
        public DateTime? UpdatedAt { get; set; }

        [JsonPropertyName("Version")]
        public Version Version { get; set; }
    }
}
