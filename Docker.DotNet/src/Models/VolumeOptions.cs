/*
 * Options of a volume mount. NoCopy is a nullable bool, so a missing key stays null rather than
 * false, and DriverConfig holds the driver settings in a Driver model.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Options of a volume mount.
    /// </summary>
    public class VolumeOptions
    {
        [JsonPropertyName("DriverConfig")]
        public Driver DriverConfig { get; set; }

        [JsonPropertyName("Labels")]
        public IDictionary<string, string> Labels { get; set; }

        [JsonPropertyName("NoCopy")]
        public bool? NoCopy { get; set; }

        [JsonPropertyName("Subpath")]
        public string Subpath { get; set; }
    }
}
