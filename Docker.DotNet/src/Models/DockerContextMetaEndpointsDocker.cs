using System.Text.Json.Serialization;

namespace DockerConfig
{
    /// <summary>
    /// The Docker endpoint of a CLI context: the engine address in Host.
    /// </summary>
    public class DockerContextMetaEndpointsDocker
    {
        public DockerContextMetaEndpointsDocker(string host)
        {
            Host = host;
        }

        [JsonPropertyName("Host")]
        public string Host { get; }
    }
}
