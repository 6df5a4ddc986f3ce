/*
 * Maps a content descriptor using lower-case JSON keys, unlike the PascalCase keys of the other
 * models.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// An OCI content descriptor.
    /// </summary>
    public class Descriptor
    {
        [JsonPropertyName("annotations")]
        public IDictionary<string, string> Annotations { get; set; }

        [JsonPropertyName("artifactType")]
        public string ArtifactType { get; set; }

        /// <summary>
        /// System.Text.Json reads and writes a byte array as a base64 string.
        /// </summary>
        [JsonPropertyName("data")]
        public byte[] Data { get; set; }

        [JsonPropertyName("digest")]
        public string Digest { get; set; }

        [JsonPropertyName("mediaType")]
        public string MediaType { get; set; }

        [JsonPropertyName("platform")]
        public Platform Platform { get; set; }

        /// <summary>
        /// Size is a non-nullable long, so a missing value reads as 0.
        /// </summary>
        [JsonPropertyName("size")]
        public long Size { get; set; }

        [JsonPropertyName("urls")]
        public IList<string> URLs { get; set; }
    }
}
