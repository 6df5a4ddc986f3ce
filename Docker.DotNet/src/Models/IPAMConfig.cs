/*
 * Holds one address pool's subnet, range and gateway as unparsed strings, plus named auxiliary
 * addresses.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// One address pool of a network.
    /// </summary>
    public class IPAMConfig
    {
        /// <summary>
        /// The JSON key is "AuxiliaryAddresses" while the property is AuxAddress.
        /// </summary>
        [JsonPropertyName("AuxiliaryAddresses")]
        public IDictionary<string, string> AuxAddress { get; set; }

        [JsonPropertyName("Gateway")]
        public string Gateway { get; set; }

        [JsonPropertyName("IPRange")]
        public string IPRange { get; set; }

        [JsonPropertyName("Subnet")]
        public string Subnet { get; set; }
    }
}
