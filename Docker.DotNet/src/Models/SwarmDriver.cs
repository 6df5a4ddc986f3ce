using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A driver name and its options.
    /// </summary>
    public class SwarmDriver
    {
        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("Options")]
        public IDictionary<string, string> Options { get; set; }
    }
}
