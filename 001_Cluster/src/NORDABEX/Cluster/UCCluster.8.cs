/*
 * Rebuilds the cluster display from a snapshot of the shared cluster list, and handles the small
 * event hooks around it. DisplayClusterAsync reads the filter controls and copies the list under
 * its lock. It then walks the copy on a worker task, choosing between a statistics mode and a
 * filtered normal mode. The _isBusy and _isPaused flags gate each rebuild, and OnYarnClick toggles
 * the pause. The other handlers change control states or call RefreshClusterAsync, and the async
 * void wrappers log failures where they catch them.
 */
using NORDABEX.BL.CAT;
using NORDABEX.BL.Cluster;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Cluster
{
    public sealed partial class UCCluster : NORDABEX.Controls.NORDABEXControlBase
    {
        async Task DisplayClusterAsync()
        {
            // A call made while a rebuild is running, or while paused, is dropped and not queued.
            // These early returns happen before the try, so _isBusy and the indicator image are
            // left as they were.
            if (_isBusy || _isPaused) return;
            string extraDetail = string.Empty;

            // Statistics mode needs both the checkbox and loaded contest statistics; if either is
            // missing, the normal filtered path is used.
            bool showStatistics = (
                chkDISPLAY_STAT.Checked &&
                ProgramStorage.ContestCountryStatistics != null);

            // A null or empty list clears the control and shows a message instead of running a
            // rebuild.
            if (ProgramStorage.TheCluster == null || ProgramStorage.TheCluster.Count == 0)
            {
                Clear();
                lblMessage.Text = "ไม่มีข้อมูล";
                return;
            }

            try
            {
                // Set inside the try so the finally always clears it and restores the idle
                // indicator, even if the rebuild throws.
                _isBusy = true;
                picActiveCluster.Image = Properties.Resources.WaitingIndicator;

                // extraDetail records the current stage so the catch can log where the failure
                // happened.
                extraDetail = "method: SetCluster";

                List<ConfirmationTypeEnum> confirmationTypes = new List<ConfirmationTypeEnum>();
                // Statistics mode always uses the single Total confirmation type and ignores the
                // list selection; an empty selection in normal mode passes an empty list.
                if (showStatistics)
                {
                    confirmationTypes.Add(ConfirmationTypeEnum.Total);
                }
                else
                {
                    foreach (object selectedItem in lstConfirmation.ListBox.SelectedItems)
                    {
                        confirmationTypes.Add((ConfirmationTypeEnum)selectedItem);
                    }
                }

                bool includeMedal = chkINCLUDE_MEDAL.Checked;
                bool rowAlter = chkROW_ALTER.Checked;
                bool flatId = chkFLAT_ID.Checked;
                bool contestDivision = chkCONTEST_DIVISION.Checked;
                bool confirmType = chkCONFIRM_TYPE.Checked;
                bool clusterTip = chkCLTIP.Checked;

                // The exact type is compared, so only a selected KeyValue<string, int> supplies a
                // subtotal. For example, a selected pair with Value 5 gives 5, while no selection
                // or any other item gives 0.
                int subTotal = (
                    cboSUB_TOTAL.SelectedItem != null &&
                    cboSUB_TOTAL.SelectedItem.GetType() == typeof(KeyValue<string, int>)) ?
                        ((KeyValue<string, int>)cboSUB_TOTAL.SelectedItem).Value : 0;
                List<string> countryCodes = new List<string>();

                foreach (string countryCode in lstCCODE.ListBox.SelectedItems)
                {
                    countryCodes.Add(countryCode);
                }

                bool asianCountry = radASIAN_COUNTRY.Checked;

                bool keepAwardColor = chkKEEP_AWARD_COLOR.Checked;
                bool keepAwardRank = chkKEEP_AWARD_RANK.Checked;

                string writingTopic = txtWRITING_TOPIC.Text.Trim();
                // Trimmed and upper-cased so that blank input reads as empty and selects plain
                // cloning below.
                string sortOrder = this.txtSortOrder.Text.Trim().ToUpper();

                ClusterItems sourceItems;
                lock (NORDABEX.Common.LockObjects.lockCluster)
                {
                    // The clone is taken under lockCluster so the worker task iterates a private
                    // copy while other code that takes the same lock can change the shared list.
                    sourceItems = (ClusterItems)ProgramStorage.TheCluster.Clone();
                }
                ClusterItems displayItems = new ClusterItems();

                await Task.Run(delegate ()
                {
                    extraDetail = "cluster iteration";
                    foreach (ClusterItem item in sourceItems)
                    {
                        // In statistics mode every item that ends up as a ClusterItem is added,
                        // with its built statistic attached; no DoClusterDisplay filter is
                        // applied.
                        if (showStatistics)
                        {
                            ClusterItem statisticItem = BuildStatisticItem(item, confirmationTypes, includeMedal, rowAlter, flatId, contestDivision, confirmType, clusterTip, subTotal, countryCodes, chkVERTEX.Checked, asianCountry, keepAwardColor, keepAwardRank, writingTopic, sortOrder);
                            // A non-empty sort order gives a reordered copy, otherwise a plain
                            // clone; the pattern match skips any result that is not a ClusterItem.
                            if ((sortOrder.Length > 0 ?
                                Functions.ApplySortOrder(item, sortOrder) :
                                Functions.Clone(item))
                                is ClusterItem displayItem)
                            {
                                displayItem.StatisticItem = statisticItem;
                                displayItems.Add(displayItem);
                            }
                            continue;
                        }
                        // In normal mode an item is kept only when DoClusterDisplay does not
                        // return -1.
                        if (Functions.DoClusterDisplay(item, confirmationTypes, includeMedal, rowAlter, flatId, contestDivision, confirmType, clusterTip, subTotal, countryCodes, chkVERTEX.Checked, asianCountry, keepAwardColor, keepAwardRank, writingTopic, sortOrder) != -1)
                            displayItems.Add((sortOrder.Length > 0 ?
                                Functions.ApplySortOrder(item, sortOrder) as ClusterItem :
                                Functions.Clone(item) as ClusterItem) as ClusterItem);
                    }
                });
            }
            catch (Exception ex)
            {
                // The exception is logged with the stage text and not rethrown, so callers
                // awaiting this method never see it.
                LogWriter.Write("Extra Detail:" + extraDetail,
                    ex,
                    LogWriter.LogTarget.UserInterface,
                    nameof(DisplayClusterAsync),
                    "UCCluster.cs",
                    707);
            }
            finally
            {
                _isBusy = false;
                picActiveCluster.Image = Properties.Resources.Green_Orange;
            }
        }

        /// <summary>
        /// Captures status in the closure so the returned handler applies that fixed value whenever
        /// it is invoked.
        /// </summary>
        private EventHandler CreateConnectionStatusHandler(ConnectionStatusEnum status)
        {
            return (sender, e) => UpdateConnectionStatus(status);
        }

        private EventHandler CreateDisplayStatHandler(bool showStatistics)
        {
            // With no statistics available, the checkbox is disabled and the normal radio button
            // is forced on.
            return (sender, e) =>
            {
                if (showStatistics)
                {
                    chkDISPLAY_STAT.Enabled = true;
                }
                else
                {
                    chkDISPLAY_STAT.Enabled = false;
                    radNORMAL.Checked = true;
                }
            };
        }

        private EventHandler CreateConnectionIndicatorHandler(ConnectionStatusEnum status)
        {
            return (sender, e) => ApplyConnectionStatus(status);
        }

        /// <summary>
        /// Unlike ReloadCluster, this wrapper has no try/catch around the await.
        /// </summary>
        async void RefreshCluster()
        {
            await RefreshClusterAsync();
        }

        async void ReloadCluster()
        {
            try
            {
                await RefreshClusterAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex
                    , LogWriter.LogTarget.UserInterface,
                    nameof(ReloadCluster),
                    "UCCluster.cs",
                    906);
            }
        }

        /// <summary>
        /// Including medals disables the flat-ID, confirm-type and contest-division options, and
        /// clearing it enables them again, before the list is redrawn.
        /// </summary>
        async void OnIncludeMedalChanged(object sender, EventArgs e)
        {
            try
            {
                chkFLAT_ID.Enabled = !chkINCLUDE_MEDAL.Checked;
                chkCONFIRM_TYPE.Enabled = !chkINCLUDE_MEDAL.Checked;
                chkCONTEST_DIVISION.Enabled = !chkINCLUDE_MEDAL.Checked;
                await RefreshClusterAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.UserInterface, nameof(OnIncludeMedalChanged), "UCCluster.cs", 666);
            }
        }

        async void OnYarnClick(object sender, EventArgs e)
        {
            try
            {
                // While paused, DisplayClusterAsync returns at once; the image shows the state and
                // no refresh runs until the next click resumes.
                this._isPaused = !this._isPaused;

                if (_isPaused)
                {
                    picYARN.BackgroundImage = (Image)Properties.Resources.FoamYarn;
                    return;
                }

                picYARN.BackgroundImage = (Image)Properties.Resources.TwistedYarn;
                // Resuming redraws at once so the view catches up on changes skipped while paused.
                await this.RefreshClusterAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write("Extra Detail:",
                    ex,
                    LogWriter.LogTarget.UserInterface,
                    nameof(OnYarnClick),
                    "UCCluster.cs",
                    974);
            }
        }
    }
}
