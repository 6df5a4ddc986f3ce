using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The networks of a listed container.
    /// </summary>
    public class NetworkSettingsSummary
    {
        [JsonPropertyName("Networks")]
        public IDictionary<string, EndpointSettings> Networks { get; set; }
    }
}
