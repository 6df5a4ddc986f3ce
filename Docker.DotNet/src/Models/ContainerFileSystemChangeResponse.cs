 using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Describes a change for a specified container.
    /// </summary>
    public class ContainerFileSystemChangeResponse
    {
        /// <summary>
        /// Gets or sets the file path which was added, modified or deleted.
        /// </summary>
        [JsonPropertyName("Path")]
        public string Path { get; set; }
        /// <summary>
        /// Gets or sets the kind of filesystem action that has been applied for the corresponding <see cref="Path"/> value.
        /// </summary>
        /// <seealso cref="Models.FileSystemChangeKind"/>
        [JsonPropertyName("Kind")]
        public FileSystemChangeKind Kind { get; set; }
    }
}
