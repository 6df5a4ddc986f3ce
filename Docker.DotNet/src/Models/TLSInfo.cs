using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// TLS trust root and issuer of a swarm node.
    /// </summary>
    public class TLSInfo
    {
        [JsonPropertyName("CertIssuerPublicKey")]
        public byte[] CertIssuerPublicKey { get; set; }

        [JsonPropertyName("CertIssuerSubject")]
        public byte[] CertIssuerSubject { get; set; }

        [JsonPropertyName("TrustRoot")]
        public string TrustRoot { get; set; }
    }
}
