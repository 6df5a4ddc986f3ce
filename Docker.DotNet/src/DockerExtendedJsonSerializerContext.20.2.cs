/*
 * Declares a System.Text.Json source-generation context: each JsonSerializable attribute on the
 * partial class asks the generator to emit serialization metadata for that type, so callers can
 * pass the generated type info instead of relying on reflection. The listed types include arrays,
 * lists and dictionaries of Docker models.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Docker.DotNet.Models;

namespace Docker.DotNet;

// TypeInfoPropertyName sets the name of the generated property for that type. Each such name must
// be unique within the context. Types without it get a name derived from the type itself, so
// entries like IDictionary<string, string> are reached as IReadOnlyStringStringDictionary.
[JsonSerializable(typeof(DockerConfig.DockerContextMeta))]
[JsonSerializable(typeof(SwarmService[]), TypeInfoPropertyName = "SwarmServiceArray")]
[JsonSerializable(typeof(SwarmConfig[]), TypeInfoPropertyName = "SwarmConfigArray")]
[JsonSerializable(typeof(Secret[]), TypeInfoPropertyName = "SecretArray")]
[JsonSerializable(typeof(TaskResponse[]), TypeInfoPropertyName = "TaskArray")]
[JsonSerializable(typeof(NodeListResponse[]), TypeInfoPropertyName = "NodeListResponseArray")]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(Plugin[]), TypeInfoPropertyName = "PluginArray")]
[JsonSerializable(typeof(PluginPrivilege[]))]
[JsonSerializable(typeof(IList<PluginPrivilege>))]
[JsonSerializable(typeof(Dictionary<string, string>[]))]
[JsonSerializable(typeof(IDictionary<string, string>), TypeInfoPropertyName = "IReadOnlyStringStringDictionary")]
[JsonSerializable(typeof(IList<string>), TypeInfoPropertyName = "IListString")]
[JsonSerializable(typeof(ContainerListResponse[]))]
[JsonSerializable(typeof(ContainerFileSystemChangeResponse[]))]
[JsonSerializable(typeof(ImagesListResponse[]))]
[JsonSerializable(typeof(ImageHistoryResponse[]))]
[JsonSerializable(typeof(IDictionary<string, IDictionary<string, bool>>), TypeInfoPropertyName = "IReadOnlyStringDictionaryStringBooleanDictionary")]
[JsonSerializable(typeof(Dictionary<string, AuthConfig>), TypeInfoPropertyName = "DictionaryStringAuthConfig")]
[JsonSerializable(typeof(ImageSearchResponse[]), TypeInfoPropertyName = "ImageSearchResponseArray")]
[JsonSerializable(typeof(NetworkResponse[]), TypeInfoPropertyName = "NetworkResponseArray")]
internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext
{
}
