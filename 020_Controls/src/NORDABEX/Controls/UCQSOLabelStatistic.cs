using System;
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
