using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Properties of an image attestation: the manifest it is for.
    /// </summary>
    public class AttestationProperties
    {
        [JsonPropertyName("For")]
        public string For { get; set; }
    }
}
