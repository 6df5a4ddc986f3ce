using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Sizes of an image manifest.
    /// </summary>
    public class ManifestSummarySize
    {
        [JsonPropertyName("Content")]
        public long Content { get; set; }

        [JsonPropertyName("Total")]
        public long Total { get; set; }
    }
}
