using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// DeviceMapping represents the device mapping between the host and the container.
    /// </summary>
    public class DeviceMapping
    {
        /// <summary>
        /// Gets or sets the path on the host.
        /// </summary>
        [JsonPropertyName("PathOnHost")]
        public string PathOnHost { get; set; }

        /// <summary>
        /// Gets or sets the path in the container.
        /// </summary>
        [JsonPropertyName("PathInContainer")]
        public string PathInContainer { get; set; }

        /// <summary>
        /// Gets or sets the cgroup permissions.
        /// </summary>
        [JsonPropertyName("CgroupPermissions")]
        public string CgroupPermissions { get; set; }
    }
}
