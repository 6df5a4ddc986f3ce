namespace Docker.DotNet.Models
{
    /// <summary>
    /// Mode of a service that runs on every node; it has no fields.
    /// </summary>
    public class GlobalService
    {
    }
}
