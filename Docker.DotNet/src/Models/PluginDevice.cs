/*
 * Describes one device entry, bound to PascalCase wire names. In the tests Settable arrives as
 * null, which leaves the list null rather than empty.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A device a plugin uses.
    /// </summary>
    public class PluginDevice
    {
        [JsonPropertyName("Description")]
        public string Description { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("Path")]
        public string Path { get; set; }

        [JsonPropertyName("Settable")]
        public IList<string> Settable { get; set; }
    }
}
