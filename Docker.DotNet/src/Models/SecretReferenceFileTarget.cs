using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The file inside the container that a secret is written to.
    /// </summary>
    public class SecretReferenceFileTarget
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
