/*
 * Holds a plugin's configuration as System.Text.Json reads and writes it, with each property bound
 * to the wire name in its attribute. Nested settings such as Env, Linux, Mounts and Args each have
 * their own model class. A reference-typed property stays null when its key is absent.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The config of a plugin.
    /// </summary>
    public class PluginConfig
    {
        [JsonPropertyName("Args")]
        public PluginArgs Args { get; set; }

        [JsonPropertyName("Description")]
        public string Description { get; set; }

        [JsonPropertyName("Documentation")]
        public string Documentation { get; set; }

        [JsonPropertyName("Entrypoint")]
        public IList<string> Entrypoint { get; set; }

        [JsonPropertyName("Env")]
        public IList<PluginEnv> Env { get; set; }

        [JsonPropertyName("Interface")]
        public PluginInterface Interface { get; set; }

        /// <summary>
        /// IpcHost and PidHost are plain bools, so a missing key reads as false and is written back
        /// as false.
        /// </summary>
        [JsonPropertyName("IpcHost")]
        public bool IpcHost { get; set; }

        [JsonPropertyName("Linux")]
        public PluginLinuxConfig Linux { get; set; }

        [JsonPropertyName("Mounts")]
        public IList<PluginMount> Mounts { get; set; }

        [JsonPropertyName("Network")]
        public PluginNetworkConfig Network { get; set; }

        [JsonPropertyName("PidHost")]
        public bool PidHost { get; set; }

        [JsonPropertyName("PropagatedMount")]
        public string PropagatedMount { get; set; }

        /// <summary>
        /// This is the only lower-case wire name in the class, and the test JSON carries this
        /// object under "rootfs".
        /// </summary>
        [JsonPropertyName("rootfs")]
        public PluginRootFS Rootfs { get; set; }

        [JsonPropertyName("User")]
        public PluginUser User { get; set; }

        [JsonPropertyName("WorkDir")]
        public string WorkDir { get; set; }
    }
}
