using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Mode of a job run a number of times.
    /// </summary>
    public class ReplicatedJob
    {
        [JsonPropertyName("MaxConcurrent")]
        public ulong? MaxConcurrent { get; set; }

        [JsonPropertyName("TotalCompletions")]
        public ulong? TotalCompletions { get; set; }
    }
}
