/*
 * Describes a swarm network to create or read back. Its flags are nullable, so an unset flag stays
 * null instead of becoming false.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The spec of a swarm network.
    /// </summary>
    public class NetworkSpec
    {
        /// <summary>
        /// Null means the flag was not given, which a plain bool could not express.
        /// </summary>
        [JsonPropertyName("Attachable")]
        public bool? Attachable { get; set; }

        [JsonPropertyName("ConfigFrom")]
        public ConfigReference ConfigFrom { get; set; }

        [JsonPropertyName("DriverConfiguration")]
        public SwarmDriver DriverConfiguration { get; set; }

        [JsonPropertyName("IPAMOptions")]
        public IPAMOptions IPAMOptions { get; set; }

        [JsonPropertyName("IPv6Enabled")]
        public bool? IPv6Enabled { get; set; }

        [JsonPropertyName("Ingress")]
        public bool? Ingress { get; set; }

        [JsonPropertyName("Internal")]
        public bool? Internal { get; set; }

        [JsonPropertyName("Labels")]
        public IDictionary<string, string> Labels { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("Scope")]
        public string Scope { get; set; }
    }
}
