/*
 * Carries registry credentials and tokens as plain strings. Each property maps to a lowercase JSON
 * key, such as ServerAddress to serveraddress, and any property not set stays null.
 */
using DockerConfig;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    public class AuthConfig
    {
        [JsonPropertyName("username")]
        public string Username { get; set; }

        [JsonPropertyName("password")]
        public string Password { get; set; }

        [JsonPropertyName("email")]
        public string Email { get; set; }

        [JsonPropertyName("serveraddress")]
        public string ServerAddress { get; set; }

        [JsonPropertyName("identitytoken")]
        public string IdentityToken { get; set; }

        /// <summary>
        /// Auth is stored exactly as given; nothing in this class encodes or decodes it.
        /// </summary>
        [JsonPropertyName("auth")]
        public string Auth { get; set; }

        [JsonPropertyName("registrytoken")]
        public string RegistryToken { get; set; }
    }
}
