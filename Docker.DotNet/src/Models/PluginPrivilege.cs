/*
 * Names a plugin privilege with a description and a list of string values; the serializer context
 * in this document writes arrays of it.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    public class PluginPrivilege
    {
        [JsonPropertyName("Description")]
        public string Description { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("Value")]
        public IList<string> Value { get; set; }
    }
}
