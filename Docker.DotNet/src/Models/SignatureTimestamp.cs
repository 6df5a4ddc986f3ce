/*
 * One timestamp of a signature. Timestamp is non-nullable, so a missing key leaves
 * DateTime.MinValue, and URI stays a string rather than a parsed Uri.
 */
using System;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A timestamp of an image signature.
    /// </summary>
    public class SignatureTimestamp
    {
        [JsonPropertyName("Timestamp")]
        public DateTime Timestamp { get; set; }

        [JsonPropertyName("Type")]
        public string Type { get; set; }

        [JsonPropertyName("URI")]
        public string URI { get; set; }
    }
}
