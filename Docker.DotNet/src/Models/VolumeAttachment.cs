using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A cluster volume attached to a swarm task.
    /// </summary>
    public class VolumeAttachment
    {
        [JsonPropertyName("ID")]
        public string ID { get; set; }

        [JsonPropertyName("Source")]
        public string Source { get; set; }

        [JsonPropertyName("Target")]
        public string Target { get; set; }
    }
}
