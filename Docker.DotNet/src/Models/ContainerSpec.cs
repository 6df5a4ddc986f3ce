/*
 * Describes the container that a swarm task runs as a set of optional JSON members. Lists,
 * dictionaries and nested objects default to null. Scalar settings such as Init, ReadOnly and
 * OomScoreAdj are nullable, so an unset value can be told apart from false or zero when the spec
 * is sent or read back.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The container part of a swarm task spec.
    /// </summary>
    public class ContainerSpec
    {
        [JsonPropertyName("Args")]
        public IList<string> Args { get; set; }

        [JsonPropertyName("CapabilityAdd")]
        public IList<string> CapabilityAdd { get; set; }

        [JsonPropertyName("CapabilityDrop")]
        public IList<string> CapabilityDrop { get; set; }

        /// <summary>
        /// Command and Args are separate lists; either may be null on its own, and each keeps its
        /// entries in the given order.
        /// </summary>
        [JsonPropertyName("Command")]
        public IList<string> Command { get; set; }

        [JsonPropertyName("Configs")]
        public IList<SwarmConfigReference> Configs { get; set; }

        [JsonPropertyName("DNSConfig")]
        public DNSConfig DNSConfig { get; set; }

        [JsonPropertyName("Dir")]
        public string Dir { get; set; }

        /// <summary>
        /// Env is a list of plain strings, not a dictionary, so entries keep their order and
        /// repeated entries are not merged.
        /// </summary>
        [JsonPropertyName("Env")]
        public IList<string> Env { get; set; }

        [JsonPropertyName("Groups")]
        public IList<string> Groups { get; set; }

        [JsonPropertyName("Healthcheck")]
        public HealthcheckConfig Healthcheck { get; set; }

        [JsonPropertyName("Hostname")]
        public string Hostname { get; set; }

        [JsonPropertyName("Hosts")]
        public IList<string> Hosts { get; set; }

        [JsonPropertyName("Image")]
        public string Image { get; set; }

        /// <summary>
        /// Nullable, so leaving Init unset sends no value instead of an explicit false.
        /// </summary>
        [JsonPropertyName("Init")]
        public bool? Init { get; set; }

        [JsonPropertyName("Isolation")]
        public string Isolation { get; set; }

        [JsonPropertyName("Labels")]
        public IDictionary<string, string> Labels { get; set; }

        [JsonPropertyName("Mounts")]
        public IList<Mount> Mounts { get; set; }

        /// <summary>
        /// A nullable long; negative values are allowed by the type, and null means not set.
        /// </summary>
        [JsonPropertyName("OomScoreAdj")]
        public long? OomScoreAdj { get; set; }

        [JsonPropertyName("OpenStdin")]
        public bool? OpenStdin { get; set; }

        [JsonPropertyName("Privileges")]
        public Privileges Privileges { get; set; }

        [JsonPropertyName("ReadOnly")]
        public bool? ReadOnly { get; set; }

        [JsonPropertyName("Secrets")]
        public IList<SecretReference> Secrets { get; set; }

        /// <summary>
        /// The JSON form of the nullable TimeSpan depends on the TimeSpan converter in the
        /// serializer options; null means no grace period was given.
        /// </summary>
        [JsonPropertyName("StopGracePeriod")]
        public TimeSpan? StopGracePeriod { get; set; }

        [JsonPropertyName("StopSignal")]
        public string StopSignal { get; set; }

        [JsonPropertyName("Sysctls")]
        public IDictionary<string, string> Sysctls { get; set; }

        /// <summary>
        /// The key is the upper-case "TTY", which the attribute matches exactly.
        /// </summary>
        [JsonPropertyName("TTY")]
        public bool? TTY { get; set; }

        [JsonPropertyName("Ulimits")]
        public IList<Ulimit> Ulimits { get; set; }

        [JsonPropertyName("User")]
        public string User { get; set; }
    }
}
