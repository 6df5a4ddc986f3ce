using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A swarm task's attachment to a network, with its addresses.
    /// </summary>
    public class NetworkAttachment
    {
        [JsonPropertyName("Addresses")]
        public IList<string> Addresses { get; set; }

        [JsonPropertyName("Network")]
        public SwarmNetwork Network { get; set; }
    }
}
