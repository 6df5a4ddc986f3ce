/*
 * A swarm config as listed by the engine, shaped like Secret but holding a SwarmConfigSpec. The
 * nullable CreatedAt and UpdatedAt stay null when a listing omits them, as in the tests' second
 * entry.
 */
using System;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A swarm config.
    /// </summary>
    public class SwarmConfig
    {
        [JsonPropertyName("CreatedAt")]
        public DateTime? CreatedAt { get; set; }

        [JsonPropertyName("ID")]
        public string ID { get; set; }

        [JsonPropertyName("Spec")]
        public SwarmConfigSpec Spec { get; set; }

        [JsonPropertyName("UpdatedAt")]
        public DateTime? UpdatedAt { get; set; }

        [JsonPropertyName("Version")]
        public Version Version { get; set; }
    }
}
