/*
 * Event handlers for the cluster control's settings, each of which updates control state or the
 * selected beam and then awaits SaveLayoutAsync so the change is saved. The handlers are async
 * void and send caught exceptions to LogWriter instead of rethrowing them, because an exception
 * escaping an async void handler would surface on the UI thread's context.
 */
using NORDABEX.BE;
using NORDABEX.BL.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace NORDABEX.Cluster
{
    public sealed partial class UCCluster : NORDABEXControlBase
    {
        #region Event
        /// <summary>
        /// Both the short-text and longer-text branches end in the same save, so any committed
        /// text, including null or empty, saves the layout.
        /// </summary>
        private async void OnTextCommitted(string text)
        {
            try
            {
                if (string.IsNullOrEmpty(text) || text.Length < 2)
                {
                    await SaveLayoutAsync();
                }
                else
                {
                    await SaveLayoutAsync();
                }
            }
            catch (Exception ex) { LogWriter.Write(ex); }
        }
        private async void OnSettingChanged(object sender, EventArgs e)
        {
            try
            {
                await SaveLayoutAsync();
            }
            catch (Exception ex) { LogWriter.Write(ex); }
        }
        #endregion

        #region 手動移動ビーム設定
        private async void BeamButton_Click(object sender, EventArgs e)
        {
            try
            {
                var tag = ((Button)sender).Tag.ToString();
                // Single-letter tags N, E, S and W match literally, the diagonal beams are
                // compared against strings from StringTable, and any other tag yields None.
                CurrentBeam = tag switch
                {
                    "N" => ClusterBeamEnum.N,
                    "E" => ClusterBeamEnum.E,
                    "S" => ClusterBeamEnum.S,
                    "W" => ClusterBeamEnum.W,
                    _ when tag == StringTable.GetString(-19415487) => ClusterBeamEnum.NE,
                    _ when tag == StringTable.GetString(-19415432) => ClusterBeamEnum.NW,
                    _ when tag == StringTable.GetString(-19415433) => ClusterBeamEnum.SE,
                    _ when tag == StringTable.GetString(-19415442) => ClusterBeamEnum.SW,
                    _ => ClusterBeamEnum.None
                };
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                // A failed lookup, such as a button whose Tag is null, falls back to None instead
                // of keeping the previous beam.
                CurrentBeam = ClusterBeamEnum.None;
            }
            finally
            {
                // Runs after either path, so the layout is saved with the new or reset beam, but
                // an exception from this save is not caught here.
                await SaveLayoutAsync();
            }
        }
        #endregion

        private async void MapCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking the map disables the mode, dupe and band boxes, and unchecking it
                // enables all three again.
                modeCheckBox.Enabled = !mapCheckBox.Checked;
                dupeCheckBox.Enabled = !mapCheckBox.Checked;
                bandCheckBox.Enabled = !mapCheckBox.Checked;
                await SaveLayoutAsync();
            }
            catch (Exception ex) { LogWriter.Write(ex); }
        }

        private async void NewOnlyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // OnLoadAsync is detached first so that the forced uncheck below does not trigger
                // it.
                alertCheckBox.CheckedChanged -= OnLoadAsync;
                alertCheckBox.Enabled = newOnlyCheckBox.Checked;
                if (!newOnlyCheckBox.Checked)
                {
                    alertCheckBox.Checked = false;
                }
                await SaveLayoutAsync();
            }
            catch (Exception ex) { LogWriter.Write(ex); }
            finally
            {
                // Reattached in finally so the handler is restored even when the save throws.
                alertCheckBox.CheckedChanged += OnLoadAsync;
            }
        }
    }
}
