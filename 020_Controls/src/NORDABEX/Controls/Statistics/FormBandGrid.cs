using System.Windows.Forms;

namespace NORDABEX.Controls.Statistics
{
    /// <summary>The band grid in its own window.</summary>
    public class FormBandGrid : NORDABEXFormBase
    {
        public FormBandGrid() : base("FormBandGrid")
        {
            Text = "Bands";
            Size = new System.Drawing.Size(700, 300);
            Controls.Add(BandGrid);
        }

        /// <summary>The band grid shown in the window.</summary>
        public UCBandsGrid BandGrid { get; } = new UCBandsGrid { Dock = DockStyle.Fill };
    }
}
