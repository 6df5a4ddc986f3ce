using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Address use of one subnet.
    /// </summary>
    public class SubnetStatus
    {
        [JsonPropertyName("DynamicIPsAvailable")]
        public ulong DynamicIPsAvailable { get; set; }

        [JsonPropertyName("IPsInUse")]
        public ulong IPsInUse { get; set; }
    }
}
