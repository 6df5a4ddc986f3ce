/*
 * Maps one image search result from snake_case JSON keys, such as is_official to IsOfficial and
 * star_count to StarCount. When a key is absent, the booleans stay false and the count stays 0.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    public class ImageSearchResponse
    {
        [JsonPropertyName("description")]
        public string Description { get; set; }

        [JsonPropertyName("is_official")]
        public bool IsOfficial { get; set; }

        [JsonPropertyName("is_automated")]
        public bool IsAutomated { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("star_count")]
        public long StarCount { get; set; }
    }
}
