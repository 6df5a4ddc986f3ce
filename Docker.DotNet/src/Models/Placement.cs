/*
 * Holds a swarm task's placement rules: constraint strings, preferences, platforms and an optional
 * replica cap.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Placement constraints and preferences of a swarm task.
    /// </summary>
    public class Placement
    {
        [JsonPropertyName("Constraints")]
        public IList<string> Constraints { get; set; }

        /// <summary>
        /// Nullable, so no cap stays null; a present value must fit an unsigned 64-bit number.
        /// </summary>
        [JsonPropertyName("MaxReplicas")]
        public ulong? MaxReplicas { get; set; }

        [JsonPropertyName("Platforms")]
        public IList<SwarmPlatform> Platforms { get; set; }

        [JsonPropertyName("Preferences")]
        public IList<PlacementPreference> Preferences { get; set; }
    }
}
