/*
 * Bundles a stream with HTTP body content and carries no JSON mapping.
 */
using System.IO;
using System.Net.Http;
using System.Text.Json;

namespace Docker.DotNet.Models
{
    public class ImageBuildDetails
    {
        public Stream Stream { get; set; }
        public HttpContent BodyParameters { get; set; }
    }
}
