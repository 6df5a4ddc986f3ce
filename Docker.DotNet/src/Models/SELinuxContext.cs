/*
 * Holds the SELinux label parts as separate strings. Disable is a plain bool, so a missing key
 * reads as false, and any missing label part stays null.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// SELinux labels of a container.
    /// </summary>
    public class SELinuxContext
    {
        [JsonPropertyName("Disable")]
        public bool Disable { get; set; }

        [JsonPropertyName("Level")]
        public string Level { get; set; }

        [JsonPropertyName("Role")]
        public string Role { get; set; }

        [JsonPropertyName("Type")]
        public string Type { get; set; }

        [JsonPropertyName("User")]
        public string User { get; set; }
    }
}
