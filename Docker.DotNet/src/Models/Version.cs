using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The version of a swarm object, used for optimistic updates.
    /// </summary>
    public class Version
    {
        [JsonPropertyName("Index")]
        public ulong? Index { get; set; }
    }
}
