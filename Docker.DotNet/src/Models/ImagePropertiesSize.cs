using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Unpacked size of an image manifest.
    /// </summary>
    public class ImagePropertiesSize
    {
        [JsonPropertyName("Unpacked")]
        public long Unpacked { get; set; }
    }
}
