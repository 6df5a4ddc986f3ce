using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Address use of a network's subnets.
    /// </summary>
    public class IPAMStatus
    {
        [JsonPropertyName("Subnets")]
        public IDictionary<string, SubnetStatus> Subnets { get; set; }
    }
}
