/*
 * Pairs a task's limits with its reservations, which use different models. MemorySwappiness and
 * SwapBytes are nullable longs, so a missing key stays null and is not confused with 0.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Resource limits and reservations of a swarm task.
    /// </summary>
    public class ResourceRequirements
    {
        [JsonPropertyName("Limits")]
        public SwarmLimit Limits { get; set; }

        [JsonPropertyName("MemorySwappiness")]
        public long? MemorySwappiness { get; set; }

        [JsonPropertyName("Reservations")]
        public SwarmResources Reservations { get; set; }

        [JsonPropertyName("SwapBytes")]
        public long? SwapBytes { get; set; }
    }
}
