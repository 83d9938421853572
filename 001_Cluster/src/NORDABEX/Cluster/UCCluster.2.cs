using NORDABEX.BL.CAT;
using NORDABEX.BL.Cluster;

using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.DataGridControl;
using NORDABEX.Controls.MapControl;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace NORDABEX.Cluster
{
    public sealed partial class UCCluster : NORDABEXControlBase
    {
        #region DataGrid

        private void SetRowMarkerPopups(ClusterItem parm_row)
        {
            try
            {
                // Fire-and-forget: the caller does not wait for the marker. Errors inside the task
                // are logged by SetRowMarkerPopupsProcess, so this catch only sees failures to
                // start the task.
                Task.Run(() => { _ = SetRowMarkerPopupsProcess(parm_row); });
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        // отображение в DataGrid маркера по строке
        private async Task SetRowMarkerPopupsProcess(ClusterItem parm_row)
        {
            try
            {
                // A null row or a CAT_SINHRO_ID of -1 places no marker and leaves the map as it
                // is.
                if (parm_row == null || parm_row.CAT_SINHRO_ID == -1)
                    return;

                MapImageMarker t_marker = new MapImageMarker(parm_row.LAT, parm_row.LNG);
                t_marker.MarkerColor = MapImageMarkerColor.Blue;

                t_marker.MarkerTextList =
                        [
                            parm_row.LAT.ToString() + " ; " + parm_row.LNG.ToString(),
                            parm_row.DATARECEIVED.ToString()
                        ];

                // The cast truncates toward zero and does not throw. Convert.ToInt32 rounds
                // floating values half to even (2.5 gives 2, 3.5 gives 4) and throws
                // OverflowException when out of range, which the catch below logs.
                t_marker.Alt = (int)parm_row.ALT;
                t_marker.Speed = Convert.ToInt32(parm_row.Speed);

                await Task.Delay(0);

                // дождаться создания контрола
                while (!dje_zTNUTV6P7MZ2HPTTA9V8VR_ejd.IsHandleCreated)
                {
                    await Task.Delay(500);
                }

                // Any open help marker is closed and cleared before the new marker is added. The
                // longer pause follows a close; otherwise the pause is 100 ms.
                if (dje_zTNUTV6P7MZ2HPTTA9V8VR_ejd.HelpMarker != null && !dje_zTNUTV6P7MZ2HPTTA9V8VR_ejd.HelpMarker.IsDisposed)
                {
                    dje_zTNUTV6P7MZ2HPTTA9V8VR_ejd.HelpMarker.Close();
                    dje_zTNUTV6P7MZ2HPTTA9V8VR_ejd.HelpMarker = null;
                    await Task.Delay(300);
                }
                else
                    await Task.Delay(100);

                // The current sub markers are taken as a copy and the new one is appended, so
                // AddMarkers gets the existing markers plus this one together.
                List<MapImageMarker> t_markers_list = dje_zTNUTV6P7MZ2HPTTA9V8VR_ejd.GetCopySubMarkersLocal();

                // The extra 500 ms wait happens only when markers are already on the map.
                if (t_markers_list.Count != 0)
                    await Task.Delay(500);

                t_markers_list.Add(t_marker);

                await Task.Delay(0);

                dje_zTNUTV6P7MZ2HPTTA9V8VR_ejd.AddMarkers(t_markers_list, 16);

                await Task.Delay(0);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        public void Clear()
        {
            // Does nothing before the handle exists or after disposal.
            if (IsDisposed || !IsHandleCreated)
                return;

            try
            {
                dje_zHNWXSFBLTBSHX62_ejd.Clear();
                dje_zHNWXSFBLTBSHX62_ejd.Refresh();
                dje_zTNUTV6P7MZ2HPTTA9V8VR_ejd.Clear();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
        private async void SplitterMapMoving(object? sender, EventArgs e)
        {
            try
            {
                await Task.Delay(0);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
        private async void SplitterMapCollapsing(object? sender, EventArgs e)
        {
            try
            {
                await Task.Delay(0);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
        private async void SplitterMoved(object? sender, EventArgs e)
        {
            try
            {
                await Task.Delay(0);

                // Stores the splitter position so it can be read later through n_CollapseMap.
                n_CollapseMap = Convert.ToInt32(lSplitter.SplitterDistance);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
        private async void GridCellClick(object? sender, EventArgs e)
        {
        }
        private async void ButtonLoad_Click(object? sender, EventArgs e)
        {
            await dc_0x100026(true);
        }
        private async void GridSelectionChanged(object? sender, EventArgs e)
        {
        }
        private async void ButtonReset_Click(object? sender, EventArgs e)
        {
            await dc_0x100025(false);
        }
        private void StatusLabelToggle_Click(object? sender, EventArgs e)
        {
            try
            {
                // Layout is suspended while the column style changes. The finally block always
                // resumes it, even when an exception is logged.
                SuspendLayout();

                // The flag is true while the side column is collapsed. AutoSize shows the column
                // again, and Percent with width 0 hides it. The flag is flipped on each click.
                if (dje_z5DK2R34JGPNWKQQ9KPVMC_ejd)
                {
                    dje_zBUJKA8KQH7262AQ_ejd.ColumnStyles[1].SizeType = SizeType.AutoSize;
                    dje_zDFQYEHLKEDB838Z_ejd.Text = "";
                    dje_z5DK2R34JGPNWKQQ9KPVMC_ejd = false;
                }
                else
                {
                    dje_zBUJKA8KQH7262AQ_ejd.ColumnStyles[1].SizeType = SizeType.Percent;
                    dje_zBUJKA8KQH7262AQ_ejd.ColumnStyles[1].Width = 0f;
                    dje_zDFQYEHLKEDB838Z_ejd.Text = "";
                    dje_z5DK2R34JGPNWKQQ9KPVMC_ejd = true;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
            finally
            {
                ResumeLayout();
            }
        }


        private async void TrackBarSpeed_ValueChanged(object? sender, EventArgs e)
        {
            try
            {
                await Task.Delay(0);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }




        private async void TrackBarPosition_ValueChanged(object? sender, EventArgs e)
        {
            try
            {
                // The latest slider position is kept in n_RadioButton2Position on every change.
                n_RadioButton2Position = lTrackBarPosition.Value;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
        private async void SaveBackPeriodVisibility(object? sender, EventArgs e)
        {
            try
            {
                await Task.Delay(0);

                // True is stored as 1 and false as 0. SaveModeButtonVisibility writes the same
                // field, so the last handler to run sets the value.
                n_Visible = Convert.ToInt32(lNumericBackPeriod.Visible);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
        private async void ModeRealtime_Click(object? sender, EventArgs e)
        {
            try
            {
                if (t_img_realtime != null)
                    FormatButton(t_img_realtime, lButtonModeWork);

                // Realtime mode hides the playback controls, while piece-time mode shows them. In
                // both modes the mode button is visible only while lOk is false.
                lButton2.Visible = false;
                lNumericBackPeriod.Visible = false;
                lSplitText.Visible = false;
                lTrackBarSpeed.Visible = false;
                lButtonModeWork.Visible = !lOk;
                lSplitText2.Visible = false;
                lTrackBarPosition.Visible = false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }


        private async void SaveModeButtonVisibility(object? sender, EventArgs e)
        {
            try
            {
                await Task.Delay(0);

                n_Visible = Convert.ToInt32(lButtonModeWork.Visible);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
        private async void ModePieceTime_Click(object? sender, EventArgs e)
        {
            try
            {
                if (t_img_piece_time != null)
                    FormatButton(t_img_piece_time, lButtonModeWork);

                lButton2.Visible = true;
                lNumericBackPeriod.Visible = true;
                lSplitText.Visible = true;
                lTrackBarSpeed.Visible = true;
                lButtonModeWork.Visible = !lOk;
                lSplitText2.Visible = true;
                lTrackBarPosition.Visible = true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
        private async void RestoreVisibility(string value)
        {
            try
            {
                // Only a stored 1 brings back all the playback controls and enables the mode
                // button. Any nonzero value shows the mode button.
                if (n_Visible == 1)
                {
                    lNumericBackPeriod.Visible = true;
                    lSplitText.Visible = true;
                    lTrackBarSpeed.Visible = true;
                    lSplitText2.Visible = true;
                    lTrackBarPosition.Visible = true;
                    lButton2.Visible = true;
                    lButtonModeWork.Enabled = true;
                }

                lButtonModeWork.Visible = n_Visible != 0;
                await Task.Delay(0);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }


        private async void ButtonClose_Click(object? sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
        #endregion

        #region === Table2Control ===


        private async void TrackBarSelectedPath_Scroll(object? sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        private void TrackBarSelectedPath_ValueChanged(object? sender, EventArgs e)
        {
            try
            {
                // Copies the slider value on every change, including changes made in code.
                dje_zKX2SFU4KGQWN42TB33B8BB9SLJHQ_ejd = dje_zPMYE2A4GQAVJVF9NAY4DEND39PNA_ejd.Value;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        #endregion === Table2Control ===

    }
}
