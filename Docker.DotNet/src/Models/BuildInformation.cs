/*
 * Wraps a single aux payload, read from the JSON key aux.
 */
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    public class BuildInformation
    {
        [JsonPropertyName("aux")]
        public BuildInformationAux Aux { get; set; }
    }
}
