/*
 * Holds lookup tables: string keys to int values, int keys to Color values, a list of
 * ConfirmationTypeEnum values and an on/off flag per JTCardHighlightEnum. Clone gives the copy its
 * own two dictionaries so their entries can be edited separately.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

using NORDABEX.Common;

namespace NORDABEX.BE.Configuration
{
 [Serializable]
 [DataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
 public class JTConfiguration : ICloneable
 {
  #region Members

  [DataMember]
  public Dictionary<string, int> JTSourceColors { get; set; } = new Dictionary<string, int>();

  [DataMember]
  public Dictionary<int, Color> JTColorDefinitions { get; set; } = new Dictionary<int, Color>();

  [DataMember]
  public List<ConfirmationTypeEnum> ConfirmationTypes { get; set; } = new List<ConfirmationTypeEnum>();

  [DataMember]
  public Dictionary<JTCardHighlightEnum, bool> CardParameters { get; set; } = new Dictionary<JTCardHighlightEnum, bool>();

  #endregion

  #region ICloneable Members

  public object Clone()
  {
   // MemberwiseClone leaves ConfirmationTypes and CardParameters shared between the copy and the
   // original; only the two dictionaries below are rebuilt pair by pair. Color is a struct, so
   // each value is copied.
   JTConfiguration newOne = this.MemberwiseClone() as JTConfiguration;

   newOne.JTSourceColors = new Dictionary<string, int>();
   foreach (KeyValuePair<string, int> item in this.JTSourceColors)
    newOne.JTSourceColors.Add(item.Key, item.Value);

   newOne.JTColorDefinitions = new Dictionary<int, Color>();
   foreach (KeyValuePair<int, Color> item in this.JTColorDefinitions)
    newOne.JTColorDefinitions.Add(item.Key, item.Value);

   return newOne;
  }

  #endregion
 }
}
