/*
 * Refers to a config by ID and name, together with a file target and a network string. Each JSON
 * key matches its property name exactly.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    public class ConfigReference
    {
        [JsonPropertyName("ConfigID")]
        public string ConfigID { get; set; }

        [JsonPropertyName("ConfigName")]
        public string ConfigName { get; set; }

        [JsonPropertyName("File")]
        public ConfigReferenceFileTarget File { get; set; }

        [JsonPropertyName("Network")]
        public string Network { get; set; }
    }
}
