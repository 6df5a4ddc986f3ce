/*
 * Describes who signed an image as a flat set of string fields, each bound one-to-one to a
 * PascalCase wire name. Nothing is parsed, so URIs and digests keep the engine's exact text, and
 * any missing key leaves its property null. The fields fall into build, certificate and
 * source-repository groups, and none is derived from another.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Who signed an image.
    /// </summary>
    public class SignerIdentity
    {
        /// <summary>
        /// Digests are kept as text rather than bytes, so each value is written back exactly as it
        /// was read.
        /// </summary>
        [JsonPropertyName("BuildConfigDigest")]
        public string BuildConfigDigest { get; set; }

        [JsonPropertyName("BuildConfigURI")]
        public string BuildConfigURI { get; set; }

        [JsonPropertyName("BuildSignerDigest")]
        public string BuildSignerDigest { get; set; }

        [JsonPropertyName("BuildSignerURI")]
        public string BuildSignerURI { get; set; }

        [JsonPropertyName("BuildTrigger")]
        public string BuildTrigger { get; set; }

        [JsonPropertyName("CertificateIssuer")]
        public string CertificateIssuer { get; set; }

        [JsonPropertyName("Issuer")]
        public string Issuer { get; set; }

        [JsonPropertyName("RunInvocationURI")]
        public string RunInvocationURI { get; set; }

        [JsonPropertyName("RunnerEnvironment")]
        public string RunnerEnvironment { get; set; }

        /// <summary>
        /// The SourceRepository fields hold the repository's digest, identifiers, owner, ref, URI
        /// and visibility, each as its own string.
        /// </summary>
        [JsonPropertyName("SourceRepositoryDigest")]
        public string SourceRepositoryDigest { get; set; }

        [JsonPropertyName("SourceRepositoryIdentifier")]
        public string SourceRepositoryIdentifier { get; set; }

        [JsonPropertyName("SourceRepositoryOwnerIdentifier")]
        public string SourceRepositoryOwnerIdentifier { get; set; }

        [JsonPropertyName("SourceRepositoryOwnerURI")]
        public string SourceRepositoryOwnerURI { get; set; }

        [JsonPropertyName("SourceRepositoryRef")]
        public string SourceRepositoryRef { get; set; }

        [JsonPropertyName("SourceRepositoryURI")]
        public string SourceRepositoryURI { get; set; }

        [JsonPropertyName("SourceRepositoryVisibilityAtSigning")]
        public string SourceRepositoryVisibilityAtSigning { get; set; }

        [JsonPropertyName("SubjectAlternativeName")]
        public string SubjectAlternativeName { get; set; }
    }
}
