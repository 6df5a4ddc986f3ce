/*
 * Progress of a service update. State is a plain string rather than an enum, so any value the
 * engine sends reads back unchanged, and both timestamps stay null when absent.
 */
using System;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// State of a service update.
    /// </summary>
    public class UpdateStatus
    {
        [JsonPropertyName("CompletedAt")]
        public DateTime? CompletedAt { get; set; }

        [JsonPropertyName("Message")]
        public string Message { get; set; }

        [JsonPropertyName("StartedAt")]
        public DateTime? StartedAt { get; set; }

        [JsonPropertyName("State")]
        public string State { get; set; }
    }
}
