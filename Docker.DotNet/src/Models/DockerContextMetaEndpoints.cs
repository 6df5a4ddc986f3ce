using System.Text.Json.Serialization;

namespace DockerConfig
{
    /// <summary>
    /// The endpoints of a CLI context.
    /// </summary>
    public class DockerContextMetaEndpoints
    {
        public DockerContextMetaEndpoints(DockerContextMetaEndpointsDocker docker)
        {
            Docker = docker;
        }

        [JsonPropertyName("docker")]
        public DockerContextMetaEndpointsDocker Docker { get; }
    }
}
