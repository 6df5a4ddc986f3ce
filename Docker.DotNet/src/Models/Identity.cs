using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Identity data of an image: builds, pulls and signatures.
    /// </summary>
    public class Identity
    {
        [JsonPropertyName("Build")]
        public IList<BuildIdentity> Build { get; set; }

        [JsonPropertyName("Pull")]
        public IList<PullIdentity> Pull { get; set; }

        [JsonPropertyName("Signature")]
        public IList<SignatureIdentity> Signature { get; set; }
    }
}
