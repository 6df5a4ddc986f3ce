using System.Text.Json.Serialization;
using System;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A swarm task with its desired state, placement and versioning.
    /// </summary>
    public class TaskResponse
    {
        [JsonPropertyName("DesiredState")]
        public TaskState DesiredState { get; set; }

        [JsonPropertyName("ID")]
        public string ID { get; set; }

        /// <summary>
        /// JobIteration is its own ObjectVersion, separate from Version below.
        /// </summary>
        [JsonPropertyName("JobIteration")]
        public ObjectVersion JobIteration { get; set; }

        [JsonPropertyName("NodeID")]
        public string NodeID { get; set; }

        [JsonPropertyName("ServiceID")]
        public string ServiceID { get; set; }

        /// <summary>
        /// Slot is a long and is always present in the model; it is not nullable.
        /// </summary>
        [JsonPropertyName("Slot")]
        public long Slot { get; set; }

        /// <summary>
        /// Status of a task.
        /// </summary>
        [JsonPropertyName("Status")]
        public TaskStatus Status { get; set; }

        [JsonPropertyName("Version")]
        public ObjectVersion Version { get; set; }
    }
}
