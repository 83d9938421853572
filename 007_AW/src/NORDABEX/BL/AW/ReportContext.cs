using System;
using System.Collections.Generic;
using NORDABEX.BE.Contact;

namespace NORDABEX.BL.AW
{
    /// <summary>
    /// Contexto compartido para generación de distintos informes de awards.
    /// </summary>
    public sealed class ReportContext
    {
        public ReportContext()
        {
            // UtcNow is taken once at construction, so every report built from this context shares
            // the same reference time.
            UtcNow = DateTime.UtcNow;
        }
        /// <summary>
        /// Defaults to an empty array so reports never see null when no contacts are assigned.
        /// </summary>
        public IReadOnlyList<QSO> Qsos { get; set; } = Array.Empty<QSO>();
        public int? SelectedYear { get; set; }
        public DateTime UtcNow { get; set; }
    }
}
