using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// A placement preference of a swarm task.
    /// </summary>
    public class PlacementPreference
    {
        [JsonPropertyName("Spread")]
        public SpreadOver Spread { get; set; }
    }
}
