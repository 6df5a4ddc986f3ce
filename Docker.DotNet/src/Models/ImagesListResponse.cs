/*
 * Maps one element of the image list. Counts and sizes are non-nullable longs that read as 0 when
 * absent. References and lists stay null.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// One image in the engine's image list.
    /// </summary>
    public class ImagesListResponse
    {
        [JsonPropertyName("Containers")]
        public long Containers { get; set; }

        [JsonPropertyName("Created")]
        public DateTime Created { get; set; }

        [JsonPropertyName("Descriptor")]
        public Descriptor Descriptor { get; set; }

        /// <summary>
        /// The keys are "Id" and "ParentId", with a lower-case d, matched exactly by these
        /// attributes.
        /// </summary>
        [JsonPropertyName("Id")]
        public string ID { get; set; }

        [JsonPropertyName("Labels")]
        public IDictionary<string, string> Labels { get; set; }

        [JsonPropertyName("Manifests")]
        public IList<ManifestSummary> Manifests { get; set; }

        [JsonPropertyName("ParentId")]
        public string ParentID { get; set; }

        [JsonPropertyName("RepoDigests")]
        public IList<string> RepoDigests { get; set; }

        [JsonPropertyName("RepoTags")]
        public IList<string> RepoTags { get; set; }

        /// <summary>
        /// SharedSize is non-nullable, so a missing value cannot be told apart from 0.
        /// </summary>
        [JsonPropertyName("SharedSize")]
        public long SharedSize { get; set; }

        [JsonPropertyName("Size")]
        public long Size { get; set; }
    }
}
