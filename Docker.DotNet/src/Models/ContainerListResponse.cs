/*
 * Maps one element of the container list JSON array onto properties. The wire names come from the
 * JsonPropertyName attributes, so renaming a C# property leaves the JSON format unchanged.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// One container in the engine's container list.
    /// </summary>
    public class ContainerListResponse
    {
        [JsonPropertyName("Command")]
        public string Command { get; set; }

        /// <summary>
        /// Created is a non-nullable DateTime, so a missing value reads as DateTime.MinValue. A
        /// present value must be in a form the configured DateTime converter accepts.
        /// </summary>
        [JsonPropertyName("Created")]
        public DateTime Created { get; set; }

        [JsonPropertyName("Health")]
        public HealthSummary Health { get; set; }

        [JsonPropertyName("HostConfig")]
        public SummaryHostConfig HostConfig { get; set; }

        /// <summary>
        /// The JSON key is "Id" while the property is ID; matching follows this attribute. ImageID,
        /// by contrast, keeps its upper-case key.
        /// </summary>
        [JsonPropertyName("Id")]
        public string ID { get; set; }

        [JsonPropertyName("Image")]
        public string Image { get; set; }

        [JsonPropertyName("ImageID")]
        public string ImageID { get; set; }

        [JsonPropertyName("ImageManifestDescriptor")]
        public Descriptor ImageManifestDescriptor { get; set; }

        [JsonPropertyName("Labels")]
        public IDictionary<string, string> Labels { get; set; }

        [JsonPropertyName("Mounts")]
        public IList<MountPoint> Mounts { get; set; }

        [JsonPropertyName("Names")]
        public IList<string> Names { get; set; }

        [JsonPropertyName("NetworkSettings")]
        public NetworkSettingsSummary NetworkSettings { get; set; }

        [JsonPropertyName("Ports")]
        public IList<PortSummary> Ports { get; set; }

        /// <summary>
        /// Both sizes are nullable, so they stay null whenever the JSON leaves them out.
        /// </summary>
        [JsonPropertyName("SizeRootFs")]
        public long? SizeRootFs { get; set; }

        [JsonPropertyName("SizeRw")]
        public long? SizeRw { get; set; }

        [JsonPropertyName("State")]
        public string State { get; set; }

        [JsonPropertyName("Status")]
        public string Status { get; set; }
    }
}
