using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A secret given to a service's containers.
    /// </summary>
    public class SecretReference
    {
        [JsonPropertyName("File")]
        public SecretReferenceFileTarget File { get; set; }

        [JsonPropertyName("SecretID")]
        public string SecretID { get; set; }

        [JsonPropertyName("SecretName")]
        public string SecretName { get; set; }
    }
}
