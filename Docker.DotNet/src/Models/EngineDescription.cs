/*
 * Describes a node's engine as a version string plus free-form labels and a list of plugins. Each
 * member stays null when absent.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The engine of a swarm node.
    /// </summary>
    public class EngineDescription
    {
        [JsonPropertyName("EngineVersion")]
        public string EngineVersion { get; set; }

        [JsonPropertyName("Labels")]
        public IDictionary<string, string> Labels { get; set; }

        [JsonPropertyName("Plugins")]
        public IList<PluginDescription> Plugins { get; set; }
    }
}
