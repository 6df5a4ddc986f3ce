/*
 * The content of a swarm secret. Data reads from and writes as a base64 string, and Driver and
 * Templating both reuse SwarmDriver, a name with options. SwarmConfigSpec has Templating but no
 * Driver.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The spec of a swarm secret.
    /// </summary>
    public class SwarmSecretSpec
    {
        [JsonPropertyName("Data")]
        public byte[] Data { get; set; }

        [JsonPropertyName("Driver")]
        public SwarmDriver Driver { get; set; }

        [JsonPropertyName("Labels")]
        public IDictionary<string, string> Labels { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("Templating")]
        public SwarmDriver Templating { get; set; }
    }
}
