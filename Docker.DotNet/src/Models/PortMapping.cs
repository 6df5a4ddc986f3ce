using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The port part of a PortConfig: protocol, target and published port, and publish mode.
    /// </summary>
    public class PortMapping
    {
        [JsonPropertyName("Protocol")]
        public string Protocol { get; set; }

        [JsonPropertyName("TargetPort")]
        public uint? TargetPort { get; set; }

        [JsonPropertyName("PublishedPort")]
        public uint? PublishedPort { get; set; }

        [JsonPropertyName("PublishMode")]
        public string PublishMode { get; set; }
    }
}
