using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    // Available protocols for a port bindending.
    public enum PortConfigProtocol
    {
        /// <summary>
        /// Members are written by name, so renaming one changes the wire value.
        /// </summary>
        TCP,
        UDP,
        SCTP,
    }

    // Available port publish modes.
    public enum PortConfigPublishMode
    {
        /// <summary>
        /// Lower-case names match the wire values directly; keep them as written.
        /// </summary>
        ingress,
        host,
        none,
    }

    /// <summary>
    /// PortConfig represents the config of a port.
    /// </summary>
    public class PortConfig : PortMapping
    {
        /// <summary>
        /// Gets or sets the name of this port binding.
        /// </summary>
        [JsonPropertyName("Name")]
        public string Name { get; set; }
    }
}
