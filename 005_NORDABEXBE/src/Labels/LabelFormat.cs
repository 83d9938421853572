/*
 * Defines a sheet of labels: page size and margins, a grid of rows and columns, internal margins
 * for each label, correction factors and flags, the number of QSOs per label, and two lists of
 * fields, one for QSO data and one for the address. Label size is derived from the page by
 * splitting the space between the margins evenly over columns and rows. That size is then scaled
 * by ten for the millimetre variants. Valid relies on those derived sizes, and Clone copies both
 * field lists so a copy can be edited without touching the source.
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
    public class LabelFormat : ICloneable
    {
        [DataMember]
        public string LabelName { get; set; } = string.Empty;

        [DataMember]
        public string LabelDescription { get; set; } = string.Empty;

        // Page dimensions
        [DataMember]
        public decimal PageWidth { get; set; } = 0;

        [DataMember]
        public decimal PageHeight { get; set; } = 0;

        // Margini pagina
        [DataMember]
        public decimal TopMargin { get; set; } = 0;

        [DataMember]
        public decimal BottomMargin { get; set; } = 0;

        [DataMember]
        public decimal LeftMargin { get; set; } = 0;

        [DataMember]
        public decimal RightMargin { get; set; } = 0;

        [DataMember]
        public decimal PrinterTopMargin { get; set; } = 0;

        // Griglia
        [DataMember]
        public int Columns { get; set; } = 0;

        [DataMember]
        public int Rows { get; set; } = 0;

        [DataMember]
        public decimal InternalMarginTopMm { get; set; } = 0m;

        [DataMember]
        public decimal InternalMarginBottomMm { get; set; } = 0m;

        [DataMember]
        public decimal InternalMarginLeftMm { get; set; } = 0m;

        [DataMember]
        public decimal InternalMarginRightMm { get; set; } = 0m;

        [DataMember]
        public decimal CorrectiveVerticalFactor { get; set; } = 0m;

        [DataMember]
        public decimal CorrectiveHorizontalFactor { get; set; } = 0m;

        [DataMember]
        public bool VerticalProportionalCorrection { get; set; } = false;

        [DataMember]
        public bool HorizontalProportionalCorrection { get; set; } = false;

        [DataMember]
        public bool VerticalInvertedCorrection { get; set; } = false;

        [DataMember]
        public bool HorizontalInvertedCorrection { get; set; } = false;

        [DataMember]
        public int QsoPerLabel { get; set; } = 3;

        [DataMember]
        public bool SkipLastRow { get; set; } = false;

        // Campi
        [DataMember]
        public List<LabelField> QsoFields { get; set; } = new List<LabelField>();
        /// <summary>
        /// Clone iterates this list and QsoFields, so both must be non-null when a copy is made.
        /// </summary>
        [DataMember]
        public List<LabelField> AddressFields { get; set; } = new List<LabelField>();

        // Proprietà calcolate
        public decimal LabelWidth
        {
            get
            {
                try
                {
                    // With PageWidth 21, margins of 0.5 each and 3 columns, this gives 20 / 3 ≈
                    // 6.667, and LabelWidthMm becomes 66.67. If Columns is 0, the decimal division
                    // throws DivideByZeroException, and the catch turns that into 0.
                    decimal val = (PageWidth - LeftMargin - RightMargin) / Columns;
                    // Margins wider than the page, or a negative column count, give a negative
                    // size. It is clamped to 0, so callers never see a negative width.
                    if (val < 0)
                        val = 0;
                    return val;
                }
                catch { return 0; }
            }
        }
        public decimal LabelHeight
        {

            get
            {
                try
                {
                    // Follows the same rule as LabelWidth, using the height and rows; zero rows
                    // yields 0 through the catch.
                    decimal val = (PageHeight - TopMargin - BottomMargin) / Rows;
                    if (val < 0)
                        val = 0;
                    return val;
                }
                catch { return 0; }
            }
        }

        public decimal LabelWidthMm => LabelWidth * 10;
        public decimal LabelHeightMm => LabelHeight * 10;

        public LabelFormat()
        {

        }

        public object Clone()
        {
            var cFormat =  MemberwiseClone() as LabelFormat;

            // Fresh lists of cloned fields are needed because MemberwiseClone would leave the copy
            // sharing both lists with the original.
            cFormat.QsoFields = new List<LabelField>();

            foreach (var field in QsoFields)
            {
                cFormat.QsoFields.Add((LabelField)field.Clone());
            }
            cFormat.AddressFields = new List<LabelField>();
            foreach (var field in AddressFields)
            {
                cFormat.AddressFields.Add((LabelField)field.Clone());
            }
            return cFormat;
        }
        public bool Valid()
        {
            // A format is rejected if it has a blank name or a derived label width or height of 0,
            // which also covers zero rows or columns and oversized margins. It is also rejected if
            // the left-minus-right or top-minus-bottom margin difference is at least the label
            // size, or if rows or columns are not positive.
            if (string.IsNullOrWhiteSpace(LabelName)
                || LabelHeight == 0
                || LabelWidth == 0
                || LeftMargin - RightMargin >= LabelWidth
                || TopMargin - BottomMargin >= LabelHeight
                || Rows <= 0
                || Columns <= 0
                )
            {
                return false;
            }
            return true;
        }
    }
}
