/*
 * Holds three independent string lists of DNS settings. Each stays null when the JSON omits it and
 * keeps its entries in the order read.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// DNS settings of a service's containers.
    /// </summary>
    public class DNSConfig
    {
        [JsonPropertyName("Nameservers")]
        public IList<string> Nameservers { get; set; }

        [JsonPropertyName("Options")]
        public IList<string> Options { get; set; }

        [JsonPropertyName("Search")]
        public IList<string> Search { get; set; }
    }
}
