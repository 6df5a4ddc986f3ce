using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Network attachment of a task in attachment mode.
    /// </summary>
    public class NetworkAttachmentSpec
    {
        [JsonPropertyName("ContainerID")]
        public string ContainerID { get; set; }
    }
}
