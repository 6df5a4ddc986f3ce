using DockerConfig;
using Docker.DotNet.Models;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Docker.DotNet
{
    [JsonSerializable(typeof(DockerContextMeta))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(IList<string>))]
    [JsonSerializable(typeof(IDictionary<string,IDictionary<string,bool>>))]
    [JsonSerializable(typeof(IDictionary<string,string>))]
    [JsonSerializable(typeof(SwarmConfig[]))]
    [JsonSerializable(typeof(ContainerFileSystemChangeResponse[]))]
    [JsonSerializable(typeof(ContainerListResponse[]))]
    [JsonSerializable(typeof(Dictionary<string,string>[]))]
    [JsonSerializable(typeof(ImageHistoryResponse[]))]
    [JsonSerializable(typeof(ImagesListResponse[]))]
    [JsonSerializable(typeof(Dictionary<string,AuthConfig>))]
    [JsonSerializable(typeof(ImageSearchResponse[]))]
    [JsonSerializable(typeof(NetworkResponse[]))]
    [JsonSerializable(typeof(PluginPrivilege[]))]
    [JsonSerializable(typeof(IList<PluginPrivilege>))]
    [JsonSerializable(typeof(Plugin[]))]
    [JsonSerializable(typeof(Secret[]))]
    [JsonSerializable(typeof(NodeListResponse[]))]
    [JsonSerializable(typeof(SwarmService[]))]
    [JsonSerializable(typeof(TaskResponse[]))]
    internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        JsonTypeInfo global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            if (type == typeof(global::System.Boolean))
            {
                return Create_Boolean(options);
            }

            if (type == typeof(global::System.Nullable<global::System.Boolean>))
            {
                return Create_NullableBoolean(options);
            }

            if (type == typeof(global::System.Byte[]))
            {
                return Create_ByteArray(options);
            }

            if (type == typeof(global::System.Single))
            {
                return Create_Single(options);
            }

            if (type == typeof(global::DockerConfig.DockerContextMeta))
            {
                return Create_DockerContextMeta(options);
            }

            if (type == typeof(global::DockerConfig.DockerContextMetaEndpoints))
            {
                return Create_DockerContextMetaEndpoints(options);
            }

            if (type == typeof(global::DockerConfig.DockerContextMetaEndpointsDocker))
            {
                return Create_DockerContextMetaEndpointsDocker(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.AppArmorOpts))
            {
                return Create_AppArmorOpts(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.AttestationProperties))
            {
                return Create_AttestationProperties(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.AuthConfig))
            {
                return Create_AuthConfig(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.BindOptions))
            {
                return Create_BindOptions(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.BuildIdentity))
            {
                return Create_BuildIdentity(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ClusterOptions))
            {
                return Create_ClusterOptions(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ConfigReference))
            {
                return Create_ConfigReference(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ConfigReferenceFileTarget))
            {
                return Create_ConfigReferenceFileTarget(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ConfigReferenceRuntimeTarget))
            {
                return Create_ConfigReferenceRuntimeTarget(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ContainerFileSystemChangeResponse))
            {
                return Create_ContainerFileSystemChangeResponse(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ContainerFileSystemChangeResponse[]))
            {
                return Create_ContainerFileSystemChangeResponseArray(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ContainerListResponse))
            {
                return Create_ContainerListResponse(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ContainerListResponse[]))
            {
                return Create_ContainerListResponseArray(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ContainerSpec))
            {
                return Create_ContainerSpec(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ContainerStatus))
            {
                return Create_ContainerStatus(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.CredentialSpec))
            {
                return Create_CredentialSpec(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.Descriptor))
            {
                return Create_Descriptor(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.DiscreteGenericResource))
            {
                return Create_DiscreteGenericResource(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.DNSConfig))
            {
                return Create_DNSConfig(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.Driver))
            {
                return Create_Driver(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.Endpoint))
            {
                return Create_Endpoint(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.EndpointIPAMConfig))
            {
                return Create_EndpointIPAMConfig(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.EndpointResource))
            {
                return Create_EndpointResource(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.EndpointSettings))
            {
                return Create_EndpointSettings(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.EndpointSpec))
            {
                return Create_EndpointSpec(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.EndpointVirtualIP))
            {
                return Create_EndpointVirtualIP(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.EngineDescription))
            {
                return Create_EngineDescription(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.FileSystemChangeKind))
            {
                return Create_FileSystemChangeKind(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.GenericResource))
            {
                return Create_GenericResource(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.GlobalJob))
            {
                return Create_GlobalJob(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.GlobalService))
            {
                return Create_GlobalService(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.HealthcheckConfig))
            {
                return Create_HealthcheckConfig(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.HealthSummary))
            {
                return Create_HealthSummary(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.Identity))
            {
                return Create_Identity(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ImageHistoryResponse))
            {
                return Create_ImageHistoryResponse(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ImageHistoryResponse[]))
            {
                return Create_ImageHistoryResponseArray(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ImageOptions))
            {
                return Create_ImageOptions(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ImageProperties))
            {
                return Create_ImageProperties(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ImagePropertiesSize))
            {
                return Create_ImagePropertiesSize(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ImageSearchResponse))
            {
                return Create_ImageSearchResponse(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ImageSearchResponse[]))
            {
                return Create_ImageSearchResponseArray(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ImagesListResponse))
            {
                return Create_ImagesListResponse(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ImagesListResponse[]))
            {
                return Create_ImagesListResponseArray(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.IPAM))
            {
                return Create_IPAM(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.IPAMConfig))
            {
                return Create_IPAMConfig(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.IPAMOptions))
            {
                return Create_IPAMOptions(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.IPAMStatus))
            {
                return Create_IPAMStatus(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.JobStatus))
            {
                return Create_JobStatus(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ManagerStatus))
            {
                return Create_ManagerStatus(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ManifestSummary))
            {
                return Create_ManifestSummary(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ManifestSummarySize))
            {
                return Create_ManifestSummarySize(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.Mount))
            {
                return Create_Mount(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.MountPoint))
            {
                return Create_MountPoint(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.NamedGenericResource))
            {
                return Create_NamedGenericResource(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.NetworkAttachment))
            {
                return Create_NetworkAttachment(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.NetworkAttachmentConfig))
            {
                return Create_NetworkAttachmentConfig(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.NetworkAttachmentSpec))
            {
                return Create_NetworkAttachmentSpec(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.NetworkResponse))
            {
                return Create_NetworkResponse(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.NetworkResponse[]))
            {
                return Create_NetworkResponseArray(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.NetworkSettingsSummary))
            {
                return Create_NetworkSettingsSummary(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.NetworkSpec))
            {
                return Create_NetworkSpec(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.NetworkTask))
            {
                return Create_NetworkTask(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.NodeCSIInfo))
            {
                return Create_NodeCSIInfo(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.NodeDescription))
            {
                return Create_NodeDescription(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.NodeListResponse))
            {
                return Create_NodeListResponse(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.NodeListResponse[]))
            {
                return Create_NodeListResponseArray(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.NodeStatus))
            {
                return Create_NodeStatus(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.NodeUpdateParameters))
            {
                return Create_NodeUpdateParameters(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PeerInfo))
            {
                return Create_PeerInfo(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.Placement))
            {
                return Create_Placement(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PlacementPreference))
            {
                return Create_PlacementPreference(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.Platform))
            {
                return Create_Platform(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.Plugin))
            {
                return Create_Plugin(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.Plugin[]))
            {
                return Create_PluginArray(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PluginArgs))
            {
                return Create_PluginArgs(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PluginConfig))
            {
                return Create_PluginConfig(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PluginDescription))
            {
                return Create_PluginDescription(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PluginDevice))
            {
                return Create_PluginDevice(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PluginEnv))
            {
                return Create_PluginEnv(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PluginInterface))
            {
                return Create_PluginInterface(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PluginLinuxConfig))
            {
                return Create_PluginLinuxConfig(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PluginMount))
            {
                return Create_PluginMount(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PluginNetworkConfig))
            {
                return Create_PluginNetworkConfig(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PluginPrivilege))
            {
                return Create_PluginPrivilege(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PluginPrivilege[]))
            {
                return Create_PluginPrivilegeArray(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PluginRootFS))
            {
                return Create_PluginRootFS(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PluginSettings))
            {
                return Create_PluginSettings(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PluginUser))
            {
                return Create_PluginUser(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PortConfig))
            {
                return Create_PortConfig(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PortStatus))
            {
                return Create_PortStatus(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PortSummary))
            {
                return Create_PortSummary(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.Privileges))
            {
                return Create_Privileges(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.PullIdentity))
            {
                return Create_PullIdentity(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ReplicatedJob))
            {
                return Create_ReplicatedJob(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ReplicatedService))
            {
                return Create_ReplicatedService(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ResourceRequirements))
            {
                return Create_ResourceRequirements(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.RuntimePrivilege))
            {
                return Create_RuntimePrivilege(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SeccompOpts))
            {
                return Create_SeccompOpts(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.Secret))
            {
                return Create_Secret(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.Secret[]))
            {
                return Create_SecretArray(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SecretReference))
            {
                return Create_SecretReference(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SecretReferenceFileTarget))
            {
                return Create_SecretReferenceFileTarget(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SELinuxContext))
            {
                return Create_SELinuxContext(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ServiceInfo))
            {
                return Create_ServiceInfo(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ServiceMode))
            {
                return Create_ServiceMode(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ServiceSpec))
            {
                return Create_ServiceSpec(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.ServiceStatus))
            {
                return Create_ServiceStatus(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SignatureIdentity))
            {
                return Create_SignatureIdentity(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SignatureTimestamp))
            {
                return Create_SignatureTimestamp(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SignerIdentity))
            {
                return Create_SignerIdentity(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SpreadOver))
            {
                return Create_SpreadOver(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.Status))
            {
                return Create_Status(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SubnetStatus))
            {
                return Create_SubnetStatus(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SummaryHostConfig))
            {
                return Create_SummaryHostConfig(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SwarmConfig))
            {
                return Create_SwarmConfig(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SwarmConfig[]))
            {
                return Create_SwarmConfigArray(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SwarmConfigReference))
            {
                return Create_SwarmConfigReference(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SwarmConfigSpec))
            {
                return Create_SwarmConfigSpec(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SwarmDriver))
            {
                return Create_SwarmDriver(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SwarmIPAMConfig))
            {
                return Create_SwarmIPAMConfig(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SwarmLimit))
            {
                return Create_SwarmLimit(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SwarmNetwork))
            {
                return Create_SwarmNetwork(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SwarmPlatform))
            {
                return Create_SwarmPlatform(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SwarmResources))
            {
                return Create_SwarmResources(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SwarmRestartPolicy))
            {
                return Create_SwarmRestartPolicy(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SwarmRuntimeSpec))
            {
                return Create_SwarmRuntimeSpec(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SwarmSecretSpec))
            {
                return Create_SwarmSecretSpec(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SwarmService))
            {
                return Create_SwarmService(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SwarmService[]))
            {
                return Create_SwarmServiceArray(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.SwarmUpdateConfig))
            {
                return Create_SwarmUpdateConfig(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.TaskResponse))
            {
                return Create_TaskResponse(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.TaskResponse[]))
            {
                return Create_TaskResponseArray(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.TaskSpec))
            {
                return Create_TaskSpec(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.TaskState))
            {
                return Create_TaskState(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.TaskState?))
            {
                return Create_NullableTaskState(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.TaskStatus))
            {
                return Create_TaskStatus(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.TLSInfo))
            {
                return Create_TLSInfo(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.TmpfsOptions))
            {
                return Create_TmpfsOptions(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.Topology))
            {
                return Create_Topology(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.Ulimit))
            {
                return Create_Ulimit(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.UpdateStatus))
            {
                return Create_UpdateStatus(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.Version))
            {
                return Create_Version(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.VolumeAttachment))
            {
                return Create_VolumeAttachment(options);
            }

            if (type == typeof(global::Docker.DotNet.Models.VolumeOptions))
            {
                return Create_VolumeOptions(options);
            }

            if (type == typeof(global::System.Collections.Generic.Dictionary<global::System.String, global::Docker.DotNet.Models.AuthConfig>))
            {
                return Create_DictionaryStringAuthConfig(options);
            }

            if (type == typeof(global::System.Collections.Generic.Dictionary<global::System.String, global::System.String>))
            {
                return Create_DictionaryStringString(options);
            }

            if (type == typeof(global::System.Collections.Generic.Dictionary<global::System.String, global::System.String>[]))
            {
                return Create_DictionaryStringStringArray(options);
            }

            if (type == typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.Boolean>))
            {
                return Create_IDictionaryStringBoolean(options);
            }

            if (type == typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::Docker.DotNet.Models.EndpointResource>))
            {
                return Create_IDictionaryStringEndpointResource(options);
            }

            if (type == typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::Docker.DotNet.Models.EndpointSettings>))
            {
                return Create_IDictionaryStringEndpointSettings(options);
            }

            if (type == typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::Docker.DotNet.Models.ServiceInfo>))
            {
                return Create_IDictionaryStringServiceInfo(options);
            }

            if (type == typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::Docker.DotNet.Models.SubnetStatus>))
            {
                return Create_IDictionaryStringSubnetStatus(options);
            }

            if (type == typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.Collections.Generic.IDictionary<global::System.String, global::System.Boolean>>))
            {
                return Create_IDictionaryStringIDictionaryStringBoolean(options);
            }

            if (type == typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>))
            {
                return Create_IDictionaryStringString(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.BuildIdentity>))
            {
                return Create_IListBuildIdentity(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.EndpointVirtualIP>))
            {
                return Create_IListEndpointVirtualIP(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.GenericResource>))
            {
                return Create_IListGenericResource(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.IPAMConfig>))
            {
                return Create_IListIPAMConfig(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.ManifestSummary>))
            {
                return Create_IListManifestSummary(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Mount>))
            {
                return Create_IListMount(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.MountPoint>))
            {
                return Create_IListMountPoint(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.NetworkAttachment>))
            {
                return Create_IListNetworkAttachment(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.NetworkAttachmentConfig>))
            {
                return Create_IListNetworkAttachmentConfig(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.NetworkTask>))
            {
                return Create_IListNetworkTask(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.NodeCSIInfo>))
            {
                return Create_IListNodeCSIInfo(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PeerInfo>))
            {
                return Create_IListPeerInfo(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PlacementPreference>))
            {
                return Create_IListPlacementPreference(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginDescription>))
            {
                return Create_IListPluginDescription(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginDevice>))
            {
                return Create_IListPluginDevice(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginEnv>))
            {
                return Create_IListPluginEnv(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginMount>))
            {
                return Create_IListPluginMount(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PluginPrivilege>))
            {
                return Create_IListPluginPrivilege(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortConfig>))
            {
                return Create_IListPortConfig(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PortSummary>))
            {
                return Create_IListPortSummary(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PullIdentity>))
            {
                return Create_IListPullIdentity(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.RuntimePrivilege>))
            {
                return Create_IListRuntimePrivilege(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SecretReference>))
            {
                return Create_IListSecretReference(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>))
            {
                return Create_IListSignatureIdentity(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureTimestamp>))
            {
                return Create_IListSignatureTimestamp(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmConfigReference>))
            {
                return Create_IListSwarmConfigReference(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmIPAMConfig>))
            {
                return Create_IListSwarmIPAMConfig(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SwarmPlatform>))
            {
                return Create_IListSwarmPlatform(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.Ulimit>))
            {
                return Create_IListUlimit(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.VolumeAttachment>))
            {
                return Create_IListVolumeAttachment(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.String>>))
            {
                return Create_IListIListString(options);
            }

            if (type == typeof(global::System.Collections.Generic.IList<global::System.String>))
            {
                return Create_IListString(options);
            }

            if (type == typeof(global::System.DateTime))
            {
                return Create_DateTime(options);
            }

            if (type == typeof(global::System.DateTime?))
            {
                return Create_NullableDateTime(options);
            }

            if (type == typeof(global::System.TimeSpan))
            {
                return Create_TimeSpan(options);
            }

            if (type == typeof(global::System.TimeSpan?))
            {
                return Create_NullableTimeSpan(options);
            }

            if (type == typeof(global::System.Int64))
            {
                return Create_Int64(options);
            }

            if (type == typeof(global::System.Int64?))
            {
                return Create_NullableInt64(options);
            }

            if (type == typeof(global::System.String))
            {
                return Create_String(options);
            }

            if (type == typeof(global::System.UInt32))
            {
                return Create_UInt32(options);
            }

            if (type == typeof(global::System.UInt32?))
            {
                return Create_NullableUInt32(options);
            }

            if (type == typeof(global::System.UInt64))
            {
                return Create_UInt64(options);
            }

            if (type == typeof(global::System.UInt64?))
            {
                return Create_NullableUInt64(options);
            }

            if (type == typeof(global::System.UInt16))
            {
                return Create_UInt16(options);
            }

            if (type == typeof(global::System.UInt16?))
            {
                return Create_NullableUInt16(options);
            }

            return null;
        }
    }
}
