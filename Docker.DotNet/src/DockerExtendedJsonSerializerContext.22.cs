namespace Docker.DotNet;

internal sealed partial class DockerExtendedJsonSerializerContext;
