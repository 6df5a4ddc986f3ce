using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Running and desired task counts of a service.
    /// </summary>
    public class ServiceStatus
    {
        [JsonPropertyName("CompletedTasks")]
        public ulong CompletedTasks { get; set; }

        [JsonPropertyName("DesiredTasks")]
        public ulong DesiredTasks { get; set; }

        [JsonPropertyName("RunningTasks")]
        public ulong RunningTasks { get; set; }
    }
}
