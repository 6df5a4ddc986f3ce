/*
 * Groups a plugin's Linux capability names with its device list. AllowAllDevices is a plain bool,
 * so a missing key reads as false, while a missing list stays null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Linux capabilities and devices of a plugin.
    /// </summary>
    public class PluginLinuxConfig
    {
        [JsonPropertyName("AllowAllDevices")]
        public bool AllowAllDevices { get; set; }

        [JsonPropertyName("Capabilities")]
        public IList<string> Capabilities { get; set; }

        [JsonPropertyName("Devices")]
        public IList<PluginDevice> Devices { get; set; }
    }
}
