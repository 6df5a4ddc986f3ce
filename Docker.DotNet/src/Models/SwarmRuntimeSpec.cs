/*
 * A task's plugin runtime spec, bound to lower-case wire names like RuntimePrivilege. Env is a
 * list of plain strings, and Disabled is a nullable bool, so a missing key stays null instead of
 * false.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Plugin runtime spec of a swarm task.
    /// </summary>
    public class SwarmRuntimeSpec
    {
        [JsonPropertyName("disabled")]
        public bool? Disabled { get; set; }

        [JsonPropertyName("env")]
        public IList<string> Env { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("privileges")]
        public IList<RuntimePrivilege> Privileges { get; set; }

        [JsonPropertyName("remote")]
        public string Remote { get; set; }
    }
}
