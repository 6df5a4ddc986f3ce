namespace Docker.DotNet.Models
{
    /// <summary>
    /// Mode of a job that runs once on every node; it has no fields.
    /// </summary>
    public class GlobalJob
    {
    }
}
