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
    [EnumMember] EQSL,
    // Names that callers use; a name for an existing member shares its value.
    [EnumMember] Audio = 3,
    [EnumMember] Image = 4,
    [EnumMember] InLog = 5,
    [EnumMember] Other = 6,
    [EnumMember] QSLImage = 7,
    Qsl = QSL,
    [EnumMember] Sound = 8,
}
