/*
 * Maps an OS and architecture pair using lower-case JSON keys.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// An OS and architecture pair.
    /// </summary>
    public class Platform
    {
        [JsonPropertyName("architecture")]
        public string Architecture { get; set; }

        [JsonPropertyName("os")]
        public string OS { get; set; }

        /// <summary>
        /// The dotted keys "os.features" and "os.version" are matched literally.
        /// </summary>
        [JsonPropertyName("os.features")]
        public IList<string> OSFeatures { get; set; }

        [JsonPropertyName("os.version")]
        public string OSVersion { get; set; }

        [JsonPropertyName("variant")]
        public string Variant { get; set; }
    }
}
