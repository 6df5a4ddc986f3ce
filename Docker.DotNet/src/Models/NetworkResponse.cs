/*
 * Maps one element of the network list. Its flags are non-nullable bools that read as false when
 * absent, whereas the spec model uses nullable flags. Maps and lists stay null when absent.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// One network in the engine's network list.
    /// </summary>
    public class NetworkResponse
    {
        [JsonPropertyName("Attachable")]
        public bool Attachable { get; set; }

        [JsonPropertyName("ConfigFrom")]
        public ConfigReference ConfigFrom { get; set; }

        [JsonPropertyName("ConfigOnly")]
        public bool ConfigOnly { get; set; }

        /// <summary>
        /// Keyed by the JSON object's property names, with one EndpointResource per key.
        /// </summary>
        [JsonPropertyName("Containers")]
        public IDictionary<string, EndpointResource> Containers { get; set; }

        /// <summary>
        /// A missing Created reads as DateTime.MinValue, since the type is not nullable.
        /// </summary>
        [JsonPropertyName("Created")]
        public DateTime Created { get; set; }

        [JsonPropertyName("Driver")]
        public string Driver { get; set; }

        /// <summary>
        /// Both IP flags read as false when the JSON omits them.
        /// </summary>
        [JsonPropertyName("EnableIPv4")]
        public bool EnableIPv4 { get; set; }

        [JsonPropertyName("EnableIPv6")]
        public bool EnableIPv6 { get; set; }

        [JsonPropertyName("Id")]
        public string ID { get; set; }

        [JsonPropertyName("IPAM")]
        public IPAM IPAM { get; set; }

        [JsonPropertyName("Ingress")]
        public bool Ingress { get; set; }

        [JsonPropertyName("Internal")]
        public bool Internal { get; set; }

        [JsonPropertyName("Labels")]
        public IDictionary<string, string> Labels { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("Options")]
        public IDictionary<string, string> Options { get; set; }

        [JsonPropertyName("Peers")]
        public IList<PeerInfo> Peers { get; set; }

        [JsonPropertyName("Scope")]
        public string Scope { get; set; }

        [JsonPropertyName("Services")]
        public IDictionary<string, ServiceInfo> Services { get; set; }

        /// <summary>
        /// Status is a nested object that stays null when absent.
        /// </summary>
        [JsonPropertyName("Status")]
        public Status Status { get; set; }
    }
}
