/*
 * Handles the cluster management form: editing the pool of available clusters in
 * ProgramStorage.AvailableClusters and choosing which of them go into the running configuration's
 * cluster list. A working SingleCluster held in dje_zYWYVMEAWF28B6CZ_ejd is the shared editing
 * state: InitCluster_Click creates it, btnClusterEdit_Click fills it from a clone of the selected
 * available cluster, SaveCluster writes the input fields into it and stores a clone, and
 * ChangeMode or New_Click drops it. LoadAvailableClusters and LoadPrimaryClusters rebuild the two
 * list controls from storage, so every handler that changes storage reloads the matching list
 * afterwards, mostly in a finally block. btnSend_Click sends typed text to the connected cluster
 * or ends the connection.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Versioning;
using System.Collections.Generic;
using System.Linq;

using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using nordaBex = NORDABEX.BE;
using NORDABEX.BL.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Cluster
{
    /// <summary>
    /// Manage the Clusters and update the storage.
    /// </summary>
    public partial class FormClusterManagement : NORDABEXFormBase
    {
        #region Private Functions


        /// <summary>
        /// Copies the selected available cluster into the running configuration, but only while no
        /// cluster connection exists and the list holds fewer than
        /// Constants.MaximumConcurrentClusters entries; otherwise it does nothing.
        /// </summary>
        private void AddClusterToPrimary()
        {
            try
            {
                if (ProgramStorage.ClusterConnectionStatus != ConnectionStatusEnum.NotConnected || 
                    ProgramStorage.RunningConfig.ClusterConfig.Clusters.Count >= Constants.MaximumConcurrentClusters)
                {
                    return;
                }

                // The exact type check rejects both an empty selection and any item whose runtime
                // type is not exactly SingleCluster, so a derived type would not pass.
                if (dje_z9L595KS65ZPTNZR359ASN54NXMAA_ejd.ListBox.SelectedItem != null &&
                        dje_z9L595KS65ZPTNZR359ASN54NXMAA_ejd.ListBox.SelectedItem.GetType() == typeof(SingleCluster))
                {
                    // A clone is added so the running configuration and the available list never
                    // hold the same object, and later edits of one leave the other unchanged.
                    SingleCluster newCluster = (SingleCluster)((SingleCluster)dje_z9L595KS65ZPTNZR359ASN54NXMAA_ejd.ListBox.SelectedItem).Clone();
                    ProgramStorage.RunningConfig.ClusterConfig.Clusters.Add(newCluster);
                    ProgramStorage.RunningConfig.ClusterConfig.Clusters.FixCluster(newCluster);
                    // Reloading also sorts the list, so the new entry appears in sorted position
                    // rather than at the end.
                    LoadPrimaryClusters();
                } // if its a single cluster
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Program, GlobalString.LogSource, GlobalString.SourceQualifier);
            }
        }


        /// <summary>
        /// Rebuilds the primary list control from the running configuration, one item per
        /// SingleCluster.
        /// </summary>
        private void LoadPrimaryClusters()
        {
            try
            {
                dje_zPX2M52LDQ4D3CNVUQGF6KEKFNBAA_ejd.SuspendLayout();
                dje_zPX2M52LDQ4D3CNVUQGF6KEKFNBAA_ejd.ListBox.Items.Clear();
                // The sort is done in place on the stored list, so it changes the order held in
                // the running configuration itself, not only the displayed order.
                ProgramStorage.RunningConfig.ClusterConfig.Clusters.Sort();

                foreach (SingleCluster cluster in ProgramStorage.RunningConfig.ClusterConfig.Clusters)
                {
                    dje_zPX2M52LDQ4D3CNVUQGF6KEKFNBAA_ejd.ListBox.Items.Add(cluster);
                } // foreach

                return;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Program, GlobalString.LogSource, GlobalString.SourceQualifier);
            }
            finally
            {
                // Layout is resumed in finally so the control is not left suspended when clearing
                // or adding items throws.
                dje_zPX2M52LDQ4D3CNVUQGF6KEKFNBAA_ejd.ResumeLayout();
            }
        }

        /// <summary>
        /// Shows only available clusters that are Active and have an empty ParentClusterKey,
        /// ordered by ClusterName; inactive entries and entries with a parent stay in storage but
        /// are hidden.
        /// </summary>
        private void LoadAvailableClusters()
        {
            try
            {
                dje_z9L595KS65ZPTNZR359ASN54NXMAA_ejd.SuspendLayout();
                // The query is assigned unevaluated, so filtering and ordering run when the
                // control enumerates ListBoxItems.
                dje_z9L595KS65ZPTNZR359ASN54NXMAA_ejd.ListBoxItems = 
                    ProgramStorage.AvailableClusters.Where(c => c.ClusterStatus == ClusterStatusEnum.Active && c.ParentClusterKey == string.Empty).
                        OrderBy(cluster => cluster.ClusterName);

                return;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Program, GlobalString.LogSource, GlobalString.SourceQualifier);
            }
            finally
            {
                dje_z9L595KS65ZPTNZR359ASN54NXMAA_ejd.ResumeLayout();
            }
        }


        /// <summary>
        /// Resets the edit fields to blank defaults; with true it also disables
        /// dje_z7M2T3GZJ2XBN7XQ_ejd, which Save_Click also disables after saving, while false
        /// leaves its enabled state alone.
        /// </summary>
        private void ChangeMode(bool modeValue)
        {
            try
            {
                if (modeValue)
                {
                    dje_z7M2T3GZJ2XBN7XQ_ejd.Enabled = false;
                }

                // Dropping the working cluster makes a later SaveCluster return at once until
                // InitCluster_Click or btnClusterEdit_Click sets it again.
                dje_zYWYVMEAWF28B6CZ_ejd = null;
                dje_zMDM6MRZXHGWVPSZ_ejd.Text = string.Empty;
                dje_zQAN8Y3F74A3GHX2_ejd.Text = string.Empty;
                // Clears the gold highlight that Save_Click and SaveCluster put on an empty host
                // field.
                dje_zQAN8Y3F74A3GHX2_ejd.BackColor = SystemColors.Window;
                dje_z4A84R7VY2DCFJHQ_ejd.Value = 0;
                dje_zS9WJHJV6B8P86FQ_ejd.Checked = true;
                // The commands box dje_z9ZA5B6G2XC3BL4Z_ejd is not among the fields reset here, so
                // its text is kept.
                dje_z5VQSMRJ6CYWKQKE34YBXGQ6L5MUQ_ejd.Text = string.Empty;
                dje_zUJ9QJYSCV554WAQ_ejd.Text = string.Empty;
                dje_z8NLY5EHYHFFEKBAT7CC3X_ejd.SelectedIndex = 0;
                return;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Program, GlobalString.LogSource, GlobalString.SourceQualifier);
                return;
            }
        }

        /// <summary>
        /// Rejects an empty or whitespace-only host before saving by highlighting that field in
        /// gold and focusing it.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(dje_zQAN8Y3F74A3GHX2_ejd.Text.Trim()))
            {
                dje_zQAN8Y3F74A3GHX2_ejd.BackColor = Color.Gold;
                dje_zQAN8Y3F74A3GHX2_ejd.Focus();
                // This return comes before the try, so the finally below does not run and
                // dje_z7M2T3GZJ2XBN7XQ_ejd stays enabled, letting the user correct the host and
                // save again.
                return;
            }

            try
            {
                SaveCluster();
                return;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Program, GlobalString.LogSource, GlobalString.SourceQualifier);
                return;
            }
            finally
            {
                // Runs after every save attempt that passed validation, whether SaveCluster
                // stored, returned early or failed.
                dje_z7M2T3GZJ2XBN7XQ_ejd.Enabled = false;
            }
        }

        /// <summary>
        /// Writes the input fields into the working cluster and replaces any available cluster with
        /// the same ClusterKey by a clone of it.
        /// </summary>
        private void SaveCluster()
        {
            if (dje_zYWYVMEAWF28B6CZ_ejd == null)
            {
                return;
            }

            // Repeats the host check so a call that does not come through Save_Click still cannot
            // store an empty host; returning here skips the finally, so the working cluster is
            // kept.
            if (String.IsNullOrEmpty(dje_zQAN8Y3F74A3GHX2_ejd.Text.Trim()))
            {
                dje_zQAN8Y3F74A3GHX2_ejd.BackColor = Color.Gold;
                dje_zQAN8Y3F74A3GHX2_ejd.Focus();
                return;
            }

            try
            {
                LogWriter.Write("Saving: " + dje_zQAN8Y3F74A3GHX2_ejd.Text.Trim() + " Port: " + dje_z4A84R7VY2DCFJHQ_ejd.Value.ToString(),
                                LogWriter.Level.Verbose);

                dje_zYWYVMEAWF28B6CZ_ejd.ClusterName = dje_zMDM6MRZXHGWVPSZ_ejd.Text.Trim();
                dje_zYWYVMEAWF28B6CZ_ejd.HostAddress = dje_zQAN8Y3F74A3GHX2_ejd.Text.Trim();
                // The numeric input's decimal Value is cast to int for Port.
                dje_zYWYVMEAWF28B6CZ_ejd.Port = (int)dje_z4A84R7VY2DCFJHQ_ejd.Value;
                dje_zYWYVMEAWF28B6CZ_ejd.KeepAlive = dje_zS9WJHJV6B8P86FQ_ejd.Checked;
                // The commands box is split on Environment.NewLine, one command per line.
                dje_zYWYVMEAWF28B6CZ_ejd.Commands = FwStrings.StringToListOfString(dje_z9ZA5B6G2XC3BL4Z_ejd.Text, Environment.NewLine);
                // Every saved cluster is marked Active, which keeps it visible under the
                // LoadAvailableClusters filter.
                dje_zYWYVMEAWF28B6CZ_ejd.ClusterStatus = ClusterStatusEnum.Active;
                dje_zYWYVMEAWF28B6CZ_ejd.Callsign = dje_z5VQSMRJ6CYWKQKE34YBXGQ6L5MUQ_ejd.Text.Trim();
                dje_zYWYVMEAWF28B6CZ_ejd.Password = dje_zUJ9QJYSCV554WAQ_ejd.Text.Trim();
                dje_zYWYVMEAWF28B6CZ_ejd.Ssid = dje_z8NLY5EHYHFFEKBAT7CC3X_ejd.Text;

                // Walking backwards lets RemoveAt delete every entry with a matching key without
                // skipping the entry that moves into the removed slot.
                for (int index = ProgramStorage.AvailableClusters.Count - 1; index >= 0; index--)
                {
                    if (ProgramStorage.AvailableClusters[index].ClusterKey == dje_zYWYVMEAWF28B6CZ_ejd.ClusterKey)
                    {
                        ProgramStorage.AvailableClusters.RemoveAt(index);
                    } // if
                }

                // Adding a clone means the stored entry does not change when the working object is
                // edited or dropped later.
                ProgramStorage.AvailableClusters.Add((nordaBex.Configuration.SingleCluster)dje_zYWYVMEAWF28B6CZ_ejd.Clone());
                ChangeMode(true);
                return;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Program, GlobalString.LogSource, GlobalString.SourceQualifier);
                return;
            }
            finally
            {
                // In finally, the working cluster is cleared and the list reloaded even if copying
                // fields or updating storage threw, so the form never keeps editing an object that
                // may be half-written.
                dje_zYWYVMEAWF28B6CZ_ejd = null;

                LoadAvailableClusters();
            }

        }

        /// <summary>
        /// Abandons the current edit without saving and resets the fields.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            dje_zYWYVMEAWF28B6CZ_ejd = null;
            ChangeMode(true);
        }

        private void DefaultCommands_Click(object sender, EventArgs e)
        {
            try
            {
                // Default commands are filled in only while the commands box is enabled, so a
                // disabled box keeps its text.
                if (dje_z9ZA5B6G2XC3BL4Z_ejd.Enabled)
                {
                    dje_z9ZA5B6G2XC3BL4Z_ejd.Text =
                        FwStrings.ListToString(ClusterStorage.ClusterInstance.DefaultInitCommands, Environment.NewLine);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Program, GlobalString.LogSource, GlobalString.SourceQualifier);
            }
        }

        /// <summary>
        /// Starts a new cluster: creates an empty working SingleCluster, enables
        /// dje_z7M2T3GZJ2XBN7XQ_ejd and fills the fields with defaults, port 80 and the default
        /// init commands.
        /// </summary>
        private void InitCluster_Click(object sender, EventArgs e)
        {
            try
            {
                dje_zYWYVMEAWF28B6CZ_ejd = new SingleCluster();
                dje_z7M2T3GZJ2XBN7XQ_ejd.Enabled = true;
                dje_zMDM6MRZXHGWVPSZ_ejd.Text = string.Empty;
                dje_zQAN8Y3F74A3GHX2_ejd.Text = string.Empty;
                dje_z4A84R7VY2DCFJHQ_ejd.Value = 80;
                dje_zS9WJHJV6B8P86FQ_ejd.Checked = true;
                dje_z8NLY5EHYHFFEKBAT7CC3X_ejd.SelectedIndex = 0;
                dje_z5VQSMRJ6CYWKQKE34YBXGQ6L5MUQ_ejd.Text = string.Empty;
                dje_zUJ9QJYSCV554WAQ_ejd.Text = string.Empty;
                dje_z9ZA5B6G2XC3BL4Z_ejd.Text =
                    FwStrings.ListToString(ClusterStorage.ClusterInstance.DefaultInitCommands, Environment.NewLine);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Program, GlobalString.LogSource, GlobalString.SourceQualifier);
            }

        }


        /// <summary>
        /// Loads the selected available cluster into the fields for editing; with no usable
        /// selection it resets the form instead.
        /// </summary>
        private void btnClusterEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dje_z9L595KS65ZPTNZR359ASN54NXMAA_ejd.ListBox.SelectedItem != null &&
                    dje_z9L595KS65ZPTNZR359ASN54NXMAA_ejd.ListBox.SelectedItem.GetType() == typeof(SingleCluster))
                {
                    dje_z7M2T3GZJ2XBN7XQ_ejd.Enabled = true;
                    // Editing happens on a clone, so the stored entry changes only when
                    // SaveCluster replaces it.
                    dje_zYWYVMEAWF28B6CZ_ejd = (SingleCluster)((SingleCluster)dje_z9L595KS65ZPTNZR359ASN54NXMAA_ejd.ListBox.SelectedItem).Clone();
                    dje_zMDM6MRZXHGWVPSZ_ejd.Text = dje_zYWYVMEAWF28B6CZ_ejd.ClusterName;
                    dje_zQAN8Y3F74A3GHX2_ejd.Text = dje_zYWYVMEAWF28B6CZ_ejd.HostAddress;
                    dje_z4A84R7VY2DCFJHQ_ejd.Value = dje_zYWYVMEAWF28B6CZ_ejd.Port;
                    dje_zS9WJHJV6B8P86FQ_ejd.Checked = dje_zYWYVMEAWF28B6CZ_ejd.KeepAlive;
                    dje_z5VQSMRJ6CYWKQKE34YBXGQ6L5MUQ_ejd.Text = dje_zYWYVMEAWF28B6CZ_ejd.Callsign;
                    dje_zUJ9QJYSCV554WAQ_ejd.Text = dje_zYWYVMEAWF28B6CZ_ejd.Password;

                    try
                    {
                        // FindStringExact returns -1 when the stored Ssid is not in the list, for
                        // example an empty Ssid.
                        dje_z8NLY5EHYHFFEKBAT7CC3X_ejd.SelectedIndex = dje_z8NLY5EHYHFFEKBAT7CC3X_ejd.FindStringExact(dje_zYWYVMEAWF28B6CZ_ejd.Ssid);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex, LogWriter.LogTarget.Program, GlobalString.LogSource, GlobalString.SourceQualifier);
                        dje_z8NLY5EHYHFFEKBAT7CC3X_ejd.SelectedIndex = 0;
                    }
                    finally
                    {
                        // Any -1 left by the lookup, or by the catch path, falls back to the first
                        // entry so the combo box always has a selection.
                        if (dje_z8NLY5EHYHFFEKBAT7CC3X_ejd.SelectedIndex == -1)
                        {
                            dje_z8NLY5EHYHFFEKBAT7CC3X_ejd.SelectedIndex = 0;
                        }
                    }

                    // An empty command list leaves the commands box as it was, so text from an
                    // earlier edit or defaults stays visible.
                    if (dje_zYWYVMEAWF28B6CZ_ejd.Commands.Count > 0)
                    {
                        dje_z9ZA5B6G2XC3BL4Z_ejd.Text = FwStrings.ListToString(dje_zYWYVMEAWF28B6CZ_ejd.Commands, Environment.NewLine);
                    }
                }
                else
                {
                    ChangeMode(true);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Program, GlobalString.LogSource, GlobalString.SourceQualifier);
            }
        }

        /// <summary>
        /// Passes the selected running-configuration cluster to MakePrimary; the reload in finally
        /// shows the new order even when that call throws.
        /// </summary>
        private void MakePrimary_Click(object sender, EventArgs e)
        {
            try
            {
                if (dje_zPX2M52LDQ4D3CNVUQGF6KEKFNBAA_ejd.ListBox.SelectedItem != null &&
                    dje_zPX2M52LDQ4D3CNVUQGF6KEKFNBAA_ejd.ListBox.SelectedItem.GetType() == typeof(SingleCluster))
                {
                    ProgramStorage.RunningConfig.ClusterConfig.Clusters.MakePrimary(
                        (SingleCluster)dje_zPX2M52LDQ4D3CNVUQGF6KEKFNBAA_ejd.ListBox.SelectedItem);
                } // if 
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Program, GlobalString.LogSource, GlobalString.SourceQualifier);
            }
            finally
            {
                LoadPrimaryClusters();
            }
        }

        /// <summary>
        /// Removes the selected running-configuration cluster by its ClusterKey rather than by
        /// object, then reloads the list in finally.
        /// </summary>
        private void RemoveCluster_Click(object sender, EventArgs e)
        {
            try
            {
                if (dje_zPX2M52LDQ4D3CNVUQGF6KEKFNBAA_ejd.ListBox.SelectedItem != null &&
                    dje_zPX2M52LDQ4D3CNVUQGF6KEKFNBAA_ejd.ListBox.SelectedItem.GetType() == typeof(SingleCluster))
                {
                    LogWriter.Write("Removing: " + ((SingleCluster)dje_zPX2M52LDQ4D3CNVUQGF6KEKFNBAA_ejd.ListBox.SelectedItem).ClusterKey, LogWriter.Level.Verbose);
                    ProgramStorage.RunningConfig.ClusterConfig.Clusters.RemoveCluster(
                        ((SingleCluster)dje_zPX2M52LDQ4D3CNVUQGF6KEKFNBAA_ejd.ListBox.SelectedItem).ClusterKey);
                } // if 
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Program, GlobalString.LogSource, GlobalString.SourceQualifier);
            }
            finally
            {
                LoadPrimaryClusters();
            }
        }


        /// <summary>
        /// Deletes the selected cluster from the available pool, matching on ClusterKey.
        /// </summary>
        private void btnClusterDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dje_z9L595KS65ZPTNZR359ASN54NXMAA_ejd.ListBox.SelectedItem != null &&
                    dje_z9L595KS65ZPTNZR359ASN54NXMAA_ejd.ListBox.SelectedItem.GetType() == typeof(SingleCluster))
                {
                    string clusterKey = ((SingleCluster)dje_z9L595KS65ZPTNZR359ASN54NXMAA_ejd.ListBox.SelectedItem).ClusterKey;

                    foreach (SingleCluster cluster in ProgramStorage.AvailableClusters)
                    {
                        if (cluster.ClusterKey == clusterKey)
                        {
                            // The loop stops at the first match, so only one entry with that key
                            // is removed and the loop never continues over the collection it just
                            // changed; the finally still reloads the list.
                            ProgramStorage.AvailableClusters.Remove(cluster);
                            return;
                        }
                    }
                } // if 

                return;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Program, GlobalString.LogSource, GlobalString.SourceQualifier);
                return;
            }
            finally
            {
                LoadAvailableClusters();
            }
        }

        /// <summary>
        /// Sends the typed line to the cluster connection; blank or whitespace-only input is
        /// ignored.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(dje_zTWTBJ5BD_ejd.Text))
            {
                return;
            }

            try
            {
                // Without the checkbox ticked, the message goes to the primary cluster only.
                TargetClusterEnum destinationEnum = TargetClusterEnum.PrimaryClusterOnly;
                if (dje_z7NGNBZY45MPRPFUG6ZUJE_ejd.Checked)
                {
                    destinationEnum = TargetClusterEnum.AllClusters;
                }

                // Only the trimmed upper-case copy is compared with the exit commands, so for
                // example " bye" still matches Constants.ClusterBye if that constant is
                // upper-case.
                string messageToProcess = dje_zTWTBJ5BD_ejd.Text.Trim().ToUpper();
                if (messageToProcess == Constants.ClusterExit || messageToProcess == Constants.ClusterQuit ||
                    messageToProcess == Constants.ClusterClose || messageToProcess == Constants.ClusterBye)
                {
                    // An exit command ends the connection instead of being sent, and the input box
                    // keeps its text.
                    ClusterStorage.ClusterInstance.Disconnect();
                    return;
                }

                // The original text, untrimmed and in its own case, is sent; the box is cleared
                // only after SendMessage returns, so a failed send leaves the text for another
                // try.
                ClusterStorage.ClusterInstance.SendMessage(dje_zTWTBJ5BD_ejd.Text, destinationEnum, null);
                dje_zTWTBJ5BD_ejd.Text = string.Empty;
            }
            catch (Exception ex)
            {
                LogWriter.Write("SendMessage", ex, LogWriter.LogTarget.Program, GlobalString.LogSource, GlobalString.SourceQualifier);
            }
        }

        #endregion Private Functions
    }
}
