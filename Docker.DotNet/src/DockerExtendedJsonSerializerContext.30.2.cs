using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docker.DotNet
{
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(IList<string>))]
    [JsonSerializable(typeof(IDictionary<string, IDictionary<string, bool>>))]
    [JsonSerializable(typeof(IDictionary<string, string>))]

    // The Docker.DotNet.Models namespace, serializable members
    [JsonSerializable(typeof(Models.SwarmConfig[]))]
    [JsonSerializable(typeof(Models.ContainerFileSystemChangeResponse[]))]
    [JsonSerializable(typeof(Models.ContainerListResponse[]))]
    [JsonSerializable(typeof(Dictionary<string, string>[]))]
    [JsonSerializable(typeof(Models.ImageHistoryResponse[]))]
    [JsonSerializable(typeof(Models.ImagesListResponse[]))]
    [JsonSerializable(typeof(Dictionary<string, Models.AuthConfig>))]
    [JsonSerializable(typeof(Models.ImageSearchResponse[]))]
    [JsonSerializable(typeof(Models.NetworkResponse[]))]
    [JsonSerializable(typeof(Models.PluginPrivilege[]))]
    [JsonSerializable(typeof(IList<Models.PluginPrivilege>))]
    [JsonSerializable(typeof(Models.Plugin[]))]
    [JsonSerializable(typeof(Models.Secret[]))]
    [JsonSerializable(typeof(Models.NodeListResponse[]))]
    [JsonSerializable(typeof(Models.SwarmService[]))]
    [JsonSerializable(typeof(Models.TaskResponse[]))]

    [JsonSerializable(typeof(DockerConfig.DockerContextMeta))]
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext { }
}
