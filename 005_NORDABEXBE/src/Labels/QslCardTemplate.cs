/*
 * Describes a QSL card layout. It holds a name and description, the card size and margins in
 * millimetres, optional front and background images as raw bytes, a flag for printing the
 * background, a QSO count per card, and the fields to draw. The page size is derived as the card
 * size plus the margin on each side. Clone produces a fully independent copy, including fields and
 * image bytes, while Valid checks only the name and the card size.
 */
using NORDABEX.BE;
using NORDABEX.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Labels
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class QslCardTemplate : ICloneable
    {
        // Metadati
        [DataMember]
        public string TemplateName { get; set; } = string.Empty;

        [DataMember]
        public string TemplateDescription { get; set; } = string.Empty;

        // Dimensioni cartolina
        [DataMember]
        public decimal CardWidthMm { get; set; } = 140;

        [DataMember]
        public decimal CardHeightMm { get; set; } = 90;

        // Margini
        [DataMember]
        public decimal MarginTopMm { get; set; }

        [DataMember]
        public decimal MarginBottomMm { get; set; }

        [DataMember]
        public decimal MarginLeftMm { get; set; }

        [DataMember]
        public decimal MarginRightMm { get; set; }

        // Proprietà calcolate
        public decimal PageWidthMm => MarginLeftMm + CardWidthMm + MarginRightMm;

        /// <summary>
        /// A 140 by 90 card with 5 mm on every side gives a 150 by 100 page.
        /// </summary>
        public decimal PageHeightMm => MarginTopMm + CardHeightMm + MarginBottomMm;

        // Immagine
        [DataMember]
        public byte[] FrontImageData { get; set; }

        // Background 
        [DataMember]
        public byte[] BackgroundImageData { get; set; }
        [DataMember]
        public bool PrintBackground { get; set; } = true;

        /// <summary>
        /// True only for a non-null array with at least one byte, so an empty array counts as no
        /// image.
        /// </summary>
        public bool HasFrontImage => FrontImageData != null && FrontImageData.Length > 0;

        // Opzioni cartolina
        [DataMember]
        public int MaxQsoPerCard { get; set; } = 1;

        // Campi
        [DataMember]
        public List<QslCardField> Fields { get; set; } = new List<QslCardField>();

        public QslCardTemplate()
        {

        }

        public object Clone()
        {
            // The shallow copy shares the field list and both image arrays with the source, so
            // each of them is replaced below.
            var clone = MemberwiseClone() as QslCardTemplate;

            // Deep copy dei campi
            clone.Fields = new List<QslCardField>();
            foreach (var field in Fields)
            {
                clone.Fields.Add((QslCardField)field.Clone());
            }

            // Copia immagini
            if (BackgroundImageData != null)
            {
                // Array Clone copies every byte into a new array. A null image stays null in the
                // clone.
                clone.BackgroundImageData = (byte[])BackgroundImageData.Clone();
            }
            if (FrontImageData != null)
            {
                clone.FrontImageData = (byte[])FrontImageData.Clone();
            }

            return clone;
        }

        public bool Valid()
        {
            // Margins, images, fields and MaxQsoPerCard play no part in this check; a card needs
            // only a non-blank name and a positive width and height.
            if (string.IsNullOrWhiteSpace(TemplateName)
                || CardWidthMm <= 0
                || CardHeightMm <= 0
                )
            {
                return false;
            }
            return true;
        }
    }
}
