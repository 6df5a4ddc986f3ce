/*
 * Holds a container's settings on one network. Strings and lists stay null when absent, but the
 * numeric fields are non-nullable and read as 0 when the JSON omits them.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A container's settings on one network.
    /// </summary>
    public class EndpointSettings
    {
        [JsonPropertyName("Aliases")]
        public IList<string> Aliases { get; set; }

        [JsonPropertyName("DNSNames")]
        public IList<string> DNSNames { get; set; }

        [JsonPropertyName("DriverOpts")]
        public IDictionary<string, string> DriverOpts { get; set; }

        [JsonPropertyName("EndpointID")]
        public string EndpointID { get; set; }

        [JsonPropertyName("Gateway")]
        public string Gateway { get; set; }

        [JsonPropertyName("GlobalIPv6Address")]
        public string GlobalIPv6Address { get; set; }

        /// <summary>
        /// A missing prefix length reads as 0, which the type cannot tell apart from an explicit 0.
        /// </summary>
        [JsonPropertyName("GlobalIPv6PrefixLen")]
        public long GlobalIPv6PrefixLen { get; set; }

        /// <summary>
        /// Non-nullable like the prefix lengths, so an absent priority reads as 0.
        /// </summary>
        [JsonPropertyName("GwPriority")]
        public long GwPriority { get; set; }

        /// <summary>
        /// A nested object that stays null when the JSON has no IPAMConfig member.
        /// </summary>
        [JsonPropertyName("IPAMConfig")]
        public EndpointIPAMConfig IPAMConfig { get; set; }

        [JsonPropertyName("IPAddress")]
        public string IPAddress { get; set; }

        [JsonPropertyName("IPPrefixLen")]
        public long IPPrefixLen { get; set; }

        [JsonPropertyName("IPv6Gateway")]
        public string IPv6Gateway { get; set; }

        [JsonPropertyName("Links")]
        public IList<string> Links { get; set; }

        [JsonPropertyName("MacAddress")]
        public string MacAddress { get; set; }

        [JsonPropertyName("NetworkID")]
        public string NetworkID { get; set; }
    }
}
