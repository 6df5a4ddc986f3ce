using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Describes the history of a specified image.
    /// </summary>
    /// <see cref="IImageOperations.GetImageHistoryAsync(string, System.Threading.CancellationToken)"/>
    public class ImageHistoryResponse
    {
        /// <summary>
        /// Gets or sets the ID of the image.
        /// </summary>
        [JsonPropertyName("Id")]
        public string ID { get; set; }
    }
}
