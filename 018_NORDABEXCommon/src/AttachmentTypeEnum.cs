using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

/// <summary>
/// Implicit numbering: GENERIC is 0, so it is also the default.
/// </summary>
[Serializable]
public enum AttachmentTypeEnum
{
    [EnumMember] GENERIC,
    [EnumMember] QSL,
    [EnumMember] EQSL
}
