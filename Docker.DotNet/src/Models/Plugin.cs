/*
 * Describes a plugin by Id, name and reference, together with its config, its settings and an
 * enabled flag. Enabled stays false when its key is missing.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    public class Plugin
    {
        [JsonPropertyName("Config")]
        public PluginConfig Config { get; set; }

        [JsonPropertyName("Enabled")]
        public bool Enabled { get; set; }

        [JsonPropertyName("Id")]
        public string Id { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("PluginReference")]
        public string PluginReference { get; set; }

        [JsonPropertyName("Settings")]
        public PluginSettings Settings { get; set; }
    }
}
