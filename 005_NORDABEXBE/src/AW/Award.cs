#region Using directives

using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.BE.Contact;

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;


#endregion Using directives

namespace NORDABEX.BE.AW
{
    /// <summary>
    /// Provides the award class.
    /// </summary>
    [DataContract(Namespace = "http://NORDABEX/BE/AW"), Serializable]
    public class Award : ICloneable
    {
        private bool dirty;
        private readonly List<string> references = new();

        [DataMember] public bool Valid { get; set; } 
        [DataMember] public AwardReferenceMatchEnum MatchField { get; set; }
        [DataMember] public bool QsoFieldExact { get; set; }
        [DataMember] public bool Protected { get; set; }
        [DataMember] public bool AllowMultipleRefs { get; set; }
        [DataMember] public bool ReferenceLess { get; set; }
        [DataMember] public bool AdifGrantedOutput { get; set; }
        /// <summary>
        /// Initializes a new instance of the Award class.
        /// </summary>
        public Award() { }

        #region Overriden Methods

        /// <summary>
        /// Returns a string representation of the current instance.
        /// </summary>
        /// <returns>The AwardCode of the award code</returns>
        public override string ToString() => AwardCode;

        #endregion Overriden Methods
        /// <summary>
        /// Gets an AwardItem with the given ReferenceCode
        /// </summary>
        /// <param name="referenceCode">The inner code of the AwardItem</param>        
        public AwardItem this[string referenceCode]
        {
            get
            {
                if (AwardItems is null) return null;
                try
                {
                    foreach (var awardItem in AwardItems)
                        if (string.Equals(awardItem.ReferenceCode.Trim(), referenceCode.Trim(), StringComparison.CurrentCultureIgnoreCase))
                            return awardItem;

                    return null;
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex, LogWriter.LogTarget.Both, "Award", "Award");
                    return null;
                }
            }
        }
        /// <summary>
        /// Get a clone of an AwardItem with the given ReferenceCode
        /// </summary>
        /// <param name="referenceCode">The inner code of the AwardItem</param>
        public AwardItem GetItem(string referenceCode)
        {
            try
            {
                if (AwardItems is null) return null;

                foreach (var awardItem in AwardItems)
                    if (string.Equals(awardItem.ReferenceCode.Trim(), referenceCode.Trim(), StringComparison.CurrentCultureIgnoreCase))
                        return (AwardItem)awardItem.Clone();
                return null;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Both, "Award", "GetItem");
                return null;
            }
        }
        /// <summary>
        /// renders Grant codes and ConfigCode from the award, to compare to contactres et al
        /// </summary>
        public List<string> GetGrantedKeys()
        {
            List<string> retValue = new ();
            try
            {
                foreach (var string1 in this.GrantCode)
                    retValue.AddUnique(string1);
                foreach (var awardConfig in this.AwardConfigurations)
                {
                    retValue.AddUnique(awardConfig.GrantCode);
                }
                return retValue;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Both, "Award", "GetGrantedKeys");
            }
            return retValue;
        }
        /// <summary>
        /// Add an award item to the Awarditems list
        /// </summary>
        /// <param name="awardItem"></param>
        public void Add(AwardItem awardItem, bool update = true)
        {
            try
            {
                awardItem.AwardCode = this.AwardCode;
                for (int i = AwardItems.Count - 1; i >= 0; i--)
                {
                    if (String.Equals(AwardItems[i].ReferenceCode.Trim(), awardItem.ReferenceCode.Trim(), StringComparison.CurrentCultureIgnoreCase))
                    {
                        AwardItems[i] = (AwardItem)awardItem.Clone();
                        return;
                    }
                }
                AwardItems.Add(awardItem);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Both, "Award", "Add");
            }
            finally
            {
                if (update) dirty = true;
            }
        }

        /// <summary>
        /// Add an award item to the Awarditems list
        /// </summary>
        /// <param name="awardItem"></param>
        public void Add(AwardItem awardItem, bool safe, bool update)
        {
            try
            {
                awardItem.AwardCode = this.AwardCode;
                if (safe)
                {
                    for (int i = AwardItems.Count - 1; i >= 0; i--)
                    {
                        if (String.Equals(AwardItems[i].ReferenceCode.Trim(), awardItem.ReferenceCode.Trim(), StringComparison.CurrentCultureIgnoreCase))
                        {
                            AwardItems[i] = (AwardItem)awardItem.Clone();
                            return;
                        }
                    }
                }
                AwardItems.Add(awardItem);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Both, "Award", "Add");
            }
            finally
            {
                if (update) dirty = true;
            }
        }

        /// <summary>
        /// Add a list of award items to the Awarditems list
        /// </summary>
        /// <param name="list"></param>
        public void Add(List<AwardItem> list, bool safe, bool update = true)
        {
            try
            {
                foreach (var awardItem in list)
                {
                    awardItem.AwardCode = this.AwardCode;
                    if (safe)
                    {
                        bool found = false;
                        for (int i = AwardItems.Count - 1; i >= 0; i--)
                        {
                            if (String.Equals(AwardItems[i].ReferenceCode.Trim(), awardItem.ReferenceCode.Trim(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                AwardItems[i] = (AwardItem)awardItem.Clone();
                                found = true;
                                break;
                            }
                        }
                        if (!found) AwardItems.Add(awardItem);
                    }
                    else
                        AwardItems.Add(awardItem);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Both, "Award", "Add");
            }
            finally
            {
                if (update) dirty = true;
            }
        }
        /// <summary>
        /// Init Safe Add refreshes the Reference collection to be used in Safe Add
        /// </summary>
        public void InitSafeAdd()
        {
            try
            {
                this.references.Clear();
                for (int i = AwardItems.Count - 1; i >= 0; i--)
                {
                    references.Add(AwardItems[i].ReferenceCode.Trim().ToUpper());
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Both, "Award", "InitSafeAdd");
            }
        }
        /// <summary>
        /// Adds a new AwardItem without duplicate Reference Code. The Reference Code must be unique. 
        /// Check InitSafeAdd prior to call SafeAdd
        /// </summary>
        /// <param name="awardItem">AwardItem to add</param>
        public void SafeAdd(AwardItem awardItem, bool makeDirty = true, bool merge = false)
        {
            try
            {
                if (this.references.Contains(awardItem.ReferenceCode.Trim().ToUpper()))
                {
                    if (merge)
                    {
                        // add only if not already present or if either grid, description, infos have changed
                        var current = this[awardItem.ReferenceCode.Trim().ToUpper()];
                        if (current is null) return;
                        if (string.IsNullOrWhiteSpace(current.GridSquare) && !String.IsNullOrWhiteSpace(awardItem.GridSquare) && GridSquare.Valid(awardItem.GridSquare))
                        {
                            current.GridSquare = awardItem.GridSquare;
                        }
                        // update all referneces
                        current.ReferenceScore = awardItem.ReferenceScore != 0M ? awardItem.ReferenceScore : current.ReferenceScore;
                        current.ReferenceBonusScore = awardItem.ReferenceBonusScore != 0M ? awardItem.ReferenceBonusScore : current.ReferenceBonusScore;
                        current.ReferenceDescription = !String.IsNullOrWhiteSpace(awardItem.ReferenceDescription) ? awardItem.ReferenceDescription : current.ReferenceDescription;
                        current.ReferenceGroup = !string.IsNullOrWhiteSpace(awardItem.ReferenceGroup) ? awardItem.ReferenceGroup : current.ReferenceGroup;
                        current.ReferenceSubGroup = !string.IsNullOrWhiteSpace(awardItem.ReferenceSubGroup) ? awardItem.ReferenceSubGroup : current.ReferenceSubGroup;
                        current.SearchPattern = !String.IsNullOrWhiteSpace(awardItem.SearchPattern) ? awardItem.SearchPattern : current.SearchPattern;
                        current.AllowedDxcc = awardItem.AllowedDxcc;
                        current.ReferenceCodeAlias = awardItem.ReferenceCodeAlias;
                        current.Valid = awardItem.Valid;
                        current.ValidFrom = awardItem.ValidFrom;
                        current.ValidTo = awardItem.ValidTo;
                    }  // pass thru
                    return;
                }
                references.Add(awardItem.ReferenceCode.Trim().ToUpper());
                this.AwardItems.Add(awardItem);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Both, "Award", "SafeAdd");
            }
            finally { if (makeDirty) this.dirty = true;  }
        }
        /// <summary>
        /// Remove an award from the Awarditems list using reference code
        /// </summary>
        /// <param name="ReferenceCode"></param>
        public void Remove(string ReferenceCode, bool update = true)
        {
            try
            {
                for (int i = AwardItems.Count - 1; i >= 0; i--)
                {
                    if (AwardItems[i].ReferenceCode.Trim().ToUpper() == ReferenceCode.Trim().ToUpper())
                    {
                        AwardItems.RemoveAt(i);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Both, "Award", "Remove");
            }
            finally
            {
                if (update) dirty = true;
            }
        }
        /// <summary>
        /// Add a new award config
        /// </summary>
        /// <param name="newCfg"></param>
        /// <param name="update"></param>
        public void Add(AwardConfig newCfg, bool update = true)
        {
            try
            {
                // check if already present, look for ConfigName (unique), ValidFrom, validTo
                newCfg.AwardCode = this.AwardCode;
                for (int i = AwardConfigurations.Count - 1; i >= 0; i--)
                {
                    if (String.Equals(AwardConfigurations[i].ConfigName.Trim(), newCfg.ConfigName.Trim(), StringComparison.CurrentCultureIgnoreCase) &&
                    AwardConfigurations[i].ValidFrom == newCfg.ValidFrom && AwardConfigurations[i].ValidTo == newCfg.ValidTo)
                    {
                        AwardConfigurations[i] = (AwardConfig)newCfg.Clone();
                        return;
                    }
                }
                AwardConfigurations.Add(newCfg);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Both, "Award", "Add");
            }
            finally
            {
                if (update) dirty = true;
            }
        }

        /// <summary>
        /// Set the dirty flag of the current instance to true
        /// </summary>
        public void MakeDirty() => this.Dirty = true;
        /// <summary>
        /// returns the list of reference group found in the awarditem list
        /// </summary>
        /// <returns></returns>
        public List<string> GetGroups()
        {
            List<string> list = new ();
            try
            {
                foreach (AwardItem ai in AwardItems)
                {
                    if (!list.Contains(ai.ReferenceGroup.Trim()))
                        list.Add(ai.ReferenceGroup.Trim());
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Both, "Award", "GetGroups");
            }
            return list;
        }
        /// <summary>
        /// returns the list of reference subgroup found in the awarditem list
        /// </summary>
        /// <returns></returns>
        public List<string> GetSubGroups(string referenceGroup = "")
        {
            List<string> list = new ();
            try
            {
                foreach (AwardItem ai in AwardItems)
                {
                    if (String.IsNullOrWhiteSpace(referenceGroup) || ai.ReferenceGroup.Trim().ToUpper() == referenceGroup.Trim().ToUpper())
                    {
                        string[] strings = ai.ReferenceSubGroup.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string s in strings)
                        {
                            if (!list.Contains(s.Trim())) list.Add(s.Trim());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Both, "Award", "GetSubGroups");
            }
            return list;
        }
        #region Properties


        /// <summary>
        /// Gets or sets the AwardCode code of the award
        /// </summary>
        [DataMember]
        public string AwardCode { get; set; } = String.Empty;
        /// <summary>
        /// Gets or sets the possible aliases of the award
        /// </summary>
        [DataMember]
        public List<string> AwardAlias { get; set; } = new();
        /// <summary>
        /// Gets or sets the name of the award
        /// </summary>
        [DataMember]
        public string AwardName { get; set; } = String.Empty;
        /// <summary>
        /// Gets or sets a description of the award
        /// </summary>
        [DataMember]
        public string Description { get; set; } = String.Empty;
        /// <summary>
        /// Gets or sets the award type
        /// </summary>
        [DataMember]
        public AwardTypeEnum AwardType { get; set; } = AwardTypeEnum.Undefined;
        /// <summary>
        /// Gets or sets the URL of the award promo web page
        /// </summary>
        [DataMember]
        public string AwardURL { get; set; } = String.Empty;
        /// <summary>
        /// Gets or sets the URL to learn how to properly download, print and use the award
        /// </summary>
        [DataMember]
        public string DownloadURL { get; set; } = String.Empty;
        /// <summary>
        /// Gets or sets the URL to get reference search and informations about the award
        /// </summary>
        [DataMember]
        public string ReferenceURL { get; set; } = String.Empty;
        /// <summary>
        /// Gets or sets the date from that the award is valid. 
        /// The award may be ratified and made valid at a future date.
        /// </summary>
        [DataMember]
        public DateTime ValidFrom { get; set; } = DateTime.MinValue;
        /// <summary>
        /// Gets or sets the date to which the award ceases to be valid.
        /// An award may decommissionned by the awarding organization after a determined date. 
        /// </summary>          
        [DataMember]
        public DateTime ValidTo { get; set; } = DateTime.MaxValue;
        /// <summary>
        /// Gets or sets the list of valid confirmation methods
        /// </summary>
        [DataMember]
        public List<ConfirmationTypeEnum> ConfirmationMethod { get; set; } = new();
        /// <summary>
        /// Gets or sets the list validation metods
        /// </summary>
        [DataMember]
        public List<ConfirmationTypeEnum> ValidationMethod { get; set; } = new();
        /// <summary>
        /// Gets or sets the list of allowed emission types
        /// </summary>
        [DataMember]
        public List<EmissionTypeEnum> AllowedEmissionType { get; set; } = new();
        /// <summary>
        /// Gets or sets the list of allowed modes
        /// </summary>
        [DataMember]
        public List<string> AllowedModes { get; set; } = new();
        /// <summary>
        /// Gets or sets the list of allowed DXCC entities
        /// </summary>
        [DataMember]
        public List<int> AllowedDxcc { get; set; } = new();
        /// <summary>
        /// Gets or sets the allowed bands
        /// </summary>
        [DataMember]
        public Bands AllowedBands { get; set; } = new();
        #region referencing info
        /// <summary>
        /// Gets or sets the QSO property to be used to match the AwardItem
        /// </summary>
        [DataMember]
        public string QsoField { get; set; } = String.Empty;
        [DataMember]
        public string QsoLeadingField { get; set; } = String.Empty;
        /// <summary>
        /// Gets or sets the separator to use when extracting referece code from qso field. 
        /// all chars un the string are separator
        /// </summary>
        [DataMember]
        public string QsoFieldSeparator { get; set; } = string.Empty;
        /// <summary>
        /// Gets or sets JINQ query to be used if present instead of the split option QsoField + QsoFieldSeparator
        /// </summary>
        [DataMember]
        public string QsoQuery { get; set; } = String.Empty;
        /// <summary>
        /// Gets or sets a a list of filters to merge award if a qso contains several references.
        /// replace the filter in a qso awards using ' ', case sensitive
        /// </summary>
        [DataMember]
        public List<string> AwardFilters { get; set; } = new();
        #endregion
        #region Configurations
        [DataMember]
        public AwardConfigs AwardConfigurations { get; set; } = new();
        /// <summary>
        /// if this code is set, the file will output this code as Granted. 
        /// </summary>
        [DataMember]
        public List<string> GrantCode { get; set; } = new();
        #endregion
        /// list of valid reference
        [DataMember]
        public List<AwardItem> AwardItems { get; set; } = new();
        /// <summary>
        /// Get the last update of the award collection
        /// </summary>
        [DataMember]
        public DateTime LastUpdated { get; set; } = DateTime.UtcNow;
        /// <summary>
        /// Gets or sets the user who last updated the list.
        /// </summary>
        [DataMember]
        public string LastUpdatedUser { get; set; } = String.Empty;
        /// <summary>
        /// COntribution to the list
        /// </summary>
        [DataMember]
        public string Note { get; set; } = String.Empty;
        [DataMember]
        public string LeadingString { get; set; } = String.Empty;
        [DataMember]
        public string TrailingString { get; set; } = String.Empty;
        /// <summary>
        /// Gets or sets the list of reference prefixes
        /// </summary>
        [DataMember]
        public List<string> ReferencePrefixes { get; set; } = new();

        [XmlIgnore]
        public bool Dirty
        {
            get => dirty;
            protected set => dirty = value;
        }
        #endregion Properties
        /// <summary>
        /// Clone an instance of the object
        /// </summary>
        /// <returns> returns a clone of the object</returns>
        public virtual object Clone()
        {
            var cloned = (Award)MemberwiseClone ();

            cloned.AwardFilters = new List<string>(AwardFilters);
            cloned.ConfirmationMethod = new List<ConfirmationTypeEnum>(ConfirmationMethod);
            cloned.ValidationMethod = new List<ConfirmationTypeEnum>(ValidationMethod);
            cloned.AllowedEmissionType = new List<EmissionTypeEnum>(AllowedEmissionType);
            cloned.AllowedModes = new List<string>(AllowedModes);
            cloned.AllowedDxcc = new List<int>(AllowedDxcc);
            cloned.AwardItems = new List<AwardItem>();
            foreach (var ai in AwardItems)
                cloned.AwardItems.Add((AwardItem)ai.Clone());
            return cloned;
        }
        /// <summary>
        /// Checks compatibility of a Qso to an award.
        /// </summary>
        /// <param name="qso"></param>
        /// <returns></returns>
        public bool Compatible(QSO qso)
        {
            try
            {
                if (!AllowedDxcc.Contains(qso.QsoCountry.Dxcc) && AllowedDxcc.Count > 0)
                    return false;

                if (qso.QsoDate < ValidFrom || qso.QsoDate > ValidTo)
                    return false;

                if (AllowedBands.Count > 0 && !AllowedBands.Contains(qso.Band))
                    return false;

                if (AllowedEmissionType.Count > 0 && !AllowedEmissionType.Contains(qso.Mode.EmissionType))
                    return false;
                
                if (AllowedModes.Count > 0 && !AllowedModes.Contains(qso.Mode.RadioModeName))
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Both, "Award", "Compatible");
                return false;
            }

        }
        /// <summary>
        /// check compatibility of a qso
        /// </summary>
        /// <param name="dxcc"></param>
        /// <returns></returns>
        public bool Compatible(int dxcc, string band = "", DateTime? qsoDate = null, Mode mode = null)
        {
            try
            {
                if (!AllowedDxcc.Contains(dxcc) && AllowedDxcc.Count > 0)
                    return false;

                if (qsoDate < ValidFrom || qsoDate > ValidTo)
                    return false;

                if (!String.IsNullOrWhiteSpace(band) && AllowedBands.Count > 0 && !AllowedBands.Contains(band))
                    return false;

                if (mode != null && AllowedEmissionType.Count > 0 && !AllowedEmissionType.Contains(mode.EmissionType))
                    return false;

                if (mode != null && AllowedModes.Count > 0 && !AllowedModes.Contains(mode.RadioModeName))
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Both, "Award", "Compatible");
                return false;
            }
        }
    }
}
