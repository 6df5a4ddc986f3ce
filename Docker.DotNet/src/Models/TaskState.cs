/*
 * Lists the task states in a fixed order, so each member's integer value is its position: New is
 * 0, Running is 8 and Shutdown is 10, which is how the tests' integer states 8 and 10 are read.
 * Reordering the members would change what those numbers mean. Every member name is a single word,
 * so the example program's camel-case enum converter writes the same lower-case strings.
 */
using System.Runtime.Serialization;

namespace Docker.DotNet.Models
{
    /// <summary>
    /// The states of a swarm task. EnumMember values give the lower-case wire strings, as in
    /// NodeState.
    /// </summary>
    public enum TaskState
    {
        [EnumMember(Value = "new")]
        New,

        [EnumMember(Value = "allocated")]
        Allocated,

        [EnumMember(Value = "pending")]
        Pending,

        [EnumMember(Value = "assigned")]
        Assigned,

        [EnumMember(Value = "accepted")]
        Accepted,

        [EnumMember(Value = "preparing")]
        Preparing,

        [EnumMember(Value = "ready")]
        Ready,

        [EnumMember(Value = "starting")]
        Starting,

        [EnumMember(Value = "running")]
        Running,

        [EnumMember(Value = "complete")]
        Complete,

        [EnumMember(Value = "shutdown")]
        Shutdown,

        [EnumMember(Value = "failed")]
        Failed,

        [EnumMember(Value = "rejected")]
        Rejected,

        [EnumMember(Value = "remove")]
        Remove,

        [EnumMember(Value = "orphaned")]
        Orphaned,
    }
}
