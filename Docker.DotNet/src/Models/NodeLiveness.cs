/*
 * Lists degraded and influenced peers as arrays of unsigned 32-bit numbers, under keys matching
 * the property names.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    public class NodeLiveness
    {
        [JsonPropertyName("DegradedPeers")]
        public uint[] DegradedPeers { get; set; }

        [JsonPropertyName("InfluencedPeers")]
        public uint[] InfluencedPeers { get; set; }
    }
}
