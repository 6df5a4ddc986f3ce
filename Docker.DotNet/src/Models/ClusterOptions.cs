namespace Docker.DotNet.Models
{
    /// <summary>
    /// Cluster options of a volume mount; the engine sends it with no fields the context maps.
    /// </summary>
    public class ClusterOptions
    {
    }
}
