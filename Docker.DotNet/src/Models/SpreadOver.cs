using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Spreads tasks over the values of a node label.
    /// </summary>
    public class SpreadOver
    {
        [JsonPropertyName("SpreadDescriptor")]
        public string SpreadDescriptor { get; set; }
    }
}
