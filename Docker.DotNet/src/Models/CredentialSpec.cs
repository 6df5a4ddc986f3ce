using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Credential spec of a managed service account (Windows only).
    /// </summary>
    public class CredentialSpec
    {
        [JsonPropertyName("Config")]
        public string Config { get; set; }

        [JsonPropertyName("File")]
        public string File { get; set; }

        [JsonPropertyName("Registry")]
        public string Registry { get; set; }
    }
}
