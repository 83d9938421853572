using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

[Serializable]
public enum CATSoftwareEnum
{
    /// <summary>
    /// Spaced by ten so new choices can slot in without renumbering stored settings.
    /// </summary>
    [EnumMember] Nothing = 0,
    [EnumMember] Hamlib = 10,
    [EnumMember] Omnirig = 20,
    [EnumMember] TCIProtocol = 30
}
