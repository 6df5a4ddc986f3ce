using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The user a plugin runs as.
    /// </summary>
    public class PluginUser
    {
        [JsonPropertyName("GID")]
        public uint? GID { get; set; }

        [JsonPropertyName("UID")]
        public uint? UID { get; set; }
    }
}
