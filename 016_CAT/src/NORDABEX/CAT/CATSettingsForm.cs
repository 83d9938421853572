using System;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.BE.Configuration.CAT;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.CAT
{
    /// <summary>
    /// The CAT settings window that the CAT controls' settings buttons open (CatControl,
    /// ucSmallCAT) and no file held: the Hamlib settings control, loaded from the running
    /// configuration and stored back into it when the window closes.
    /// </summary>
    public class CATSettingsForm : NORDABEXFormBase
    {
        private readonly UCHamlib hamlibControl = new UCHamlib { Dock = DockStyle.Fill };

        public CATSettingsForm() : base(nameof(CATSettingsForm))
        {
            Text = "CAT";
            Size = new System.Drawing.Size(640, 480);
            Controls.Add(hamlibControl);
            Load += CATSettingsForm_Load;
            FormClosing += CATSettingsForm_FormClosing;
        }

        private void CATSettingsForm_Load(object sender, EventArgs e)
        {
            try
            {
                CATDriverConfiguration driver = ProgramStorage.RunningConfig.CATConfiguration.CATDrivers.FirstOrDefault(d => d.CATSoftware == CATSoftwareEnum.Hamlib);
                hamlibControl.LoadValues(driver ?? new CATDriverConfiguration(CATSoftwareEnum.Hamlib));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Cat);
            }
        }

        private void CATSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                ProgramStorage.RunningConfig.CATConfiguration.CATDrivers.Add(hamlibControl.SaveValues());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Cat);
            }
        }
    }
}
