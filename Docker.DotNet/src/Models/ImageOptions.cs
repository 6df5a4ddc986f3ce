using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Options of an image mount.
    /// </summary>
    public class ImageOptions
    {
        [JsonPropertyName("Subpath")]
        public string Subpath { get; set; }
    }
}
