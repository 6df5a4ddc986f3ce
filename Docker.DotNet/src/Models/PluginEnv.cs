/*
 * Describes one plugin environment variable as an object, unlike the plain NAME=value strings in a
 * plugin's Settings in the tests. Settable lists field names, such as ["value"].
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// An environment variable of a plugin.
    /// </summary>
    public class PluginEnv
    {
        [JsonPropertyName("Description")]
        public string Description { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("Settable")]
        public IList<string> Settable { get; set; }

        [JsonPropertyName("Value")]
        public string Value { get; set; }
    }
}
