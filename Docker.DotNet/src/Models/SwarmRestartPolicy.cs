/*
 * Sets when and how often a task restarts. Delay and Window are nullable TimeSpans, which the
 * example program reads as integer nanoseconds. MaxAttempts is an unsigned long, so a negative
 * number fails to read.
 */
using System;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Restart policy of a swarm task.
    /// </summary>
    public class SwarmRestartPolicy
    {
        [JsonPropertyName("Condition")]
        public string Condition { get; set; }

        [JsonPropertyName("Delay")]
        public TimeSpan? Delay { get; set; }

        [JsonPropertyName("MaxAttempts")]
        public ulong? MaxAttempts { get; set; }

        [JsonPropertyName("Window")]
        public TimeSpan? Window { get; set; }
    }
}
