/*
 * Settings for rolling a service forward or back. Parallelism and MaxFailureRatio are
 * non-nullable, so a missing key reads as 0 and is written back as 0, while Delay and Monitor stay
 * null. FailureAction and Order are free strings, such as pause and stop-first.
 */
using System;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// How a service is updated or rolled back.
    /// </summary>
    public class SwarmUpdateConfig
    {
        [JsonPropertyName("Delay")]
        public TimeSpan? Delay { get; set; }

        [JsonPropertyName("FailureAction")]
        public string FailureAction { get; set; }

        [JsonPropertyName("MaxFailureRatio")]
        public float MaxFailureRatio { get; set; }

        [JsonPropertyName("Monitor")]
        public TimeSpan? Monitor { get; set; }

        [JsonPropertyName("Order")]
        public string Order { get; set; }

        [JsonPropertyName("Parallelism")]
        public ulong Parallelism { get; set; }
    }
}
