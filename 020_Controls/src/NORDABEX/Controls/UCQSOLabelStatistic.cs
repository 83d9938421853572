using System;
using System.Collections.Generic;
using System.Linq;
using NORDABEX.BE;
using System.Windows.Forms;
using NORDABEX.DAL;
using NORDABEX.Logger;

namespace NORDABEX.Controls
{
    /// <summary>The label print window's footer figure: how many QSOs the open logbook holds, read when it loads.</summary>
    public class UCQSOLabelStatistic : NORDABEXControlBase
    {
        private readonly Label countLabel = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Name = "countLabel" };

        public UCQSOLabelStatistic()
        {
            Controls.Add(countLabel);
            Name = "UCQSOLabelStatistic";
            Size = new System.Drawing.Size(307, 47);
            Load += (s, e) => RefreshCount();
        }

        /// <summary>Shows, for the label's DXCC entity, the bands, modes and grids of the label's QSOs.</summary>
        public void SetValue(int dxcc, List<string> bands, Modes modes, List<string> grids, bool flag)
        {
            countLabel.Text = "DXCC " + dxcc
                + " | " + string.Join(" ", bands ?? new List<string>())
                + " | " + string.Join(" ", (modes ?? new Modes()).Select(m => m.ToString()))
                + " | " + string.Join(" ", grids ?? new List<string>());
        }

        /// <summary>Reads the QSO count of the current logbook again.</summary>
        private void RefreshCount()
        {
            try
            {
                countLabel.Text = "QSO: " + (DatabaseManagement.CurrentDatabase?.CountQso() ?? 0);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(RefreshCount), nameof(UCQSOLabelStatistic), 0);
            }
        }
    }
}
