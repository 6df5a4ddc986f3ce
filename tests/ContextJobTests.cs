/*
 * Exercises the shared Default serializer context against engine-shaped JSON, with one test per
 * area: containers, images, networks, plugins, swarm objects, registry auth, query and body
 * parameters, and context metadata. Each test passes JSON text and a type-info root to
 * JsonRoundTrip.Check, then asserts on nested values of the returned models. Most samples pair a
 * fully populated entry with a sparse one, so filled and absent fields both go through the same
 * root. The metadata test reads and writes directly because its written form differs from its
 * input.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Docker.DotNet.Models;
using Xunit;

namespace Docker.DotNet.Tests
{
    // The engine's JSON read into the models and written back through
    // DockerExtendedJsonSerializerContext.Default, as a caller inside the library does.
    public class ContextJobTests
    {
        /// <summary>
        /// Shared by every test, so each sample goes through the same options. The samples give
        /// times as ISO 8601 strings and enum values as integers.
        /// </summary>
        private static readonly DockerExtendedJsonSerializerContext Context = DockerExtendedJsonSerializerContext.Default;

        [Fact]
        public void ContainerListAndFileSystemChanges()
        {
            // The first container fills nested objects such as the manifest descriptor, networks
            // and mounts. The second carries only a few keys plus empty Ports and Mounts arrays,
            // so sparse entries go through the same root.
            var containers = JsonRoundTrip.Check(@"[
              {""Id"": ""8dfafdbc3a40"", ""Names"": [""/boring_feynman""], ""Image"": ""ubuntu:latest"", ""ImageID"": ""sha256:d74508fb6632"",
               ""ImageManifestDescriptor"": {""mediaType"": ""application/vnd.oci.image.manifest.v1.json"", ""digest"": ""sha256:c0537ff6a5218ef5"", ""size"": 424,
                 ""platform"": {""architecture"": ""arm"", ""os"": ""windows"", ""os.version"": ""10.0.19041.1165"", ""os.features"": [""win32k""], ""variant"": ""v7""}},
               ""Command"": ""echo 1"", ""Created"": ""2024-05-01T10:00:00Z"", ""SizeRw"": 12288, ""SizeRootFs"": 0, ""State"": ""running"", ""Status"": ""Up 4 days"",
               ""Ports"": [{""IP"": ""0.0.0.0"", ""PrivatePort"": 2222, ""PublicPort"": 3333, ""Type"": ""tcp""}],
               ""Labels"": {""com.example.vendor"": ""Acme""}, ""Health"": {""Status"": ""healthy"", ""FailingStreak"": 0},
               ""HostConfig"": {""NetworkMode"": ""default"", ""Annotations"": {""io.kubernetes.docker.type"": ""container""}},
               ""NetworkSettings"": {""Networks"": {""bridge"": {""NetworkID"": ""7ea29fc1412292a2"", ""EndpointID"": ""2cdc4edb1ded3631"", ""Gateway"": ""172.17.0.1"",
                 ""IPAddress"": ""172.17.0.2"", ""IPPrefixLen"": 16, ""MacAddress"": ""02:42:ac:11:00:02"", ""Aliases"": [""web""], ""DNSNames"": [""web""]}}},
               ""Mounts"": [{""Type"": ""volume"", ""Name"": ""myvolume"", ""Source"": ""/var/lib/docker/volumes/myvolume/_data"", ""Destination"": ""/usr/share/nginx/html"",
                 ""Driver"": ""local"", ""Mode"": ""z"", ""RW"": true, ""Propagation"": """"}]},
              {""Id"": ""9cd87474be90"", ""Names"": [""/coolName""], ""Image"": ""busybox"", ""Created"": ""2024-05-02T11:30:00Z"", ""State"": ""exited"", ""Ports"": [], ""Mounts"": []}
            ]", Context.ContainerListResponseArray);
            // Kind arrives as an integer; the third entry's 2 is asserted below to read as Delete.
            var changes = JsonRoundTrip.Check(@"[{""Path"": ""/dev"", ""Kind"": 0}, {""Path"": ""/dev/kmsg"", ""Kind"": 1}, {""Path"": ""/tmp/old"", ""Kind"": 2}]",
                Context.ContainerFileSystemChangeResponseArray);

            // Created arrives as an ISO 8601 string with a trailing Z and is compared as a UTC
            // DateTime.
            Assert.Equal(new DateTime(2024, 5, 1, 10, 0, 0, DateTimeKind.Utc), containers[0].Created);
            // The wire key is os.version, with a dot, and it is bound to OSVersion.
            Assert.Equal("10.0.19041.1165", containers[0].ImageManifestDescriptor.Platform.OSVersion);
            // Networks is a map keyed by network name, here bridge.
            Assert.Equal("172.17.0.2", containers[0].NetworkSettings.Networks["bridge"].IPAddress);
            // The cast makes the expected value a ushort, so it compares with the nullable ushort
            // PublicPort rather than as an int.
            Assert.Equal((ushort)3333, containers[0].Ports[0].PublicPort);
            Assert.Equal(FileSystemChangeKind.Delete, changes[2].Kind);
        }

        /// <summary>
        /// Covers the image list, history and search roots, each with one full and one sparse
        /// entry.
        /// </summary>
        [Fact]
        public void ImageListHistoryAndSearch()
        {
            // The first image's Manifests hold one image entry with ImageData and one attestation
            // entry with AttestationData and no ImageData, so both manifest shapes are read.
            var images = JsonRoundTrip.Check(@"[
              {""Id"": ""sha256:ec3f0931a6e6"", ""ParentId"": """", ""RepoTags"": [""example:1.0"", ""example:latest""], ""RepoDigests"": [""example@sha256:afcc7f1ac1b4""],
               ""Created"": ""2024-03-01T08:00:00Z"", ""Size"": 172064416, ""SharedSize"": 1239828, ""Containers"": 2, ""Labels"": {""com.example.some-label"": ""some-value""},
               ""Descriptor"": {""mediaType"": ""application/vnd.oci.image.index.v1.json"", ""digest"": ""sha256:ec3f0931a6e6"", ""size"": 3987},
               ""Manifests"": [
                 {""ID"": ""sha256:95869fbcf224"", ""Available"": true, ""Kind"": ""image"",
                  ""Descriptor"": {""mediaType"": ""application/vnd.oci.image.manifest.v1.json"", ""digest"": ""sha256:95869fbcf224"", ""size"": 1057},
                  ""Size"": {""Total"": 8213251, ""Content"": 3987495},
                  ""ImageData"": {""Platform"": {""architecture"": ""amd64"", ""os"": ""linux""}, ""Containers"": [""ede54ee1fda3""], ""Size"": {""Unpacked"": 3987495},
                    ""Identity"": {""Build"": [{""Ref"": ""fgdh6bs9kevy"", ""CreatedAt"": ""2024-02-28T12:00:00Z""}]}}},
                 {""ID"": ""sha256:2e13b5c0a2e8"", ""Available"": false, ""Kind"": ""attestation"",
                  ""AttestationData"": {""For"": ""sha256:95869fbcf224""}, ""Size"": {""Total"": 2048, ""Content"": 2048}}]},
              {""Id"": ""sha256:0d3ba6d8a4c9"", ""ParentId"": ""sha256:ec3f0931a6e6"", ""RepoTags"": [], ""Created"": ""2024-03-02T08:00:00Z"", ""Size"": 1024, ""Containers"": 0}
            ]", Context.ImagesListResponseArray);
            // The second entry has Tags set to null and Size 0, so a null list and a zero size
            // both come through.
            var history = JsonRoundTrip.Check(@"[
              {""Id"": ""3db9c44f4520"", ""Created"": ""2024-01-10T09:00:00Z"", ""CreatedBy"": ""/bin/sh -c apt-get update"", ""Tags"": [""ubuntu:lucid""], ""Size"": 15318340, ""Comment"": """"},
              {""Id"": ""missing"", ""Created"": ""2024-01-09T09:00:00Z"", ""CreatedBy"": ""/bin/sh -c #(nop) ADD file"", ""Tags"": null, ""Size"": 0, ""Comment"": ""base""}
            ]", Context.ImageHistoryResponseArray);
            // The second star_count, 3000000000, is above int.MaxValue of 2147483647, so the
            // assert below checks that StarCount holds a 64-bit number.
            var search = JsonRoundTrip.Check(@"[
              {""description"": ""A minimal image"", ""is_official"": true, ""is_automated"": false, ""name"": ""alpine"", ""star_count"": 10093},
              {""description"": ""Busybox base image."", ""is_official"": false, ""is_automated"": true, ""name"": ""busybox"", ""star_count"": 3000000000}
            ]", Context.ImageSearchResponseArray);

            // Both manifests are kept, including the one marked unavailable.
            Assert.Equal(2, images[0].Manifests.Count);
            Assert.Equal("amd64", images[0].Manifests[0].ImageData.Platform.Architecture);
            // This Size is the manifest's Size object, and Content is its field, 3987495, not the
            // image's Size of 172064416.
            Assert.Equal(3987495, images[0].Manifests[0].Size.Content);
            Assert.Equal("/bin/sh -c apt-get update", history[0].CreatedBy);
            Assert.Equal(3000000000L, search[1].StarCount);
        }

        [Fact]
        public void NetworkList()
        {
            // The first network fills IPAM, containers, peers and a Services map read as
            // ServiceInfo. The second gives Containers as {} and Peers as null.
            var networks = JsonRoundTrip.Check(@"[
              {""Name"": ""my_network"", ""Id"": ""7d86d31b1478e7ca"", ""Created"": ""2024-04-01T14:00:00Z"", ""Scope"": ""swarm"", ""Driver"": ""overlay"",
               ""EnableIPv4"": true, ""EnableIPv6"": false, ""Internal"": false, ""Attachable"": true, ""Ingress"": false, ""ConfigOnly"": false,
               ""ConfigFrom"": {""Network"": ""config_only_network""},
               ""IPAM"": {""Driver"": ""default"", ""Options"": {""foo"": ""bar""}, ""Config"": [{""Subnet"": ""172.20.0.0/16"", ""IPRange"": ""172.20.10.0/24"", ""Gateway"": ""172.20.10.11"",
                 ""AuxiliaryAddresses"": {""host1"": ""172.20.10.12""}}]},
               ""Containers"": {""19a4d5d687db"": {""Name"": ""test"", ""EndpointID"": ""628cadb8bcb9"", ""MacAddress"": ""02:42:ac:13:00:02"", ""IPv4Address"": ""172.19.0.2/16"", ""IPv6Address"": """"}},
               ""Options"": {""com.docker.network.driver.mtu"": ""1500""}, ""Labels"": {""com.example.some-label"": ""some-value""},
               ""Peers"": [{""Name"": ""6869d7c1732b"", ""IP"": ""10.133.77.91""}, {""Name"": ""9b3a6d3c8a21"", ""IP"": ""10.133.77.92""}],
               ""Services"": {""web"": {""VIP"": ""10.0.0.5"", ""Ports"": [""80/tcp""], ""LocalLBIndex"": 264,
                 ""Tasks"": [{""Name"": ""web.1.abc"", ""EndpointID"": ""7cd2a7bd1d4c"", ""EndpointIP"": ""10.0.0.6"", ""Info"": {""com.docker.network.endpoint.ifname"": ""eth0""}}]}}},
              {""Name"": ""bridge"", ""Id"": ""f2de39df4171"", ""Created"": ""2024-04-02T14:00:00Z"", ""Scope"": ""local"", ""Driver"": ""bridge"", ""Containers"": {}, ""Peers"": null}
            ]", Context.NetworkResponseArray);

            // Peers keep their JSON order, so index 1 is the second peer.
            Assert.Equal("10.133.77.92", networks[0].Peers[1].IP);
            // Reaches through the Services map into the ServiceInfo task list.
            Assert.Equal("10.0.0.6", networks[0].Services["web"].Tasks[0].EndpointIP);
            Assert.Equal("config_only_network", networks[0].ConfigFrom.Network);
            // A null list in the JSON stays null rather than becoming empty.
            Assert.Null(networks[1].Peers);

            // A separate context with RespectNullableAnnotations enabled, so ServiceInfo is read
            // under stricter null rules than Default applies.
            var strict = new DockerExtendedJsonSerializerContext(new JsonSerializerOptions { RespectNullableAnnotations = true });
            // VIP, Ports and Tasks are null, while LocalLBIndex is a non-nullable long and is
            // given 0. The read succeeds and VIP comes back null.
            var noVip = JsonRoundTrip.Check(@"{""VIP"": null, ""Ports"": null, ""LocalLBIndex"": 0, ""Tasks"": null}", strict.ServiceInfo);
            Assert.Null(noVip.VIP);
        }

        [Fact]
        public void PluginListAndPrivileges()
        {
            // The first plugin fills Settings and Config, with Args, Env, Linux and rootfs nested
            // inside Config. The second is disabled and has only empty Settings lists.
            var plugins = JsonRoundTrip.Check(@"[
              {""Id"": ""5724e2c8652da337"", ""Name"": ""tiborvass/sample-volume-plugin"", ""Enabled"": true, ""PluginReference"": ""localhost:5000/tiborvass/sample-volume-plugin:latest"",
               ""Settings"": {""Args"": [], ""Env"": [""DEBUG=0""], ""Mounts"": [{""Name"": ""state"", ""Description"": """", ""Settable"": null, ""Source"": ""/var/lib/docker/plugins/"",
                 ""Destination"": ""/mnt/state"", ""Type"": ""bind"", ""Options"": [""rbind""]}], ""Devices"": [{""Name"": ""fuse"", ""Description"": """", ""Settable"": null, ""Path"": ""/dev/fuse""}]},
               ""Config"": {""Description"": ""A sample volume plugin"", ""Documentation"": ""https://docs.example.com/engine/extend/plugins/"",
                 ""Interface"": {""Types"": [""docker.volumedriver/1.0""], ""Socket"": ""plugins.sock"", ""ProtocolScheme"": ""some.protocol/v1.0""},
                 ""Entrypoint"": [""/usr/bin/sample-volume-plugin"", ""/data""], ""WorkDir"": ""/bin/"", ""User"": {""UID"": 1000, ""GID"": 1000},
                 ""Network"": {""Type"": ""host""}, ""Linux"": {""Capabilities"": [""CAP_SYS_ADMIN""], ""AllowAllDevices"": false, ""Devices"": [{""Name"": ""fuse"", ""Path"": ""/dev/fuse""}]},
                 ""PropagatedMount"": ""/mnt/volumes"", ""IpcHost"": false, ""PidHost"": false,
                 ""Mounts"": [{""Name"": ""state"", ""Source"": ""/var/lib/docker/plugins/"", ""Destination"": ""/mnt/state"", ""Type"": ""bind"", ""Options"": [""rbind""]}],
                 ""Env"": [{""Name"": ""DEBUG"", ""Description"": ""If set, prints debug messages"", ""Settable"": [""value""], ""Value"": ""0""}],
                 ""Args"": {""Name"": ""args"", ""Description"": ""command line arguments"", ""Settable"": [""value""], ""Value"": [""--verbose""]},
                 ""rootfs"": {""type"": ""layers"", ""diff_ids"": [""sha256:675532206fbf""]}}},
              {""Id"": ""0e32a2d7d6ef"", ""Name"": ""vieux/sshfs:latest"", ""Enabled"": false, ""Settings"": {""Args"": [], ""Env"": [], ""Mounts"": [], ""Devices"": []}}
            ]", Context.PluginArray);
            const string privilegesJson = @"[
              {""Name"": ""network"", ""Description"": """", ""Value"": [""host""]},
              {""Name"": ""mount"", ""Description"": """", ""Value"": [""/data""]},
              {""Name"": ""device"", ""Description"": """", ""Value"": [""/dev/cpu_dma_latency""]}
            ]";
            var privileges = JsonRoundTrip.Check(privilegesJson, Context.PluginPrivilegeArray);
            // Sent back as the body of a pull or upgrade request.
            IList<PluginPrivilege> body = privileges;
            // The array is written through the IList type info, so the list root must produce the
            // shape the array root reads, and reading it back checks that.
            var sent = JsonSerializer.Serialize(body, Context.IListPluginPrivilege);
            var readBack = JsonRoundTrip.Check(sent, Context.IListPluginPrivilege);

            // Config.Args.Value is a list, here holding one argument.
            Assert.Equal("--verbose", plugins[0].Config.Args.Value[0]);
            Assert.Equal("DEBUG", plugins[0].Config.Env[0].Name);
            // Settings.Devices is read separately from Config.Linux.Devices, though both name
            // /dev/fuse in the sample.
            Assert.Equal("/dev/fuse", plugins[0].Settings.Devices[0].Path);
            Assert.False(plugins[1].Enabled);
            Assert.Equal(3, readBack.Count);
            Assert.Equal("/data", readBack[1].Value[0]);
        }

        [Fact]
        public void SwarmNodesServicesTasksSecretsConfigs()
        {
            // The first node fills its description, resources with both discrete and named generic
            // resources, engine plugins, TLS and CSI info, and manager status. The second gives
            // only availability drain, the worker role and state down.
            var nodes = JsonRoundTrip.Check(@"[
              {""ID"": ""24ifsmvkjbyhk"", ""Version"": {""Index"": 373531}, ""CreatedAt"": ""2024-08-18T10:44:24Z"", ""UpdatedAt"": ""2024-08-19T07:38:32Z"",
               ""Spec"": {""Availability"": ""active"", ""Name"": ""node-name"", ""Role"": ""manager"", ""Labels"": {""foo"": ""bar""}},
               ""Description"": {""Hostname"": ""bf3067039e47"", ""Platform"": {""Architecture"": ""x86_64"", ""OS"": ""linux""},
                 ""Resources"": {""NanoCPUs"": 4000000000, ""MemoryBytes"": 8272408576, ""GenericResources"": [{""DiscreteResourceSpec"": {""Kind"": ""SSD"", ""Value"": 3}},
                   {""NamedResourceSpec"": {""Kind"": ""GPU"", ""Value"": ""UUID1""}}]},
                 ""Engine"": {""EngineVersion"": ""24.0.0"", ""Labels"": {""foo"": ""bar""}, ""Plugins"": [{""Type"": ""Log"", ""Name"": ""awslogs""}, {""Type"": ""Network"", ""Name"": ""bridge""}]},
                 ""TLSInfo"": {""TrustRoot"": ""-----BEGIN CERTIFICATE-----"", ""CertIssuerSubject"": ""MBMxETAPBgNVBAMTCHN3YXJtLWNh"", ""CertIssuerPublicKey"": ""AQID""},
                 ""CSIInfo"": [{""PluginName"": ""csi.example"", ""NodeID"": ""n1"", ""MaxVolumesPerNode"": 4, ""AccessibleTopology"": {""Segments"": {""zone"": ""a""}}}]},
               ""Status"": {""State"": ""ready"", ""Message"": """", ""Addr"": ""172.17.0.2""},
               ""ManagerStatus"": {""Leader"": true, ""Reachability"": ""reachable"", ""Addr"": ""10.0.0.46:2377""}},
              {""ID"": ""7kqu8hqw9fyg"", ""Version"": {""Index"": 12}, ""Spec"": {""Availability"": ""drain"", ""Role"": ""worker""}, ""Status"": {""State"": ""down""}}
            ]", Context.NodeListResponseArray);
            // The first service is replicated with a full task template, including secret and
            // config references, placement, networks and an endpoint. The second is a
            // ReplicatedJob service whose JobStatus carries the iteration and last execution.
            var services = JsonRoundTrip.Check(@"[
              {""ID"": ""9mnpnzenvg8p8tdbtq4wvbkcz"", ""Version"": {""Index"": 19}, ""CreatedAt"": ""2024-06-07T21:05:51Z"", ""UpdatedAt"": ""2024-06-07T21:07:29Z"",
               ""Spec"": {""Name"": ""hopeful_cori"", ""Labels"": {""com.example.service"": ""web""},
                 ""TaskTemplate"": {""ContainerSpec"": {""Image"": ""redis"", ""Args"": [""--appendonly""], ""Env"": [""A=1""], ""Init"": true,
                     ""Secrets"": [{""File"": {""Name"": ""www.example.org.key"", ""UID"": ""33"", ""GID"": ""33"", ""Mode"": 384}, ""SecretID"": ""fpjqlhnwb19zds35k8wn80lq9"", ""SecretName"": ""example_org_domain_key""}],
                     ""Configs"": [{""File"": {""Name"": ""redis.conf"", ""UID"": ""0"", ""GID"": ""0"", ""Mode"": 292}, ""ConfigID"": ""ktnbjxoalbkvbvedmg1urrz8h"", ""ConfigName"": ""redis-config""}]},
                   ""Resources"": {""Limits"": {""NanoCPUs"": 500000000}, ""Reservations"": {""MemoryBytes"": 104857600}},
                   ""RestartPolicy"": {""Condition"": ""any"", ""MaxAttempts"": 0},
                   ""Placement"": {""Constraints"": [""node.role==worker""], ""Preferences"": [{""Spread"": {""SpreadDescriptor"": ""node.labels.zone""}}], ""MaxReplicas"": 2,
                     ""Platforms"": [{""Architecture"": ""amd64"", ""OS"": ""linux""}]},
                   ""Networks"": [{""Target"": ""overlay1"", ""Aliases"": [""web""]}], ""ForceUpdate"": 0},
                 ""Mode"": {""Replicated"": {""Replicas"": 3}},
                 ""UpdateConfig"": {""Parallelism"": 1, ""FailureAction"": ""pause"", ""MaxFailureRatio"": 0, ""Order"": ""stop-first""},
                 ""EndpointSpec"": {""Mode"": ""vip"", ""Ports"": [{""Protocol"": ""tcp"", ""TargetPort"": 6379, ""PublishedPort"": 30001, ""PublishMode"": ""ingress""}]}},
               ""Endpoint"": {""Spec"": {""Mode"": ""vip""}, ""Ports"": [{""Protocol"": ""tcp"", ""TargetPort"": 6379, ""PublishedPort"": 30001, ""PublishMode"": ""ingress""}],
                 ""VirtualIPs"": [{""NetworkID"": ""4qvuz4ko70xaltuqbt8956gd1"", ""Addr"": ""10.255.0.2/16""}]},
               ""ServiceStatus"": {""RunningTasks"": 3, ""DesiredTasks"": 3, ""CompletedTasks"": 0}},
              {""ID"": ""ck5nd8vzmpcg"", ""Version"": {""Index"": 3}, ""Spec"": {""Name"": ""backup"", ""Mode"": {""ReplicatedJob"": {""MaxConcurrent"": 1, ""TotalCompletions"": 1}}},
               ""JobStatus"": {""JobIteration"": {""Index"": 2}, ""LastExecution"": ""2024-06-08T00:00:00Z""}}
            ]", Context.SwarmServiceArray);
            // State and DesiredState are integers: 8 is the position of Running in TaskState and
            // 10 that of Shutdown, so the assert below depends on the enum's member order.
            var tasks = JsonRoundTrip.Check(@"[
              {""ID"": ""0kzzo1i0y4jz6027t0k7aezc7"", ""Version"": {""Index"": 71}, ""CreatedAt"": ""2024-06-07T21:07:31Z"", ""UpdatedAt"": ""2024-06-07T21:07:32Z"",
               ""Name"": ""hopeful_cori.1"", ""Labels"": {""tier"": ""db""}, ""Spec"": {""ContainerSpec"": {""Image"": ""redis""}, ""ForceUpdate"": 0},
               ""ServiceID"": ""9mnpnzenvg8p8tdbtq4wvbkcz"", ""Slot"": 1, ""NodeID"": ""60gvrl6tm78dmak4yl7srz94v"",
               ""Status"": {""Timestamp"": ""2024-06-07T21:07:32Z"", ""State"": 8, ""Message"": ""started"", ""ContainerStatus"": {""ContainerID"": ""e5d62702a1b4"", ""PID"": 677, ""ExitCode"": 0}},
               ""DesiredState"": 8,
               ""NetworksAttachments"": [{""Network"": {""ID"": ""4qvuz4ko70xaltuqbt8956gd1"", ""Version"": {""Index"": 18}}, ""Addresses"": [""10.255.0.10/16""]}],
               ""GenericResources"": [{""NamedResourceSpec"": {""Kind"": ""GPU"", ""Value"": ""UUID1""}}],
               ""JobIteration"": {""Index"": 1}, ""Volumes"": [{""ID"": ""vol1"", ""Source"": ""data"", ""Target"": ""/data""}]},
              {""ID"": ""1yljwbmlr8er2waf8orvqpwms"", ""Version"": {""Index"": 30}, ""ServiceID"": ""9mnpnzenvg8p8tdbtq4wvbkcz"", ""Slot"": 2, ""DesiredState"": 10}
            ]", Context.TaskResponseArray);
            // Spec Data is a base64 string read into a byte array. The first secret also sets
            // Driver and Templating, while the second has no Data at all, which leaves it null.
            var secrets = JsonRoundTrip.Check(@"[
              {""ID"": ""blt1owaxmitz71s9v5zh81zun"", ""Version"": {""Index"": 85}, ""CreatedAt"": ""2024-06-07T20:50:40Z"", ""UpdatedAt"": ""2024-06-07T20:50:40Z"",
               ""Spec"": {""Name"": ""mysql-passwd"", ""Labels"": {""some.label"": ""some.value""}, ""Data"": ""c2VjcmV0"", ""Driver"": {""Name"": ""secret-bucket"", ""Options"": {""OptionA"": ""value for driver option A""}},
                 ""Templating"": {""Name"": ""golang""}}},
              {""ID"": ""ktnbjxoalbkvbvedmg1urrz8h"", ""Version"": {""Index"": 11}, ""Spec"": {""Name"": ""app-dev.crt"", ""Labels"": {""foo"": ""bar""}}}
            ]", Context.SecretArray);
            // Config Data uses the same base64 byte-array form, and the second config's Spec has
            // only a Name.
            var configs = JsonRoundTrip.Check(@"[
              {""ID"": ""ktnbjxoalbkvbvedmg1urrz8h"", ""Version"": {""Index"": 11}, ""CreatedAt"": ""2024-06-07T20:50:40Z"", ""UpdatedAt"": ""2024-06-07T20:50:41Z"",
               ""Spec"": {""Name"": ""server.conf"", ""Labels"": {""foo"": ""bar""}, ""Data"": ""cG9ydD04MDgw"", ""Templating"": {""Name"": ""golang"", ""Options"": {""a"": ""b""}}}},
              {""ID"": ""a1b2c3"", ""Version"": {""Index"": 12}, ""Spec"": {""Name"": ""other.conf""}}
            ]", Context.SwarmConfigArray);

            // Availability is compared as a plain string, so drain reads back as text.
            Assert.Equal("drain", nodes[1].Spec.Availability);
            // CSIInfo is a list under the node description.
            Assert.Equal("csi.example", nodes[0].Description.CSIInfo[0].PluginName);
            // Secret references sit under the task template's ContainerSpec.
            Assert.Equal("example_org_domain_key", services[0].Spec.TaskTemplate.ContainerSpec.Secrets[0].SecretName);
            // Placement preferences nest the spread descriptor one object deeper.
            Assert.Equal("node.labels.zone", services[0].Spec.TaskTemplate.Placement.Preferences[0].Spread.SpreadDescriptor);
            Assert.Equal(TaskState.Running, tasks[0].DesiredState);
            // NetworksAttachments keeps the service network's addresses as strings in CIDR form.
            Assert.Equal("10.255.0.10/16", tasks[0].NetworksAttachments[0].Addresses[0]);
            // The byte array is turned back into UTF-8 text to compare it with the expected
            // content.
            Assert.Equal("secret", System.Text.Encoding.UTF8.GetString(secrets[0].Spec.Data));
            Assert.Equal("port=8080", System.Text.Encoding.UTF8.GetString(configs[0].Spec.Data));
        }

        /// <summary>
        /// Unlike the PascalCase samples above, registry auth uses lower-case keys, so this test
        /// also checks the written text.
        /// </summary>
        [Fact]
        public void RegistryAuthMapUsesLowerCaseWireNames()
        {
            // The outer map's keys are registry addresses, kept verbatim, and the inner objects
            // use lower-case wire names. The second entry carries tokens instead of a username and
            // password.
            var auths = JsonRoundTrip.Check(@"{
              ""https://index.docker.io/v1/"": {""username"": ""hannibal"", ""password"": ""xxxx"", ""serveraddress"": ""https://index.docker.io/v1/"", ""auth"": ""aGFubmliYWw6eHh4eA==""},
              ""registry.example.com"": {""identitytoken"": ""9cbaf023786cd7"", ""registrytoken"": ""eyJhbGciOi""}
            }", Context.DictionaryStringAuthConfig);

            // Lookups use the exact registry-address key from the JSON.
            Assert.Equal("hannibal", auths["https://index.docker.io/v1/"].Username);
            Assert.Equal("eyJhbGciOi", auths["registry.example.com"].RegistryToken);
            // Searching the serialized text checks the key spelling on write; a successful read
            // alone does not show which names the writer emits.
            var written = JsonSerializer.Serialize(auths, Context.DictionaryStringAuthConfig);
            Assert.Contains("\"serveraddress\":", written);
            // The identity token is written under identitytoken with its value unchanged.
            Assert.Contains("\"identitytoken\":\"9cbaf023786cd7\"", written);
        }

        /// <summary>
        /// Covers the generic roots used for query strings and request bodies, including a bare
        /// string root.
        /// </summary>
        [Fact]
        public void QueryAndBodyParameters()
        {
            // Filters are a map from filter name to a map of values to bool.
            var filters = JsonRoundTrip.Check(@"{""label"": {""com.example=1"": true, ""tier"": true}, ""status"": {""running"": true}}",
                Context.IDictionaryStringIDictionaryStringBoolean);
            var labels = JsonRoundTrip.Check(@"{""com.example.vendor"": ""Acme"", ""tier"": ""db""}", Context.IDictionaryStringString);
            var list = JsonRoundTrip.Check(@"[""CAP_NET_ADMIN"", ""CAP_SYS_ADMIN""]", Context.IListString);
            // The JSON root here is a bare string, not an object or an array.
            var lone = JsonRoundTrip.Check(@"""sha256:0123abcd""", Context.String);
            // The second element is {} and must read as an empty dictionary, not null.
            var maps = JsonRoundTrip.Check(@"[{""PID"": ""1"", ""CMD"": ""sh""}, {}]", Context.DictionaryStringStringArray);

            // The label filter maps to an inner map whose tier key is set to true.
            Assert.True(filters["label"]["tier"]);
            Assert.Equal("db", labels["tier"]);
            Assert.Equal("CAP_SYS_ADMIN", list[1]);
            Assert.Equal("sha256:0123abcd", lone);
            Assert.Equal("sh", maps[0]["CMD"]);
            Assert.Empty(maps[1]);
        }

        /// <summary>
        /// Context metadata is read for its docker endpoint; the test checks both the value that is
        /// read and the reduced written form.
        /// </summary>
        [Fact]
        public void ContextMetaGivesTheDockerEndpoint()
        {
            // Read with Deserialize directly rather than Check, because the written form keeps
            // only Endpoints.docker.Host and so cannot equal the input.
            var meta = JsonSerializer.Deserialize(@"{""Name"": ""remote"", ""Metadata"": {""Description"": ""build box""},
              ""Endpoints"": {""docker"": {""Host"": ""unix:///var/run/docker.sock"", ""SkipTLSVerify"": false}}}", Context.DockerContextMeta);

            // The wire key docker maps to the Docker property.
            Assert.Equal("unix:///var/run/docker.sock", meta.Endpoints.Docker.Host);
            // Name, Metadata and SkipTLSVerify are read but are absent from the written JSON,
            // which holds only the docker endpoint's Host.
            Assert.Equal(@"{""Endpoints"":{""docker"":{""Host"":""unix:///var/run/docker.sock""}}}", JsonSerializer.Serialize(meta, Context.DockerContextMeta));
        }
    }
}
