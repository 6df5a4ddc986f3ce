using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The aux part of a build message: the ID of the image built.
    /// </summary>
    public class BuildInformationAux
    {
        [JsonPropertyName("ID")]
        public string ID { get; set; }
    }
}
