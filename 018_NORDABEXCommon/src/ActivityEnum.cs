using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

/// <summary>
/// Implicit numbering: DataReceived is 0, DataParsing is 1.
/// </summary>
[Serializable]
public enum ActivityEnum
{
    [EnumMember] DataReceived,
    [EnumMember] DataParsing
}
