using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Mode of a service with a set number of replicas.
    /// </summary>
    public class ReplicatedService
    {
        [JsonPropertyName("Replicas")]
        public ulong? Replicas { get; set; }
    }
}
