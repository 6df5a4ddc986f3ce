using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Properties of an image manifest: platform, identity, containers and size.
    /// </summary>
    public class ImageProperties
    {
        [JsonPropertyName("Containers")]
        public IList<string> Containers { get; set; }

        [JsonPropertyName("Identity")]
        public Identity Identity { get; set; }

        [JsonPropertyName("Platform")]
        public Platform Platform { get; set; }

        [JsonPropertyName("Size")]
        public ImagePropertiesSize Size { get; set; }
    }
}
