using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Status of an IPAM pool or similar resource.
    /// </summary>
    public class Status
    {
        [JsonPropertyName("IPAM")]
        public IPAMStatus IPAM { get; set; }
    }
}
