using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The container a swarm task runs in, with its PID and exit code.
    /// </summary>
    public class ContainerStatus
    {
        [JsonPropertyName("ContainerID")]
        public string ContainerID { get; set; }

        [JsonPropertyName("ExitCode")]
        public long ExitCode { get; set; }

        [JsonPropertyName("PID")]
        public long PID { get; set; }
    }
}
