/*
 * Describes the template a swarm task is built from: a ContainerSpec or a SwarmRuntimeSpec in
 * PluginSpec, plus placement, resources, restart policy, networks, log driver and runtime name.
 * ServiceSpec holds one as its TaskTemplate, and the tests' task listings carry one as each task's
 * Spec.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The spec of a swarm task.
    /// </summary>
    public class TaskSpec
    {
        [JsonPropertyName("ContainerSpec")]
        public ContainerSpec ContainerSpec { get; set; }

        /// <summary>
        /// ForceUpdate is a non-nullable ulong, so a missing key reads as 0; the tests send 0.
        /// </summary>
        [JsonPropertyName("ForceUpdate")]
        public ulong ForceUpdate { get; set; }

        [JsonPropertyName("LogDriver")]
        public SwarmDriver LogDriver { get; set; }

        [JsonPropertyName("NetworkAttachmentSpec")]
        public NetworkAttachmentSpec NetworkAttachmentSpec { get; set; }

        [JsonPropertyName("Networks")]
        public IList<NetworkAttachmentConfig> Networks { get; set; }

        [JsonPropertyName("Placement")]
        public Placement Placement { get; set; }

        [JsonPropertyName("PluginSpec")]
        public SwarmRuntimeSpec PluginSpec { get; set; }

        [JsonPropertyName("Resources")]
        public ResourceRequirements Resources { get; set; }

        [JsonPropertyName("RestartPolicy")]
        public SwarmRestartPolicy RestartPolicy { get; set; }

        [JsonPropertyName("Runtime")]
        public string Runtime { get; set; }
    }
}
