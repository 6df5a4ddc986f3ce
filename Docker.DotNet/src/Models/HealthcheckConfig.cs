/*
 * Holds health check timings as nullable TimeSpan values, whose JSON form depends on the TimeSpan
 * converter in the options. A member left null stays unset rather than becoming zero.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The health check of a container.
    /// </summary>
    public class HealthcheckConfig
    {
        [JsonPropertyName("Interval")]
        public TimeSpan? Interval { get; set; }

        [JsonPropertyName("Retries")]
        public long? Retries { get; set; }

        [JsonPropertyName("StartInterval")]
        public TimeSpan? StartInterval { get; set; }

        [JsonPropertyName("StartPeriod")]
        public TimeSpan? StartPeriod { get; set; }

        /// <summary>
        /// Test is kept as a list of strings in the order given.
        /// </summary>
        [JsonPropertyName("Test")]
        public IList<string> Test { get; set; }

        [JsonPropertyName("Timeout")]
        public TimeSpan? Timeout { get; set; }
    }
}
