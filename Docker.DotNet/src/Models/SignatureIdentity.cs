/*
 * Describes one signature on an image: its reference, signature type, signer and any timestamps.
 * Error and Warnings are plain strings, so an entry that carries an Error still deserializes like
 * any other. Signer is a separate model holding the signer's details.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A signature found on an image.
    /// </summary>
    public class SignatureIdentity
    {
        [JsonPropertyName("DockerReference")]
        public string DockerReference { get; set; }

        [JsonPropertyName("Error")]
        public string Error { get; set; }

        [JsonPropertyName("KnownSigner")]
        public string KnownSigner { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("SignatureType")]
        public string SignatureType { get; set; }

        [JsonPropertyName("Signer")]
        public SignerIdentity Signer { get; set; }

        [JsonPropertyName("Timestamps")]
        public IList<SignatureTimestamp> Timestamps { get; set; }

        [JsonPropertyName("Warnings")]
        public IList<string> Warnings { get; set; }
    }
}
