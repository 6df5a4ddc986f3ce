/*
 * Ties a service's containers to a config by ConfigID and ConfigName, with either File or Runtime
 * as the target. The tests give a File with Name, UID, GID and Mode.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A config given to a service's containers.
    /// </summary>
    public class SwarmConfigReference
    {
        [JsonPropertyName("ConfigID")]
        public string ConfigID { get; set; }

        [JsonPropertyName("ConfigName")]
        public string ConfigName { get; set; }

        [JsonPropertyName("File")]
        public ConfigReferenceFileTarget File { get; set; }

        [JsonPropertyName("Runtime")]
        public ConfigReferenceRuntimeTarget Runtime { get; set; }
    }
}
