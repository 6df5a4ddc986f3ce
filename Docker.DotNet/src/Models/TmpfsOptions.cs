/*
 * Options of a tmpfs mount. Options is read from a JSON array of string arrays, and Mode and
 * SizeBytes are nullable, so missing keys stay null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Options of a tmpfs mount.
    /// </summary>
    public class TmpfsOptions
    {
        [JsonPropertyName("Mode")]
        public uint? Mode { get; set; }

        [JsonPropertyName("Options")]
        public IList<IList<string>> Options { get; set; }

        [JsonPropertyName("SizeBytes")]
        public long? SizeBytes { get; set; }
    }
}
