/*
 * Holds a service's scheduling mode as four optional objects. The tests set exactly one of them,
 * Replicated or ReplicatedJob, and nothing in this class stops a caller from setting several.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The scheduling mode of a swarm service.
    /// </summary>
    public class ServiceMode
    {
        [JsonPropertyName("Global")]
        public GlobalService Global { get; set; }

        [JsonPropertyName("GlobalJob")]
        public GlobalJob GlobalJob { get; set; }

        [JsonPropertyName("Replicated")]
        public ReplicatedService Replicated { get; set; }

        [JsonPropertyName("ReplicatedJob")]
        public ReplicatedJob ReplicatedJob { get; set; }
    }
}
