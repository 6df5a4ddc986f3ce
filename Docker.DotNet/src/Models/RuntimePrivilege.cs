/*
 * One privilege of a plugin runtime, bound to lower-case wire names unlike most models here. Value
 * is a list of strings rather than a single string.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A privilege of a plugin runtime.
    /// </summary>
    public class RuntimePrivilege
    {
        [JsonPropertyName("description")]
        public string Description { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("value")]
        public IList<string> Value { get; set; }
    }
}
