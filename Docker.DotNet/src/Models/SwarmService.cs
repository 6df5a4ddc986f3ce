/*
 * One service from the engine's list, holding identity and version, the current Spec and the
 * PreviousSpec (both ServiceSpec), and status models for the endpoint, tasks, updates and jobs. In
 * the tests only the ReplicatedJob service carries JobStatus, and Version is an object such as
 * {"Index": 19}. Status objects that are absent stay null.
 */
using System;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// One service in the engine's swarm service list.
    /// </summary>
    public class SwarmService
    {
        [JsonPropertyName("CreatedAt")]
        public DateTime? CreatedAt { get; set; }

        [JsonPropertyName("Endpoint")]
        public Endpoint Endpoint { get; set; }

        [JsonPropertyName("ID")]
        public string ID { get; set; }

        [JsonPropertyName("JobStatus")]
        public JobStatus JobStatus { get; set; }

        [JsonPropertyName("PreviousSpec")]
        public ServiceSpec PreviousSpec { get; set; }

        [JsonPropertyName("ServiceStatus")]
        public ServiceStatus ServiceStatus { get; set; }

        [JsonPropertyName("Spec")]
        public ServiceSpec Spec { get; set; }

        [JsonPropertyName("UpdateStatus")]
        public UpdateStatus UpdateStatus { get; set; }

        [JsonPropertyName("UpdatedAt")]
        public DateTime? UpdatedAt { get; set; }

        [JsonPropertyName("Version")]
        public Version Version { get; set; }
    }
}
