/*
 * Names a driver and holds its string-to-string options, with JSON keys identical to the property
 * names.
 */
using System.Text.Json.Serialization;
using System.Collections.Generic;


namespace Docker.DotNet.Models
{
    public class Driver
    {
        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("Options")]
        public IDictionary<string, string> Options { get; set; }
    }
}
