using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Seccomp options of a container.
    /// </summary>
    public class SeccompOpts
    {
        [JsonPropertyName("Mode")]
        public string Mode { get; set; }

        [JsonPropertyName("Profile")]
        public byte[] Profile { get; set; }
    }
}
