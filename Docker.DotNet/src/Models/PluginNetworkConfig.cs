using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The network type of a plugin.
    /// </summary>
    public class PluginNetworkConfig
    {
        [JsonPropertyName("Type")]
        public string Type { get; set; }
    }
}
