/*
 * Describes a swarm task through its IDs, desired state, status, spec, versions, timestamps,
 * labels and attached networks, resources and volumes. Each property maps from a JSON key equal to
 * its name. The value-typed Slot defaults to 0 when its key is absent. CreatedAt and UpdatedAt are
 * nullable, so a missing timestamp stays null rather than becoming the default DateTime.
 */
using System.Text.Json.Serialization;
using System;
using System.Collections.Generic;

namespace Docker.DotNet.Models
{
    public class TaskResponse
    {
        [JsonPropertyName("DesiredState")]
        public TaskState DesiredState { get; set; }

        [JsonPropertyName("ID")]
        public string ID { get; set; }

        /// <summary>
        /// JobIteration is its own Version, separate from Version below.
        /// </summary>
        [JsonPropertyName("JobIteration")]
        public Version JobIteration { get; set; }

        [JsonPropertyName("NodeID")]
        public string NodeID { get; set; }

        [JsonPropertyName("ServiceID")]
        public string ServiceID { get; set; }

        [JsonPropertyName("Slot")]
        public long Slot { get; set; }

        /// <summary>
        /// Status of a task.
        /// </summary>
        [JsonPropertyName("Status")]
        public TaskStatus Status { get; set; }

        /// <summary>
        /// Version has the same type as JobIteration but holds a separate value, and nothing in
        /// this class links the two.
        /// </summary>
        [JsonPropertyName("Version")]
        public Version Version { get; set; }

        [JsonPropertyName("CreatedAt")]
        public DateTime? CreatedAt { get; set; }

        [JsonPropertyName("UpdatedAt")]
        public DateTime? UpdatedAt { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("Labels")]
        public IDictionary<string, string> Labels { get; set; }

        [JsonPropertyName("Spec")]
        public TaskSpec Spec { get; set; }

        /// <summary>
        /// The key NetworksAttachments is spelled exactly like the property, so renaming either one
        /// changes which JSON field is read.
        /// </summary>
        [JsonPropertyName("NetworksAttachments")]
        public IList<NetworkAttachment> NetworksAttachments { get; set; }

        [JsonPropertyName("GenericResources")]
        public IList<GenericResource> GenericResources { get; set; }

        [JsonPropertyName("Volumes")]
        public IList<VolumeAttachment> Volumes { get; set; }
    }
}
