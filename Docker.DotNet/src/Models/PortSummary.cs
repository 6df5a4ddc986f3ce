/*
 * One port of a listed container. PrivatePort is a non-nullable ushort, while PublicPort is
 * nullable, so an entry without that key reads as null instead of 0. A port above 65535 fails to
 * read.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A port of a listed container.
    /// </summary>
    public class PortSummary
    {
        [JsonPropertyName("IP")]
        public string IP { get; set; }

        [JsonPropertyName("PrivatePort")]
        public ushort PrivatePort { get; set; }

        [JsonPropertyName("PublicPort")]
        public ushort? PublicPort { get; set; }

        [JsonPropertyName("Type")]
        public string Type { get; set; }
    }
}
