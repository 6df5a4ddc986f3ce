/*
 * Holds a plugin root filesystem type and its list of diff IDs, the latter read from the
 * snake_case key diff_ids.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    public class PluginRootFS
    {
        [JsonPropertyName("diff_ids")]
        public IList<string> DiffIds { get; set; }

        [JsonPropertyName("type")]
        public string Type { get; set; }
    }
}
