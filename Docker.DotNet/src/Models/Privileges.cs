/*
 * Gathers a service container's security settings into one object, with AppArmor, credential spec,
 * SELinux labels and seccomp each held in its own model. NoNewPrivileges is a plain bool, so a
 * missing key reads as false.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Security options of a service's container.
    /// </summary>
    public class Privileges
    {
        [JsonPropertyName("AppArmor")]
        public AppArmorOpts AppArmor { get; set; }

        [JsonPropertyName("CredentialSpec")]
        public CredentialSpec CredentialSpec { get; set; }

        [JsonPropertyName("NoNewPrivileges")]
        public bool NoNewPrivileges { get; set; }

        [JsonPropertyName("SELinuxContext")]
        public SELinuxContext SELinuxContext { get; set; }

        [JsonPropertyName("Seccomp")]
        public SeccompOpts Seccomp { get; set; }
    }
}
