/*
 * Holds a plugin argument's name, description and two string lists. The lists stay null when
 * absent.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The command-line arguments of a plugin.
    /// </summary>
    public class PluginArgs
    {
        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("Description")]
        public string Description { get; set; }

        [JsonPropertyName("Settable")]
        public IList<string> Settable { get; set; }

        /// <summary>
        /// Value is a list, so several values keep their given order.
        /// </summary>
        [JsonPropertyName("Value")]
        public IList<string> Value { get; set; }
    }
}
