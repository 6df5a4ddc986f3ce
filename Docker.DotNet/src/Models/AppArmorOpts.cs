using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// AppArmor options of a container in a service spec.
    /// </summary>
    public class AppArmorOpts
    {
        [JsonPropertyName("Mode")]
        public string Mode { get; set; }
    }
}
