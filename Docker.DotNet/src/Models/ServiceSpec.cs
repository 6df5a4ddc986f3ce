/*
 * Describes a swarm service as sent to and read from the engine: its name and labels, the
 * TaskTemplate each task starts from, its Mode and its endpoint settings. UpdateConfig and
 * RollbackConfig both use SwarmUpdateConfig, so one model carries both kinds of rollout settings.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The spec of a swarm service.
    /// </summary>
    public class ServiceSpec
    {
        [JsonPropertyName("EndpointSpec")]
        public EndpointSpec EndpointSpec { get; set; }

        [JsonPropertyName("Labels")]
        public IDictionary<string, string> Labels { get; set; }

        [JsonPropertyName("Mode")]
        public ServiceMode Mode { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("RollbackConfig")]
        public SwarmUpdateConfig RollbackConfig { get; set; }

        [JsonPropertyName("TaskTemplate")]
        public TaskSpec TaskTemplate { get; set; }

        [JsonPropertyName("UpdateConfig")]
        public SwarmUpdateConfig UpdateConfig { get; set; }
    }
}
