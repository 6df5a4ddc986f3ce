using System;
using System.Collections.Generic;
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

        [JsonPropertyName("Comment")]
        public string Comment { get; set; }

        [JsonPropertyName("Created")]
        public DateTime Created { get; set; }

        [JsonPropertyName("CreatedBy")]
        public string CreatedBy { get; set; }

        [JsonPropertyName("Size")]
        public long Size { get; set; }

        [JsonPropertyName("Tags")]
        public IList<string> Tags { get; set; }
    }
}
