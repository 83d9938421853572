/*
 * Holds the stored settings for spot clusters: station callsign, server port, age and count
 * limits, auto-start switches, notification addresses and the foreground/background colour pairs
 * for worked and not-worked highlights. It also holds ClusterList, the collection of SingleCluster
 * entries. ClusterList's own Add stores a clone of each entry and keeps one entry per exact
 * ClusterKey. MakePrimary and FixCluster() leave a non-empty list with exactly one entry flagged
 * IsPrimary. Many methods catch their own exceptions and fall back to null, an empty list or no
 * change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.BE.Configuration
{
 /// <summary>
 /// Because this is a data contract, DataContractSerializer builds it without running the
 /// constructor or the property initializers. The defaults below therefore apply only to instances
 /// created with new; members missing from a stored document stay null or zero.
 /// </summary>
 [Serializable]
 [DataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
 public class ClusterConfiguration : ICloneable
 {
  #region Public Members

  [DataMember]
  public string StationCallsign { get; set; } = string.Empty;

  /// <summary>
  /// Defaults to 23, the standard Telnet port.
  /// </summary>
  [DataMember]
  public int ClusterServerPort { get; set; } = 23;

  [DataMember]
  public ClusterStatusEnum ClusterLevel { get; set; } = ClusterStatusEnum.NotAvailable;

  [DataMember]
  public ClusterList Clusters { get; set; } = new ClusterList();

  [DataMember]
  public bool ClusterGroup { get; set; } = true;

  [DataMember]
  public int ClusterMaxAge { get; set; } = 60;

  [DataMember]
  public int ClusterMaxCount { get; set; } = 1000;

        [DataMember]
  public int ClusterFloodThreshold { get; set; } = 30;

  [DataMember]
  public int ClusterBatch { get; set; } = 30;

  [DataMember]
  public int ClusterRulerMaxAge { get; set; } = 10;

  [DataMember]
  public int ClusterRulerMaxCount { get; set; } = 50;

  [DataMember]
  public int SuperClusterMaxAge { get; set; } = 10;

  [DataMember]
  public List<string> EmailNotificationList { get; set; } = new List<string>();

  /// <summary>
  /// XmlElement names XmlColor as the element type XmlSerializer uses for this Color property, and
  /// likewise for each colour property below.
  /// </summary>
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color CountryNotWorkedFore { get; set; } = System.Drawing.Color.White;
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color CountryNotWorkedBack { get; set; } = System.Drawing.Color.Red;
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color CountryNotWorkedBmFore { get; set; } = System.Drawing.Color.Black;
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color CountryNotWorkedBmBack { get; set; } = System.Drawing.Color.Gold;
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color CountryWorkedFore { get; set; } = System.Drawing.Color.Black;
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color CountryWorkedBack { get; set; } = System.Drawing.Color.Transparent;

  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color StationNotWorkedFore { get; set; } = System.Drawing.Color.Black;
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color StationNotWorkedBack { get; set; } = System.Drawing.Color.Transparent;
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color StationWorkedFore { get; set; } = System.Drawing.Color.Black;
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color StationWorkedBack { get; set; } = System.Drawing.Color.FromArgb(0, 192, 192);
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color StationWorkedSbFore { get; set; } = System.Drawing.Color.White;
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color StationWorkedSbBack { get; set; } = System.Drawing.Color.Teal;
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color StationWorkedSmFore { get; set; } = System.Drawing.Color.White;
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color StationWorkedSmBack { get; set; } = System.Drawing.Color.LightSeaGreen;
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color StationWorkedSbmFore { get; set; } = System.Drawing.Color.White;
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color StationWorkedSbmBack { get; set; } = System.Drawing.Color.DimGray;
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color StationWorkedStFore { get; set; } = System.Drawing.Color.White;
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color StationWorkedStBack { get; set; } = System.Drawing.Color.LightSeaGreen;
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color StationWorkedSbtFore { get; set; } = System.Drawing.Color.White;
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color StationWorkedSbtBack { get; set; } = System.Drawing.Color.DimGray;

  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color HighlightFore { get; set; } = System.Drawing.Color.Black;
  [XmlElement(Type = typeof(XmlColor))]
  [DataMember]
  public Color HighlightBack { get; set; } = System.Drawing.Color.Orange;

  #endregion

  public ClusterConfiguration()
  {
   // All four switches start off for a newly constructed object.
   ClusterAutoStart = false;
   SuperclusterAutoStart = false;
   ClusterServerAutoStart = false;
   EmailNotificationEnabled = false;
  }

  [DataMember]
  public bool ClusterAutoStart { get; set; }

  [DataMember]
  public bool SuperclusterAutoStart { get; set; }

  [DataMember]
  public bool ClusterServerAutoStart { get; set; }

  [DataMember]
  public bool EmailNotificationEnabled { get; set; }

  #region ICloneable Members

  public object Clone()
  {
   try
   {
    // MemberwiseClone copies every property value as-is, so the clone and the original share the
    // same EmailNotificationList instance; only Clusters is replaced on the next line.
    ClusterConfiguration newOne = this.MemberwiseClone() as ClusterConfiguration;
    // ClusterList.Clone feeds each entry through ClusterList.Add, so entries that repeat a
    // ClusterKey collapse to the last one in the copy.
    newOne.Clusters = (ClusterList)this.Clusters.Clone();

    return newOne;
   }
   catch
   {
    // Any failure, for example Clusters being null after loading, returns a default configuration,
    // so every setting is lost in that case rather than partly copied.
    return new ClusterConfiguration();
   }
  }

  #endregion
 }

 /// <summary>
 /// The hiding Add only runs when the call goes through a ClusterList reference; code holding the
 /// object as List&lt;SingleCluster&gt; reaches base.Add and skips both the duplicate removal and
 /// the copy.
 /// </summary>
 [Serializable]
 [CollectionDataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
 public class ClusterList : List<SingleCluster>, ICloneable
 {
  #region Public Methods

  public ClusterList()
  {
  }

  #endregion

  #region ICloneable Members

  /// <summary>
  /// Adds a clone of each entry through the hiding Add, which clones again and drops earlier
  /// entries with the same key. The copy therefore holds objects returned by SingleCluster.Clone
  /// rather than the originals.
  /// </summary>
  public virtual object Clone()
  {
   ClusterList newOne = new ClusterList();

   foreach (SingleCluster target in this)
    newOne.Add((SingleCluster)target.Clone());

   return newOne;
  }

  #endregion

  /// <summary>
  /// Trims and upper-cases both sides, so " dx1abc " finds "DX1ABC". A null key, or a null
  /// ClusterKey met before a match, throws inside the try, and the method returns null, the same as
  /// no match.
  /// </summary>
  public SingleCluster GetClusterByKey(string key)
  {
   try
   {
    foreach (SingleCluster item in this)
    {
     if (item.ClusterKey.Trim().ToUpper() == key.Trim().ToUpper())
      return item;
    }
   }
   catch
   {
   }

   return null;
  }

  /// <summary>
  /// Replaces rather than duplicates: any entry whose ClusterKey equals the new one exactly
  /// (case-sensitive and untrimmed, unlike GetClusterByKey) is removed first. A clone is then
  /// appended, so later changes to the caller's object do not reach the list. A null argument
  /// throws, which is logged, and the list stays unchanged.
  /// </summary>
  public new void Add(SingleCluster cluster)
  {
   try
   {
    // Walks backwards so RemoveAt does not shift indexes still to be checked.
    for (int i = this.Count - 1; i >= 0; i--)
    {
     if (this[i].ClusterKey == cluster.ClusterKey)
      this.RemoveAt(i);
    }

    base.Add((SingleCluster)cluster.Clone());
   }
   catch (Exception e)
   {
    LogWriter.Write(e, LogWriter.LogTarget.File);
   }
  }

  /// <summary>
  /// Returns a filtered copy holding only UserLevel entries and leaves the stored list untouched.
  /// If cloning fails, the empty list created first is returned.
  /// </summary>
  public ClusterList GetUserCluster()
  {
   ClusterList targets = new ClusterList();

   try
   {
    targets = (ClusterList)this.Clone();

    for (int i = targets.Count - 1; i >= 0; i--)
    {
     if (targets[i].ClusterStatus != ClusterStatusEnum.UserLevel)
      targets.RemoveAt(i);
    }

    return targets;
   }
   catch
   {
    return targets;
   }
  }

  /// <summary>
  /// Complement of GetUserCluster: a copy with every UserLevel entry removed, or an empty list on
  /// failure.
  /// </summary>
  public ClusterList GetNormalCluster()
  {
   ClusterList targets = new ClusterList();

   try
   {
    targets = (ClusterList)this.Clone();

    for (int i = targets.Count - 1; i >= 0; i--)
    {
     if (targets[i].ClusterStatus == ClusterStatusEnum.UserLevel)
      targets.RemoveAt(i);
    }

    return targets;
   }
   catch
   {
    return targets;
   }
  }

  /// <summary>
  /// Removes only the last entry whose key matches exactly, because the loop breaks after one
  /// removal. If that entry was primary, FixCluster() promotes index 0: removing primary A from [A,
  /// B, C] leaves [B, C] with B primary.
  /// </summary>
  public void RemoveCluster(string clusterKey)
  {
   try
   {
    for (int i = this.Count - 1; i >= 0; i--)
    {
     if (this[i].ClusterKey == clusterKey)
     {
      if (this[i].IsPrimary)
      {
       this.RemoveAt(i);

       FixCluster();
      }
      else
      {
       this.RemoveAt(i);
      }

      break;
     }
    }
   }
   catch
   {
   }
  }

  /// <summary>
  /// Flags every entry whose key equals cluster.ClusterKey and clears the rest, then counts the
  /// flags. If nothing matched, index 0 becomes primary; if several entries share the key, only
  /// index 0 keeps the flag. Example: keys [A, B] with cluster C leave A primary.
  /// </summary>
  public void MakePrimary(SingleCluster cluster)
  {
   try
   {
    foreach (SingleCluster member in this)
    {
     if (member.ClusterKey != cluster.ClusterKey)
      member.IsPrimary = false;
     else
      member.IsPrimary = true;
    }

    int primaryCount = 0;

    foreach (SingleCluster member in this)
    {
     if (member.IsPrimary)
      primaryCount = primaryCount + 1;
    }

    if (this.Count > 0)
    {
     if (primaryCount == 0)
      this[0].IsPrimary = true;
     else if (primaryCount > 1)
     {
      foreach (SingleCluster member in this)
       member.IsPrimary = false;

      this[0].IsPrimary = true;
     }
    }
   }
   catch
   {
   }
  }

  /// <summary>
  /// When cluster is primary, this clears the flag on entries with a different key but sets none,
  /// so entries sharing its key keep whatever flag they had. Otherwise it applies the same
  /// zero-or-many rule as FixCluster().
  /// </summary>
  public void FixCluster(SingleCluster cluster)
  {
   try
   {
    if (cluster.IsPrimary)
    {
     foreach (SingleCluster member in this)
     {
      if (member.ClusterKey != cluster.ClusterKey)
       member.IsPrimary = false;
     }
    }
    else
    {
     int primaryCount = 0;

     foreach (SingleCluster member in this)
     {
      if (member.IsPrimary)
       primaryCount = primaryCount + 1;
     }

     if (this.Count > 0)
     {
      if (primaryCount == 0)
       this[0].IsPrimary = true;
      else if (primaryCount > 1)
      {
       foreach (SingleCluster member in this)
        member.IsPrimary = false;

       this[0].IsPrimary = true;
      }
     }
    }
   }
   catch
   {
   }
  }

  /// <summary>
  /// Leaves an empty list alone. Zero primaries promotes index 0; several primaries are all cleared
  /// before index 0 is flagged, so [A, B*, C*] becomes [A*, B, C].
  /// </summary>
  public void FixCluster()
  {
   try
   {
    int primaryCount = 0;

    foreach (SingleCluster member in this)
    {
     if (member.IsPrimary)
      primaryCount = primaryCount + 1;
    }

    if (this.Count > 0)
    {
     if (primaryCount == 0)
      this[0].IsPrimary = true;
     else if (primaryCount > 1)
     {
      foreach (SingleCluster member in this)
       member.IsPrimary = false;

      this[0].IsPrimary = true;
     }
    }
   }
   catch
   {
   }
  }
 }
}
