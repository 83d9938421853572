/*
 * Part of UCCluster that clears the grid and map image, switches the second layout column between
 * auto-sized and collapsed while updating the status text, and copies the track bar value into
 * pageIndex; each method logs exceptions rather than throwing them.
 */
using NORDABEX.Controls;
using NORDABEX.Logger;
using System;
using System.Windows.Forms;

namespace NORDABEX.Cluster
{
    public sealed partial class UCCluster : NORDABEXControlBase
    {
        /// <summary>清除。</summary>
        public void Clear()
        {
            // Returns without doing anything when the control is disposed or has no window handle
            // yet.
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }

            try
            {
                clusterGrid.Clear();
                ((Control)clusterGrid).Refresh();
                mapImage.Clear();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>切換明細欄位的顯示。</summary>
        private void ToggleDetailsLayout(object sender, EventArgs e)
        {
            try
            {
                SuspendLayout();

                // The initialized field holds the toggle state: true means column 1 is collapsed,
                // so this branch restores auto sizing.
                if (initialized)
                {
                    layoutPanel.ColumnStyles[1].SizeType = SizeType.AutoSize;
                    statusLabel.Text = StringTable.GetString(-19418926);
                    initialized = false;
                }
                else
                {
                    layoutPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                    // A percent width of zero collapses column 1 and hides the details.
                    layoutPanel.ColumnStyles[1].Width = 0f;
                    statusLabel.Text = StringTable.GetString(-19418937);
                    initialized = true;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Runs in finally, so layout resumes even after a logged exception, pairing with
                // SuspendLayout above.
                ResumeLayout();
            }
        }

        private void ReadSliderValue(object sender, EventArgs e)
        {
            try
            {
                pageIndex = intensityTrackBar.Value;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
    }
}
