namespace Docker.DotNet.Models
{
    /// <summary>
    /// Marks a config used by the runtime rather than written to a file; it has no fields.
    /// </summary>
    public class ConfigReferenceRuntimeTarget
    {
    }
}
