/*
 * One named limit with soft and hard values as non-nullable longs, so a missing value reads as 0
 * and is written back as 0.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A ulimit of a container.
    /// </summary>
    public class Ulimit
    {
        [JsonPropertyName("Hard")]
        public long Hard { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("Soft")]
        public long Soft { get; set; }
    }
}
