/*
 * Keeps import templates keyed by Name and round-trips the whole set as JSON. Add replaces any
 * template with the same name and stores a clone, so later edits to the caller's object do not
 * reach the list. FromString reloads the list through that same Add.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORDABEX.Logger;
using Newtonsoft.Json;

#pragma warning disable CS1591

namespace NORDABEX.BE.AW
{
    [Serializable]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE/AW")]
    public class AwardImportTemplates : List<AwardImportTemplate>
    {
        public AwardImportTemplates()
        {
        }

        public new void Add(AwardImportTemplate item)
        {
            try
            {
                for (int i = Count -1; i >=0; i--)
                {
                    // The name comparison is exact and case-sensitive. Only the last match is
                    // removed, and the clone is then appended at the end.
                    if (this[i].Name == item.Name)
                    {
                        RemoveAt(i);
                        break;
                    }
                }

                base.Add((AwardImportTemplate) item.Clone());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(Add), nameof(AwardImportTemplate));

            }
        }
        /// <summary>
        /// Returns the string representation of the templates
        /// </summary>
        /// <returns>templates serialized as JSON, empty when there are none</returns>
        public override string ToString()
        {
            if (Count == 0) return string.Empty;

            try
            {
                return JsonConvert.SerializeObject(this);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(ToString), nameof(AwardImportTemplate));
                return string.Empty;
            }
        }

        public void FromString(string jsonString)
        {
            try
            {
                var list =JsonConvert.DeserializeObject<AwardImportTemplates>(jsonString);

                // Deserialization happens before Clear, so malformed JSON or a literal null leaves
                // the current templates untouched. Duplicate names in the JSON collapse to the
                // last one through Add.
                if (list == null) return;
                Clear(); 
                foreach (AwardImportTemplate item in list)  
                {
                    Add(item);      
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(FromString), nameof(AwardImportTemplate));
            }
        }


    }

}
