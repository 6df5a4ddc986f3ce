/*
 * Carries raft tuning values for a swarm as 64-bit integers, each mapped from a JSON key equal to
 * its property name. Any key absent from the JSON leaves its property at 0.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// SwarmRaftConfig is the raft config of the node.
    /// </summary>
    public class SwarmSpecRaftConfig
    {
        [JsonPropertyName("SnapshotInterval")]
        public long SnapshotInterval { get; set; }

        [JsonPropertyName("KeepOldSnapshots")]
        public long KeepOldSnapshots { get; set; }

        [JsonPropertyName("LogEntriesForSlowFollowers")]
        public long LogEntriesForSlowFollowers { get; set; }

        [JsonPropertyName("ElectionTick")]
        public long ElectionTick { get; set; }

        [JsonPropertyName("HeartbeatTick")]
        public long HeartbeatTick { get; set; }
    }
}
