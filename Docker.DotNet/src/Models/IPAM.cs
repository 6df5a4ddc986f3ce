/*
 * Groups a network's address pools with the IPAM driver name and its string options. Each member
 * is null when absent.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// IP address management of a network.
    /// </summary>
    public class IPAM
    {
        [JsonPropertyName("Config")]
        public IList<IPAMConfig> Config { get; set; }

        [JsonPropertyName("Driver")]
        public string Driver { get; set; }

        [JsonPropertyName("Options")]
        public IDictionary<string, string> Options { get; set; }
    }
}
