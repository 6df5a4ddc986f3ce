/*
 * Enumerates node states, with EnumMember attaching a lowercase string to each member, for example
 * ready for Ready.
 */
using System.Runtime.Serialization;

namespace Docker.DotNet.Models
{
    public enum NodeState
    {
        [EnumMember(Value = "unknown")]
        Unknown,

        [EnumMember(Value = "down")]
        Down,

        [EnumMember(Value = "ready")]
        Ready,

        [EnumMember(Value = "disconnected")]
        Disconnected,
    }
}
