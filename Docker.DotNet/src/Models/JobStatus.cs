using System;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Progress of a swarm job.
    /// </summary>
    public class JobStatus
    {
        [JsonPropertyName("JobIteration")]
        public Version JobIteration { get; set; }

        [JsonPropertyName("LastExecution")]
        public DateTime? LastExecution { get; set; }
    }
}
