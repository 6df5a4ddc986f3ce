/*
 * The latest status of a swarm task. State is a nullable TaskState, so a missing key stays null,
 * and the tests send it as an integer such as 8 for Running. Err and Message are plain strings.
 */
using System;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The status of a swarm task.
    /// </summary>
    public class TaskStatus
    {
        [JsonPropertyName("ContainerStatus")]
        public ContainerStatus ContainerStatus { get; set; }

        [JsonPropertyName("Err")]
        public string Err { get; set; }

        [JsonPropertyName("Message")]
        public string Message { get; set; }

        [JsonPropertyName("PortStatus")]
        public PortStatus PortStatus { get; set; }

        [JsonPropertyName("State")]
        public TaskState? State { get; set; }

        [JsonPropertyName("Timestamp")]
        public DateTime? Timestamp { get; set; }
    }
}
