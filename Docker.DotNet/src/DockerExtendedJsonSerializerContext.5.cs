using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet;

namespace Docker.DotNet
{
    // This context should have all types referenced by Docker.DotNet.
    // If Docker.DotNet contains code referencing other types, that could be a source for missing metadata exceptions
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(IList<string>))]
    [JsonSerializable(typeof(IDictionary<string, IDictionary<string, bool>>))]
    [JsonSerializable(typeof(IDictionary<string, string>))]
    [JsonSerializable(typeof(Docker.DotNet.Models.SwarmConfig[]))]
    [JsonSerializable(typeof(Docker.DotNet.Models.ContainerFileSystemChangeResponse[]))]
    [JsonSerializable(typeof(Docker.DotNet.Models.ContainerListResponse[]))]
    [JsonSerializable(typeof(Dictionary<string, string>[]))]
    [JsonSerializable(typeof(Docker.DotNet.Models.ImageHistoryResponse[]))]
    [JsonSerializable(typeof(Docker.DotNet.Models.ImagesListResponse[]))]
    [JsonSerializable(typeof(Dictionary<string, Docker.DotNet.Models.AuthConfig>))]
    [JsonSerializable(typeof(Docker.DotNet.Models.ImageSearchResponse[]))]
    [JsonSerializable(typeof(Docker.DotNet.Models.NetworkResponse[]))]
    [JsonSerializable(typeof(Docker.DotNet.Models.PluginPrivilege[]))]
    [JsonSerializable(typeof(IList<Docker.DotNet.Models.PluginPrivilege>))]
    [JsonSerializable(typeof(Docker.DotNet.Models.Plugin[]))]
    [JsonSerializable(typeof(Docker.DotNet.Models.Secret[]))]
    [JsonSerializable(typeof(Docker.DotNet.Models.NodeListResponse[]))]
    [JsonSerializable(typeof(Docker.DotNet.Models.SwarmService[]))]
    [JsonSerializable(typeof(Docker.DotNet.Models.TaskResponse[]))]
    [JsonSerializable(typeof(DockerConfig.DockerContextMeta))]
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext
    {
    }
}
