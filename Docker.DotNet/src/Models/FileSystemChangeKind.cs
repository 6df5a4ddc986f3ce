namespace Docker.DotNet.Models
{
    /// <summary>
    /// Specifies the values for a container filesystem change log.
    /// </summary>
    public enum FileSystemChangeKind
    {
        /// <summary>
        /// The container FS kind represetents a modification log.
        /// </summary>
        Modify,
        /// <summary>
        /// The container FS kind represetents a log for an added item.
        /// </summary>
        Add,
        /// <summary>
        /// The container FS kind represetents a log for a deleted item.
        /// </summary>
        Delete,
    }
}
