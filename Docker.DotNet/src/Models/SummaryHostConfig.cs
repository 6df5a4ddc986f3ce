using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Host settings of a listed container.
    /// </summary>
    public class SummaryHostConfig
    {
        [JsonPropertyName("Annotations")]
        public IDictionary<string, string> Annotations { get; set; }

        [JsonPropertyName("NetworkMode")]
        public string NetworkMode { get; set; }
    }
}
