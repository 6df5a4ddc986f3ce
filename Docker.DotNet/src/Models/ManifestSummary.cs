/*
 * Summarizes one manifest of an image. Available is a plain bool that reads as false when absent,
 * and nested objects stay null.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// One manifest of an image, as in the image list.
    /// </summary>
    public class ManifestSummary
    {
        [JsonPropertyName("AttestationData")]
        public AttestationProperties AttestationData { get; set; }

        [JsonPropertyName("Available")]
        public bool Available { get; set; }

        [JsonPropertyName("Descriptor")]
        public Descriptor Descriptor { get; set; }

        /// <summary>
        /// This key is the upper-case "ID", unlike the "Id" used in the list responses.
        /// </summary>
        [JsonPropertyName("ID")]
        public string ID { get; set; }

        [JsonPropertyName("ImageData")]
        public ImageProperties ImageData { get; set; }

        [JsonPropertyName("Kind")]
        public string Kind { get; set; }

        [JsonPropertyName("Size")]
        public ManifestSummarySize Size { get; set; }
    }
}
