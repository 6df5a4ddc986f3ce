/*
 * Gives System.Text.Json prepared metadata for reading and writing the Docker API model types, the
 * Docker context metadata type, and the plain strings, lists and dictionaries they use. The
 * JsonSerializable attributes choose the root types. Types that those roots reach through their
 * members, such as AppArmorOpts or UInt16, also get a JsonTypeInfo field, which is why there are
 * far more fields than attributes. Each field holds the metadata for exactly one closed type, so
 * an array, an interface collection, a concrete collection and a nullable value type never share
 * an entry. Callers pass this context, or one of its JsonTypeInfo values, to JsonSerializer;
 * because it also implements IJsonTypeInfoResolver, it can sit in the resolver chain of a
 * JsonSerializerOptions.
 */
#nullable enable

namespace Docker.DotNet;

// Each attribute names a root type that callers can serialize or deserialize through this context.
// Metadata is keyed by exact type, so SwarmConfig[] being listed says nothing about a
// List<SwarmConfig> or IList<SwarmConfig> target. That is why PluginPrivilege[] and
// IList<PluginPrivilege> are listed separately, even though they match the same JSON array. A type
// that is neither listed nor reachable from a listed type gets no metadata from this context, so a
// call for it cannot be served here.
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.String))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IList<global::System.String>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.Collections.Generic.IDictionary<global::System.String, global::System.Boolean>>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Docker.DotNet.Models.SwarmConfig[]))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Docker.DotNet.Models.ContainerListResponse[]))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<global::System.String, global::System.String>[]))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Docker.DotNet.Models.ImageHistoryResponse[]))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Docker.DotNet.Models.ImagesListResponse[]))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<global::System.String, global::Docker.DotNet.Models.AuthConfig>))]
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
[global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    // Metadata for bool. Under default options only the JSON literals true and false read into it.
    // A JSON null, or a quoted "true", is rejected rather than turned into false.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> _Boolean;
    // bool? is Nullable<bool>, a different type from bool, so it needs its own entry. Unlike
    // _Boolean it accepts a JSON null, which reads back as a null value instead of failing.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> _NullableBoolean;
    // System.Text.Json writes a byte[] as one Base64 string, not as a JSON array of numbers. For
    // example, the bytes 1, 2, 3 are written as "AQID". Reading expects that string form, and a
    // JSON null gives a null array.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]> _ByteArray;
    // A JSON number read through this entry is rounded to single precision. So 0.1 comes back as
    // the nearest float, which is not equal to the double 0.1, and a value beyond the float range
    // is rejected.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<float> _Single;
    // DockerContextMeta is the only root outside Docker.DotNet.Models and the System types. The
    // two other DockerConfig entries below are not roots, so they are here only because some
    // root's members reach them.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::DockerConfig.DockerContextMeta> _DockerContextMeta;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::DockerConfig.DockerContextMetaEndpoints> _DockerContextMetaEndpoints;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::DockerConfig.DockerContextMetaEndpointsDocker> _DockerContextMetaEndpointsDocker;
    // Model entries such as this one, which appear in no JsonSerializable attribute, exist because
    // a root type reaches them through a property, either directly or through nested objects,
    // lists or dictionaries.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.AppArmorOpts> _AppArmorOpts;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.AttestationProperties> _AttestationProperties;
    // AuthConfig is needed on its own as well as inside _DictionaryStringAuthConfig. The
    // dictionary entry only describes the outer JSON object and hands each value to this entry to
    // read or write.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.AuthConfig> _AuthConfig;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.BindOptions> _BindOptions;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.BuildIdentity> _BuildIdentity;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ClusterOptions> _ClusterOptions;
    // ConfigReference and SwarmConfigReference are distinct types with separate entries. A member
    // typed as one is read only with that type's metadata, even if the JSON looks alike.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ConfigReference> _ConfigReference;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ConfigReferenceFileTarget> _ConfigReferenceFileTarget;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget> _ConfigReferenceRuntimeTarget;
    // The element entry for the ContainerFileSystemChangeResponse[] root. The array entry walks
    // the JSON array and hands each item to this one.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse> _ContainerFileSystemChangeResponse;
    // Reads a JSON array into a ContainerFileSystemChangeResponse[] sized to the item count. An
    // empty [] gives a zero-length array, and a JSON null gives a null reference rather than an
    // empty array.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]> _ContainerFileSystemChangeResponseArray;
    // Element entry for the ContainerListResponse[] root. The same element-and-array pairing is
    // used for ImageHistoryResponse, ImagesListResponse, ImageSearchResponse, NetworkResponse,
    // NodeListResponse, Plugin, PluginPrivilege, Secret, SwarmConfig, SwarmService and
    // TaskResponse.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerListResponse> _ContainerListResponse;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerListResponse[]> _ContainerListResponseArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerSpec> _ContainerSpec;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ContainerStatus> _ContainerStatus;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.CredentialSpec> _CredentialSpec;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Descriptor> _Descriptor;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.DiscreteGenericResource> _DiscreteGenericResource;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.DNSConfig> _DNSConfig;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Driver> _Driver;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Endpoint> _Endpoint;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointIPAMConfig> _EndpointIPAMConfig;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointResource> _EndpointResource;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointSettings> _EndpointSettings;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointSpec> _EndpointSpec;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EndpointVirtualIP> _EndpointVirtualIP;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.EngineDescription> _EngineDescription;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.FileSystemChangeKind> _FileSystemChangeKind;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.GenericResource> _GenericResource;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.GlobalJob> _GlobalJob;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.GlobalService> _GlobalService;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.HealthcheckConfig> _HealthcheckConfig;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.HealthSummary> _HealthSummary;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Identity> _Identity;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageHistoryResponse> _ImageHistoryResponse;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageHistoryResponse[]> _ImageHistoryResponseArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageOptions> _ImageOptions;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageProperties> _ImageProperties;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImagePropertiesSize> _ImagePropertiesSize;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageSearchResponse> _ImageSearchResponse;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageSearchResponse[]> _ImageSearchResponseArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImagesListResponse> _ImagesListResponse;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImagesListResponse[]> _ImagesListResponseArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.IPAM> _IPAM;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.IPAMConfig> _IPAMConfig;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.IPAMOptions> _IPAMOptions;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.IPAMStatus> _IPAMStatus;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.JobStatus> _JobStatus;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ManagerStatus> _ManagerStatus;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ManifestSummary> _ManifestSummary;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ManifestSummarySize> _ManifestSummarySize;
    // Mount and MountPoint each have their own entry and their own list entry, _IListMount and
    // _IListMountPoint. A JSON array under a member of one type is never read with the other's
    // metadata.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Mount> _Mount;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.MountPoint> _MountPoint;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NamedGenericResource> _NamedGenericResource;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachment> _NetworkAttachment;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachmentConfig> _NetworkAttachmentConfig;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkAttachmentSpec> _NetworkAttachmentSpec;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkResponse> _NetworkResponse;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkResponse[]> _NetworkResponseArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkSettingsSummary> _NetworkSettingsSummary;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkSpec> _NetworkSpec;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NetworkTask> _NetworkTask;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NodeCSIInfo> _NodeCSIInfo;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NodeDescription> _NodeDescription;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NodeListResponse> _NodeListResponse;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NodeListResponse[]> _NodeListResponseArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NodeStatus> _NodeStatus;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.NodeUpdateParameters> _NodeUpdateParameters;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PeerInfo> _PeerInfo;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Placement> _Placement;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PlacementPreference> _PlacementPreference;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Platform> _Platform;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Plugin> _Plugin;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Plugin[]> _PluginArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginArgs> _PluginArgs;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginConfig> _PluginConfig;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginDescription> _PluginDescription;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginDevice> _PluginDevice;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginEnv> _PluginEnv;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginInterface> _PluginInterface;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginLinuxConfig> _PluginLinuxConfig;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginMount> _PluginMount;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginNetworkConfig> _PluginNetworkConfig;
    // PluginPrivilege is the element entry for both _PluginPrivilegeArray and
    // _IListPluginPrivilege. The two collection entries differ only in the object they build from
    // the same JSON array.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginPrivilege> _PluginPrivilege;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginPrivilege[]> _PluginPrivilegeArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginRootFS> _PluginRootFS;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginSettings> _PluginSettings;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PluginUser> _PluginUser;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PortConfig> _PortConfig;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PortStatus> _PortStatus;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PortSummary> _PortSummary;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Privileges> _Privileges;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.PullIdentity> _PullIdentity;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ReplicatedJob> _ReplicatedJob;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ReplicatedService> _ReplicatedService;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ResourceRequirements> _ResourceRequirements;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.RuntimePrivilege> _RuntimePrivilege;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SeccompOpts> _SeccompOpts;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Secret> _Secret;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Secret[]> _SecretArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SecretReference> _SecretReference;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SecretReferenceFileTarget> _SecretReferenceFileTarget;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SELinuxContext> _SELinuxContext;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ServiceInfo> _ServiceInfo;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ServiceMode> _ServiceMode;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ServiceSpec> _ServiceSpec;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ServiceStatus> _ServiceStatus;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SignatureIdentity> _SignatureIdentity;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SignatureTimestamp> _SignatureTimestamp;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SignerIdentity> _SignerIdentity;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SpreadOver> _SpreadOver;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Status> _Status;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SubnetStatus> _SubnetStatus;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SummaryHostConfig> _SummaryHostConfig;
    // SwarmConfig is the element entry for the SwarmConfig[] root. SwarmConfigSpec and
    // SwarmConfigReference below have entries of their own.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmConfig> _SwarmConfig;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmConfig[]> _SwarmConfigArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmConfigReference> _SwarmConfigReference;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmConfigSpec> _SwarmConfigSpec;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmDriver> _SwarmDriver;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmIPAMConfig> _SwarmIPAMConfig;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmLimit> _SwarmLimit;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmNetwork> _SwarmNetwork;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmPlatform> _SwarmPlatform;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmResources> _SwarmResources;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmRestartPolicy> _SwarmRestartPolicy;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmRuntimeSpec> _SwarmRuntimeSpec;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmSecretSpec> _SwarmSecretSpec;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmService> _SwarmService;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmService[]> _SwarmServiceArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.SwarmUpdateConfig> _SwarmUpdateConfig;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskResponse> _TaskResponse;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskResponse[]> _TaskResponseArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskSpec> _TaskSpec;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskState> _TaskState;
    // A separate entry for the question-mark form of TaskState, kept apart from _TaskState because
    // metadata is keyed by exact type.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskState?> _NullableTaskState;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TaskStatus> _TaskStatus;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TLSInfo> _TLSInfo;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.TmpfsOptions> _TmpfsOptions;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Topology> _Topology;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Ulimit> _Ulimit;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.UpdateStatus> _UpdateStatus;
    // This is Docker.DotNet.Models.Version, not System.Version. Every type here is written with a
    // global:: qualified name, so model names such as Version, Platform, Endpoint, Status and
    // Identity cannot bind to a System type of the same name.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Version> _Version;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.VolumeAttachment> _VolumeAttachment;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.VolumeOptions> _VolumeOptions;
    // Root entry that maps a JSON object onto Dictionary<string, AuthConfig>. Each property name
    // becomes a key, and each value is read through _AuthConfig. For example, {"a":{},"b":{}}
    // gives two entries keyed "a" and "b". When writing, each key becomes a property name.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<global::System.String, global::Docker.DotNet.Models.AuthConfig>> _DictionaryStringAuthConfig;
    // The concrete Dictionary<string, string> entry. It is kept apart from
    // _IDictionaryStringString because metadata is keyed by exact type, even though both read the
    // same flat JSON object of string values.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<global::System.String, global::System.String>> _DictionaryStringString;
    // Reads a JSON array of flat string objects, handing each element to _DictionaryStringString.
    // For example, [{"k":"v"},{}] gives a two-element array whose second dictionary is empty, and
    // a null element gives a null dictionary in that slot.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<global::System.String, global::System.String>[]> _DictionaryStringStringArray;
    // An interface cannot be created, so on reading System.Text.Json builds a Dictionary<string,
    // bool> behind this IDictionary. When writing, it enumerates whatever implementation the
    // member holds. Each value must be JSON true or false, as _Boolean requires.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<global::System.String, global::System.Boolean>> _IDictionaryStringBoolean;
    // The IDictionary entries with model values read each property value through that model's own
    // entry, here _EndpointResource. The same holds for the EndpointSettings, ServiceInfo and
    // SubnetStatus dictionaries that follow.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<global::System.String, global::Docker.DotNet.Models.EndpointResource>> _IDictionaryStringEndpointResource;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<global::System.String, global::Docker.DotNet.Models.EndpointSettings>> _IDictionaryStringEndpointSettings;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<global::System.String, global::Docker.DotNet.Models.ServiceInfo>> _IDictionaryStringServiceInfo;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<global::System.String, global::Docker.DotNet.Models.SubnetStatus>> _IDictionaryStringSubnetStatus;
    // Root entry for a two-level object. For example, {"outer":{"x":true,"y":false}} gives one
    // outer key whose value is an inner dictionary with two keys. The inner level is read through
    // _IDictionaryStringBoolean, so a single non-boolean leaf such as "yes" fails the whole read.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<global::System.String, global::System.Collections.Generic.IDictionary<global::System.String, global::System.Boolean>>> _IDictionaryStringIDictionaryStringBoolean;
    // Root entry for a flat object of strings. A JSON null value is stored as a null string under
    // its key. A number such as 5 is rejected, because default handling does not turn numbers into
    // strings.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>> _IDictionaryStringString;
    // Every IList<T> entry reads a JSON array into a List<T> created by System.Text.Json, because
    // the interface itself cannot be built. When writing, it walks the list the member actually
    // holds, whatever its concrete class.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.BuildIdentity>> _IListBuildIdentity;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.EndpointVirtualIP>> _IListEndpointVirtualIP;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.GenericResource>> _IListGenericResource;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.IPAMConfig>> _IListIPAMConfig;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.ManifestSummary>> _IListManifestSummary;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Mount>> _IListMount;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.MountPoint>> _IListMountPoint;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.NetworkAttachment>> _IListNetworkAttachment;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.NetworkAttachmentConfig>> _IListNetworkAttachmentConfig;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.NetworkTask>> _IListNetworkTask;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.NodeCSIInfo>> _IListNodeCSIInfo;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PeerInfo>> _IListPeerInfo;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PlacementPreference>> _IListPlacementPreference;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginDescription>> _IListPluginDescription;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginDevice>> _IListPluginDevice;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginEnv>> _IListPluginEnv;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginMount>> _IListPluginMount;
    // A root entry next to _PluginPrivilegeArray. Both read the same JSON array of privileges, but
    // this one yields a List<PluginPrivilege> seen through IList, and the other yields a
    // fixed-length array.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginPrivilege>> _IListPluginPrivilege;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>> _IListPortConfig;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortSummary>> _IListPortSummary;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PullIdentity>> _IListPullIdentity;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.RuntimePrivilege>> _IListRuntimePrivilege;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SecretReference>> _IListSecretReference;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>> _IListSignatureIdentity;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>> _IListSignatureTimestamp;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>> _IListSwarmConfigReference;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>> _IListSwarmIPAMConfig;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>> _IListSwarmPlatform;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Ulimit>> _IListUlimit;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.VolumeAttachment>> _IListVolumeAttachment;
    // A list of lists, for example [["a","b"],[]], which gives an outer list of two whose second
    // inner list is empty. Each inner array is read through _IListString, so a non-string inner
    // item such as 3 fails the read.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.String>>> _IListIListString;
    // Root entry for a JSON array of strings. A null item reads as a null element, and an empty []
    // gives an empty list rather than null.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IList<global::System.String>> _IListString;
    // By default System.Text.Json reads and writes DateTime as ISO 8601 text. A value ending in Z
    // reads with DateTimeKind.Utc, one with no offset reads as Unspecified, and text outside that
    // format is rejected.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime> _DateTime;
    // Needed for members typed DateTime?. It accepts a JSON null, which the plain DateTime entry
    // rejects, and leaves such a member null instead of DateTime.MinValue.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime?> _NullableDateTime;
    // TimeSpan and its nullable form below follow the same split as the DateTime pair: only the
    // nullable entry accepts a JSON null.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.TimeSpan> _TimeSpan;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.TimeSpan?> _NullableTimeSpan;
    // Reads JSON integers that fit in 64 signed bits. Under default number handling, a fraction
    // such as 1.5 or a quoted "15" is rejected rather than rounded or parsed.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Int64> _Int64;
    // The nullable partner of _Int64. Like each Nullable entry here (_NullableUInt32,
    // _NullableUInt64, _NullableUInt16), it adds acceptance of a JSON null to the range of its
    // plain type.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Int64?> _NullableInt64;
    // Root entry for a bare JSON string. A JSON null reads as a null reference, and a number or an
    // object is rejected.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.String> _String;
    // Range 0 to 4294967295. For example, -1 or 4294967296 is rejected on reading instead of
    // wrapping around.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.UInt32> _UInt32;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.UInt32?> _NullableUInt32;
    // Reaches 18446744073709551615, well above Int64.MaxValue of 9223372036854775807. So a count
    // in that upper half fits here but would be rejected by _Int64.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.UInt64> _UInt64;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.UInt64?> _NullableUInt64;
    // Range 0 to 65535. For example, 65536 is rejected on reading rather than wrapping to 0, and
    // -1 is rejected as well.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.UInt16> _UInt16;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.UInt16?> _NullableUInt16;
    // A member lookup with these flags matches instance members of any accessibility, public or
    // not, and never static ones. As a const, the value is fixed when the class is built and is
    // shared by all instances.
    private const global::System.Reflection.BindingFlags InstanceMemberBindingFlags = global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic;
}
