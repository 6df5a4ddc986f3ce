using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Topology segments a CSI volume is reachable from.
    /// </summary>
    public class Topology
    {
        [JsonPropertyName("Segments")]
        public IDictionary<string, string> Segments { get; set; }
    }
}
