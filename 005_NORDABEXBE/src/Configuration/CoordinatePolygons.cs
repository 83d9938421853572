/*
 * Data contracts for named polygons made of LatLong points and grouped by FamilyName, plus a list
 * type that stores several of them. Neither type holds logic beyond its default values.
 */
using NORDABEX.Common;

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Configuration
{
 [Serializable]
 [DataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
 public class CoordinatePolygon
 {
  #region Constructors

  public CoordinatePolygon()
  {
  }

  #endregion

  [DataMember]
  public string FamilyName { get; set; } = string.Empty;

  [DataMember]
  public string Name { get; set; } = string.Empty;

  /// <summary>
  /// Points keep the order in which they were added; nothing here copies or validates them.
  /// </summary>
  [DataMember]
  public List<LatLong> LatLongList { get; set; } = new List<LatLong>();
 }

 [Serializable]
 [CollectionDataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
 public class CoordinatePolygons : List<CoordinatePolygon>
 {
  #region Constructors

  public CoordinatePolygons()
  {
  }

  #endregion
 }
}
