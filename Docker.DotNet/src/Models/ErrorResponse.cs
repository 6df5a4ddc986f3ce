using System.ComponentModel;
using System.Text.Json.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// Represents an error recevied from the remote Docker host.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [JsonConverter(typeof(ErrorResponseConverter))]
    public class ErrorResponse
    {
        /// <summary>
        /// Human readable description of the error.
        /// </summary>
        [JsonConverter(typeof(ErrorMessageConverter))]
        public string Message { get; set; }

        /// <summary>
        /// Human readable description of the error, combined with HTTP status code.
        /// </summary>
        public string DisplayMessage => $"{(int)StatusCode} ({StatusCode}): {Message}";

        /// <summary>
        /// HTTP status code received.
        /// </summary>
        [JsonIgnore]
        public System.Net.HttpStatusCode StatusCode { get; set; }

        /// <summary>
        /// Stack trace from remote Docker host. This is only avaiable when requests page=true.
        /// </summary>
        public string Stacktrace { get; set; }

        /// <summary>
        /// .NET types associated with this error.
        /// </summary>
        [JsonIgnore]
        public string ExceptionTypes { get; set; }
    }
}
