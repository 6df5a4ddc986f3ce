using System;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A build reference of an image and when it was made.
    /// </summary>
    public class BuildIdentity
    {
        [JsonPropertyName("CreatedAt")]
        public DateTime? CreatedAt { get; set; }

        [JsonPropertyName("Ref")]
        public string Ref { get; set; }
    }
}
