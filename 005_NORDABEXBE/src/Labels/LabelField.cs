/*
 * Describes one item printed on a label. It holds what the item shows (a field type, or free text
 * when the type is CustomText), an optional caption and the QSO slot it reads from. It also holds
 * its box in millimetres and its font, colour, date and time formats, weight, slant and alignment.
 * The defaults give a 30 by 5 mm callsign box in slot 1 with size 8 font.
 */
using NORDABEX.BE;
using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Labels
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class LabelField : ICloneable
    {
        /// <summary>
        /// Each new instance gets a fresh GUID string. Clone copies it unchanged, so a clone has
        /// the same id as its source.
        /// </summary>
        [DataMember]
        public string FieldId { get; set; } = Guid.NewGuid().ToString();

        [DataMember]
        public LabelFieldType FieldType { get; set; } = LabelFieldType.Callsign;

        [DataMember]
        public string CustomText { get; set; } = string.Empty;

        [DataMember]
        public string FieldLabel { get; set; } = string.Empty;

        [DataMember]
        public int QsoSlot { get; set; } = 1;

        [DataMember]
        public decimal XMm { get; set; } = 0;

        [DataMember]
        public decimal YMm { get; set; } = 0;

        [DataMember]
        public decimal WidthMm { get; set; } = 30;

        [DataMember]
        public decimal HeightMm { get; set; } = 5;

        [DataMember]
        public string FontName { get; set; } = NORDABEX.Common.Text.FontDefault;

        [DataMember]
        public int FontSize { get; set; } = 8;

        [DataMember]
        public string ForeColor { get; set; } = NORDABEX.Common.Text.ForeColorDefault;

        [DataMember]
        public string DateFormat { get; set; } = NORDABEX.Common.Text.DateFormatDefault;

        [DataMember]
        public string TimeFormat { get; set; } = NORDABEX.Common.Text.TimeFormatDefault;

        [DataMember]
        public bool Bold { get; set; } = false;

        [DataMember]
        public bool Italic { get; set; } = false;

        [DataMember]
        public LabelFieldAlignment Alignment { get; set; }

        public LabelField()
        {

        }

        public object Clone()
        {
            // A shallow copy is enough here because every member is a string, number, bool or
            // enum.
            return MemberwiseClone() as LabelField;
        }

        public override string ToString()
        {
            // For custom text, the text replaces the slot number. A CustomText field with text
            // "73" at X 10 and Y 5 gives "CustomText (73) 10, 5", while a callsign field there
            // gives "Callsign 10, 5 - Slot 1".
            if (FieldType  == LabelFieldType.CustomText)
            {
                return string.Format("{0} ({1}) {2}, {3}", FieldType, CustomText, XMm, YMm);
            }
            return string.Format("{0} {1}, {2} - Slot {3}", FieldType, XMm, YMm, QsoSlot);
        }
    }
}
