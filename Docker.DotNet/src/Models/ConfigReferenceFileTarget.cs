using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The file inside the container that a config is written to.
    /// </summary>
    public class ConfigReferenceFileTarget
    {
        [JsonPropertyName("GID")]
        public string GID { get; set; }

        [JsonPropertyName("Mode")]
        public uint Mode { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("UID")]
        public string UID { get; set; }
    }
}
