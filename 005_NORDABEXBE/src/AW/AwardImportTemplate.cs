/*
 * Holds the settings for reading import records split by FieldSeparator: which field positions
 * hold callsign, band, mode, date, time and references, which date and time format strings apply,
 * and which field values mark a record as confirmed, validated, submitted or granted. The class
 * has no reading logic of its own. It is a serializable settings object that ToString exports as
 * JSON and Clone copies.
 */
using System;
using System.Runtime.Serialization;
using NORDABEX.Common;
using NORDABEX.Logger;
using Newtonsoft.Json;

#pragma warning disable CS1591

namespace NORDABEX.BE.AW
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE/AW")]
    public class AwardImportTemplate: ICloneable
    {
        [DataMember]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// A public field rather than a property, but still a data member, and the JSON serializer
        /// in ToString writes it too; it defaults to Undefined.
        /// </summary>
        [DataMember]
        public TemplateTypeEnum TemplateType = TemplateTypeEnum.Undefined;
        [DataMember]
        public string AwardCode { get; set; } = string.Empty;
        [DataMember]
        public string FieldSeparator { get; set; } = string.Empty;

        [DataMember]
        public string MultipleCreditSeparator { get; set; } = string.Empty;

        /// <summary>
        /// Every field position defaults to -1, which no split record can index, so an unset
        /// position stays distinct from column 0.
        /// </summary>
        [DataMember]
        public int CallsignField { get; set; } = -1;

        [DataMember]
        public int BandField { get; set; } = -1;

        [DataMember]
        public int ModeField { get; set; } = -1;
        
        [DataMember]
        public int DateField { get; set; } = -1;

        [DataMember]
        public int TimeField { get; set; } = -1;

        [DataMember]
        public int DateTimeField { get; set; } = -1;

        [DataMember]
        public int ReferenceField { get; set; } = -1;
        [DataMember]
        public int MyReferenceField { get; set; } = -1;
        
        [DataMember]
        public string DateFormat { get; set; } = string.Empty;

        [DataMember]
        public string TimeFormat { get; set; } = string.Empty;

        [DataMember]
        public string MarkReference { get; set; } = string.Empty;

        [DataMember]
        public int ConfirmedField { get; set; } = -1;

        [DataMember]
        public string ConfirmedValue { get; set; } = string.Empty;

        [DataMember]
        public int ValidatedField { get; set; } = -1;

        [DataMember]
        public string ValidatedValue { get; set; } = string.Empty;


        [DataMember]
        public string MarkSubmitted { get; set; } = string.Empty;

        [DataMember]
        public int SubmittedField { get; set; } = -1;

        [DataMember]
        public int SubmittedCheckField { get; set; } = -1;

        [DataMember]
        public string SubmittedCheckValue { get; set; } = string.Empty;


        [DataMember]
        public string MarkGranted { get; set; } = string.Empty;

        [DataMember]
        public int GrantedField { get; set; } = -1;

        [DataMember]
        public int GrantedCheckField { get; set; } = -1;

        [DataMember]
        public string GrantedCheckValue { get; set; } = string.Empty;

        [DataMember]
        public bool FieldContainsHeader {
            get;
            set;
        }

        [DataMember]
        public bool StrictMode { get; set; }
        
        [DataMember]
        public bool RelaxContraints { get; set; }

        public AwardImportTemplate()
        {
        }


        /// <summary>
        /// Returns the string representation of the template
        /// </summary>
        /// <returns>template serialized as JSON</returns>
        public override string ToString()
        {
            // A serialization failure is logged to the file log and yields an empty string instead
            // of an exception.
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

        public object Clone()
        {
            // A shallow copy is enough here, because every member is a string, number, bool or
            // enum, so the copy shares no mutable state with the source.
            return MemberwiseClone() as AwardImportTemplate;
        }
    }
}
