using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    ///  MountConfig represents the config of a mount.
    /// </summary>
    public class MountConfig
    {
        /// <summary>
        ///  Gets or sets the path inside the container.
        /// </summary>
        [JsonPropertyName("Target")]
        public string Target { get; set; }

        /// <summary>
        ///  Gets or sets the ID of the source volume.
        /// </summary>
        [JsonPropertyName("Source")]
        public string Source { get; set; }

        /// <summary>
        ///  Gets or sets the read-only property.
        /// </summary>
        [JsonPropertyName("ReadOnly")]
        public bool ReadOnly { get; set; }

        /// <summary>
        ///  Gets or sets the type (Bind, Volume, Named Pipe).
        /// </summary>
        [JsonPropertyName("Type")]
        public string Type { get; set; }

        /// <summary>
        ///  Gets or sets the source/target consistency type (Default, Consistent, Cached).
        /// </summary>
        [JsonPropertyName("Consistency")]
        public string Consistency { get; set; }
    }
}
