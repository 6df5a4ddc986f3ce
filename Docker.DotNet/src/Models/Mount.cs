/*
 * Describes one mount of a service's container. Type and Consistency are free strings, and each
 * kind of options object stays null unless the JSON supplies it.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A mount of a service's container.
    /// </summary>
    public class Mount
    {
        [JsonPropertyName("BindOptions")]
        public BindOptions BindOptions { get; set; }

        [JsonPropertyName("ClusterOptions")]
        public ClusterOptions ClusterOptions { get; set; }

        [JsonPropertyName("Consistency")]
        public string Consistency { get; set; }

        [JsonPropertyName("ImageOptions")]
        public ImageOptions ImageOptions { get; set; }

        [JsonPropertyName("ReadOnly")]
        public bool? ReadOnly { get; set; }

        [JsonPropertyName("Source")]
        public string Source { get; set; }

        [JsonPropertyName("Target")]
        public string Target { get; set; }

        [JsonPropertyName("TmpfsOptions")]
        public TmpfsOptions TmpfsOptions { get; set; }

        /// <summary>
        /// Type is a plain string, so any value passes through unchecked.
        /// </summary>
        [JsonPropertyName("Type")]
        public string Type { get; set; }

        [JsonPropertyName("VolumeOptions")]
        public VolumeOptions VolumeOptions { get; set; }
    }
}
