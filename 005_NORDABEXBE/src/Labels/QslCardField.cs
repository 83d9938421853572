/*
 * Describes one item placed on a QSL card: its field type or free text, a caption, the QSO slot it
 * draws from, a box in millimetres, and its font, colour, date and time formats, weight, slant and
 * alignment. It mirrors LabelField but defaults to a 40 by 6 mm box with size 10 font.
 */
using NORDABEX.BE;
using NORDABEX.Common;
using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Labels
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class QslCardField : ICloneable
    {
        [DataMember]
        public string FieldId { get; set; } = Guid.NewGuid().ToString();

        /// <summary>
        /// Has no initializer, so a new field starts at the enum's zero value.
        /// </summary>
        [DataMember]
        public QslCardFieldType FieldType { get; set; }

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
        public decimal WidthMm { get; set; } = 40;

        [DataMember]
        public decimal HeightMm { get; set; } = 6;

        [DataMember]
        public string FontName { get; set; } = Text.FontDefault;

        [DataMember]
        public int FontSize { get; set; } = 10;

        [DataMember]
        public string ForeColor { get; set; } = Text.ForeColorDefault;

        [DataMember]
        public string DateFormat { get; set; } = Text.DateFormatDefault;

        [DataMember]
        public string TimeFormat { get; set; } = Text.TimeFormatDefault;

        [DataMember]
        public bool Bold { get; set; } = false;

        [DataMember]
        public bool Italic { get; set; } = false;

        [DataMember]
        public QslCardAlignment Alignment { get; set; }

        public QslCardField()
        {

        }

        public object Clone()
        {
            // A shallow copy suffices since all members are strings or value types. The FieldId is
            // kept, so the clone has the same id.
            return MemberwiseClone() as QslCardField;
        }

        public override string ToString()
        {
            // Free text is shown with its text and position. Every other type shows its position
            // and slot, so a slot 2 field at 5, 20 ends with "5, 20 - Slot 2".
            if (FieldType == QslCardFieldType.CustomText)
            {
                return string.Format("{0} ({1}) {2}, {3}", FieldType, CustomText, XMm, YMm);
            }
            else
            {
               return string.Format("{0} {1}, {2} - Slot {3}", FieldType, XMm, YMm, QsoSlot);
            }
        }
    }


   
}
