/*
 * Lists the chat message kinds, each given by EnumMember the lowercase wire name that data
 * contract serialization writes.
 */
namespace NORDABEX.Common
{
    using System;

    using System.Runtime.Serialization;

    [Serializable]
    public enum ChatMessageEnum
    {
        /// <summary>
        /// As the first member, invalid has value zero, so it is what an unset ChatMessageEnum
        /// field holds.
        /// </summary>
        [EnumMember(Value = "invalid")]
        invalid,

        [EnumMember(Value = "uuid")]
        uuid,
        [EnumMember(Value = "status")]
        status,

        [EnumMember(Value = "mesg")]
        mesg,
        [EnumMember(Value = "drop")]
        drop,

        [EnumMember(Value = "info")]
        info,
        [EnumMember(Value = "list")]
        list,
        [EnumMember(Value = "spam")]
        spam,
    }
}
