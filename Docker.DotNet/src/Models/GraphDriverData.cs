/*
 * Pairs a driver name with a free-form string dictionary of data, under the JSON keys Name and
 * Data.
 */
using System.Text.Json.Serialization;
using System.Collections.Generic;

namespace Docker.DotNet.Models
{
    public class GraphDriverData
    {
        [JsonPropertyName("Data")]
        public IDictionary<string, string> Data { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }
    }
}
