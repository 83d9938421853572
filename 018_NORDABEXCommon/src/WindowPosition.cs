/*
 * A serializable record of a window's class name, saved settings text and last update time, with a
 * shallow copy method.
 */
using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

[DataContract(Namespace = "http://NORDABEX/Common")]
[Serializable]
public class WindowPosition : ICloneable
{
    [DataMember]
    public string ClassName { get; set; } = String.Empty;

    [DataMember]
    public string CurrentSettings { get; set; } = String.Empty;

    [DataMember]
    public DateTime LastUpdate { get; set; } = DateTime.MinValue;

    /// <summary>
    /// The copy is shallow, but every member is a string or DateTime, so the copy shares no mutable
    /// state.
    /// </summary>
    public virtual object Clone() => MemberwiseClone() as WindowPosition;
}
