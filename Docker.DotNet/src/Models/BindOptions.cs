/*
 * Carries bind-mount flags as nullable booleans, so an unset flag stays null rather than reading
 * as false. Propagation is passed through as a free string.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Options of a bind mount.
    /// </summary>
    public class BindOptions
    {
        [JsonPropertyName("CreateMountpoint")]
        public bool? CreateMountpoint { get; set; }

        [JsonPropertyName("NonRecursive")]
        public bool? NonRecursive { get; set; }

        [JsonPropertyName("Propagation")]
        public string Propagation { get; set; }

        [JsonPropertyName("ReadOnlyForceRecursive")]
        public bool? ReadOnlyForceRecursive { get; set; }

        [JsonPropertyName("ReadOnlyNonRecursive")]
        public bool? ReadOnlyNonRecursive { get; set; }
    }
}
