/*
 * Holds a single ID string under the JSON key ID.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    public class ConfigCreateResponse
    {
        [JsonPropertyName("ID")]
        public string ID { get; set; }
    }
}
