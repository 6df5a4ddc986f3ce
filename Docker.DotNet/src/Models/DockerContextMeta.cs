using System.Text.Json.Serialization;

namespace DockerConfig
{
    /// <summary>
    /// The meta.json of a CLI context; built through its constructor and read get-only.
    /// </summary>
    public class DockerContextMeta
    {
        public DockerContextMeta(DockerContextMetaEndpoints endpoints)
        {
            Endpoints = endpoints;
        }

        [JsonPropertyName("Endpoints")]
        public DockerContextMetaEndpoints Endpoints { get; }
    }
}
