/*
 * Event data that carries one LabelFormat, fixed when constructed and read-only afterwards, to the
 * event's handlers.
 */
using NORDABEX.BE.Labels;
using System;

namespace NORDABEX.Controls
{
    public class LabelTestPrintEventArgs : EventArgs
    {
        public LabelTestPrintEventArgs(LabelFormat labelFormat)
        {
            this.labelFormat = labelFormat;
        }

        public LabelFormat LabelFormat { get => labelFormat; }
        private readonly LabelFormat labelFormat;
    }
}
