using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A network that a swarm task attaches to.
    /// </summary>
    public class NetworkAttachmentConfig
    {
        [JsonPropertyName("Aliases")]
        public IList<string> Aliases { get; set; }

        [JsonPropertyName("DriverOpts")]
        public IDictionary<string, string> DriverOpts { get; set; }

        [JsonPropertyName("Target")]
        public string Target { get; set; }
    }
}
