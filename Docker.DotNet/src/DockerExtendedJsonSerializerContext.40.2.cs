#pragma warning disable CS1591
namespace Docker.DotNet
{
    // Metadata is keyed by the exact declared type, so a collection and its interface form are
    // separate entries: PluginPrivilege is listed both as an array and as an IList. Types reached
    // through members of a listed type are covered with it. A new top-level shape, for example
    // another response array, needs its own attribute here, or this context has no metadata for
    // it.
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(string))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IList<string>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, bool>>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IDictionary<string, string>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Docker.DotNet.Models.SwarmConfig[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Docker.DotNet.Models.ContainerListResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, string>[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Docker.DotNet.Models.ImageHistoryResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Docker.DotNet.Models.ImagesListResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::Docker.DotNet.Models.AuthConfig>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Docker.DotNet.Models.ImageSearchResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Docker.DotNet.Models.NetworkResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Docker.DotNet.Models.PluginPrivilege[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginPrivilege>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Docker.DotNet.Models.Plugin[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Docker.DotNet.Models.Secret[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Docker.DotNet.Models.NodeListResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Docker.DotNet.Models.SwarmService[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Docker.DotNet.Models.TaskResponse[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::DockerConfig.DockerContextMeta))]
    internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
#pragma warning restore CS1591
