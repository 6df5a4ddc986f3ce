using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A container's health status and failing-streak count.
    /// </summary>
    public class HealthSummary
    {
        [JsonPropertyName("FailingStreak")]
        public long FailingStreak { get; set; }

        [JsonPropertyName("Status")]
        public string Status { get; set; }
    }
}
