/*
 * Describes a mount as reported for a listed container. Every value is a string except RW.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A mount of a listed container.
    /// </summary>
    public class MountPoint
    {
        [JsonPropertyName("Destination")]
        public string Destination { get; set; }

        [JsonPropertyName("Driver")]
        public string Driver { get; set; }

        [JsonPropertyName("Mode")]
        public string Mode { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("Propagation")]
        public string Propagation { get; set; }

        /// <summary>
        /// RW is non-nullable, so a missing value reads as false.
        /// </summary>
        [JsonPropertyName("RW")]
        public bool RW { get; set; }

        [JsonPropertyName("Source")]
        public string Source { get; set; }

        [JsonPropertyName("Type")]
        public string Type { get; set; }
    }
}
