using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Explicit values fix each state's serialized number; renumbering breaks previously exchanged
    /// data.
    /// </summary>
    [Serializable]
    public enum ClusterConnStateEnum
    {
        [EnumMember]
        Disconnected = 0,

        [EnumMember]
        Connecting = 1,

        [EnumMember]
        Connected = 2,

        [EnumMember]
        Disconnecting = 3,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] Off = 4,
    }
}
