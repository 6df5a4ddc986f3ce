using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A repository an image was pulled from.
    /// </summary>
    public class PullIdentity
    {
        [JsonPropertyName("Repository")]
        public string Repository { get; set; }
    }
}
