/*
 * Handles the settings form's actions for schedules, colours and network connections.
 * SaveSelection acts on a Save, Update or Delete answer: it checks the schedule name and
 * executable path, then creates, edits or removes a ScheduleItem in
 * ProgramStorage.ProgramScheduler. The connection methods open InboundForm or InboundProxyForm, or
 * read the outbound fields, and put the result into a checked list box. An existing entry whose
 * ToString text matches is replaced, so at most one entry per text is added or replaced each time.
 * Each handler catches its own exceptions and sends them to LogWriter, so a failure is logged and
 * not thrown back to the UI.
 */
using NORDABEX;
using NORDABEX.BE.Configuration;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.ConnectionControl;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using static NORDABEX.Logger.LogWriter;

public sealed partial class SettingsForm : NORDABEXFormBase
{
   #region Private Methods

   /// <summary>
   /// Save and Delete close the form in their finally blocks, even when saving or removing fails.
   /// Update leaves the form open and refreshes the schedule list. A failed check returns before
   /// the inner try, so the form stays open with a gold warning in statusLabel.
   /// </summary>
   private void SaveSelection(AnswerEnum answer)
   {
      try
      {
         if (answer == AnswerEnum.Save)
         {
            if (string.IsNullOrWhiteSpace(this.scheduleNameBox.Text))
            {
               this.statusLabel.SetMessage(Resources.Controls.SubForms.ScheduleForm.NullOrEmptyScheduleNameError, Color.Gold, Color.Black);
               return;
            }
            // File.Exists returns false for empty or whitespace text, so this check also rejects a
            // blank path.
            if (!File.Exists(this.executePathBox.Text))
            {
               this.statusLabel.SetMessage(Resources.Controls.SubForms.ScheduleForm.NullOrEmptyApplicationPathError, Color.Gold, Color.Black);
               return;
            }

            // Enum.Parse throws if scheduleBox or a checked flag text is not an enum member name.
            // The catch logs it and the finally still closes the form, so no item is added in that
            // case.
            try
            {
               // schedule

               ScheduleItem predefinedsS = new
                  ScheduleItem
               {
                  ScheduleId = Guid.NewGuid(),
                  Active = this.activeCheckBox.Checked,
                  Activity = ScheduleActivityEnum.RunProgram,
                  AssignedSpanTime = 0,
                  ExecuteParameters = this.executeParametersBox.Text.Trim(),
                  ExecutePath = this.executePathBox.Text.Trim(),
                  WinProcessName = this.winProcessNameBox.Text,
                  MinimumSpanTime = 0,
                  ScheduleName = this.scheduleNameBox.Text.Trim(),
                  RunOnStart = false,
                  Schedule = (NORDABEX.Common.ScheduleEnum)System.Enum.Parse(typeof(NORDABEX.Common.ScheduleEnum), this.scheduleBox.Text)
               };
               predefinedsS.Schedule = NORDABEX.Common.ScheduleEnum.NoSchedule;
               predefinedsS.SystemProcess = false;

               // flags
               predefinedsS.Flags = new();
               // Each checked item's text must be a ScheduleFlagsEnum member name. The flag list
               // is rebuilt from scratch, so unchecked flags are dropped.
               foreach (string flag in this.dje_zYCNWL7TMPTMAS8Q_ejd.CheckedItems)
               {
                  predefinedsS.Flags.Add((ScheduleFlagsEnum)System.Enum.Parse(typeof(ScheduleFlagsEnum), flag));
               }

               // save schedule
               ProgramStorage.ProgramScheduler.AddItem(predefinedsS);

               // This message is set just before the finally block closes the form.
               this.statusLabel.SetMessage(Resources.Controls.SubForms.ScheduleForm.ScheduleAddedSuccessfully, Color.Green, Color.White);
            }
            catch (Exception ex)
            {
               LogWriter.Write(ex, LogTarget.All);
            }
            finally
            {
               this.CloseForm();
            }

         }
         else if (answer == AnswerEnum.Update)
         {
            if (string.IsNullOrWhiteSpace(this.scheduleNameBox.Text))
            {
               this.statusLabel.SetMessage(Resources.Controls.SubForms.ScheduleForm.NullOrEmptyScheduleNameError, Color.Gold, Color.Black);
               return;
            }
            if (!File.Exists(this.executePathBox.Text))
            {
               this.statusLabel.SetMessage(Resources.Controls.SubForms.ScheduleForm.NullOrEmptyApplicationPathError, Color.Gold, Color.Black);
               return;
            }

            try
            {
               // scheduleItem is the schedule currently being edited. If it is null, only a
               // warning is shown and nothing is stored.
               if (this.scheduleItem != null)
               {
                  // first we will update...
                  this.scheduleItem.Active = this.activeCheckBox.Checked;

                  // flags
                  this.scheduleItem.Flags = new();
                  foreach (string flag in this.dje_zYCNWL7TMPTMAS8Q_ejd.CheckedItems)
                  {
                     this.scheduleItem.Flags.Add((ScheduleFlagsEnum)System.Enum.Parse(typeof(ScheduleFlagsEnum), flag));
                  }

                  this.scheduleItem.Activity = ScheduleActivityEnum.RunProgram;
                  this.scheduleItem.ExecuteParameters = this.executeParametersBox.Text.Trim();
                  this.scheduleItem.ExecutePath = this.executePathBox.Text.Trim();
                  this.scheduleItem.WinProcessName = this.winProcessNameBox.Text;
                  this.scheduleItem.ScheduleName = this.scheduleNameBox.Text.Trim();
                  // The parse on the next line runs last, so the item ends up with the value
                  // chosen in scheduleBox.
                  this.scheduleItem.Schedule = NORDABEX.Common.ScheduleEnum.NoSchedule;
                  this.scheduleItem.Schedule = (NORDABEX.Common.ScheduleEnum)System.Enum.Parse(typeof(NORDABEX.Common.ScheduleEnum), this.scheduleBox.Text);

                  // save schedule
                  ProgramStorage.ProgramScheduler.AddItem(this.scheduleItem);
                  // Refreshes the list by ScheduleId, which this edit keeps the same.
                  this.RefreshScheduleList(this.scheduleItem.ScheduleId);
               }
               else
               {
                  this.statusLabel.SetMessage(Resources.Controls.SubForms.ScheduleForm.ScheduleNotFoundError, Color.Gold, Color.Black);
               }
            }
            catch (Exception ex)
            {
               LogWriter.Write(ex, LogTarget.All);
            }

         }
         else if (answer == AnswerEnum.Delete)
         {
            // This early return is outside the inner try, so the form stays open when nothing is
            // selected.
            if (this.scheduleItem == null)
            {
               this.statusLabel.SetMessage(Resources.Controls.SubForms.ScheduleForm.NoScheduleSelectedError, Color.Gold, Color.Black);
               return;
            }

            try
            {
               if (this.scheduleItem != null)
               {
                  // The loop runs from the end so that RemoveAt(i) leaves the indices still to be
                  // visited unchanged. It removes every entry with this ScheduleId, except entries
                  // marked SystemProcess.
                  for (int i = ProgramStorage.ProgramScheduler.ScheduleItems.Count - 1; i >= 0; i--)
                  {
                     if (ProgramStorage.ProgramScheduler.ScheduleItems[i].ScheduleId == this.scheduleItem.ScheduleId && !ProgramStorage.ProgramScheduler.ScheduleItems[i].SystemProcess)
                     {
                        ProgramStorage.ProgramScheduler.ScheduleItems.RemoveAt(i);
                     }
                  }
               }
            }
            catch (Exception ex)
            {
               LogWriter.Write(ex, LogTarget.All);
            }
            finally
            {
               this.CloseForm();
            }
         }
      }
      catch (Exception ex)
      {
         LogWriter.Write(ex, LogTarget.All);
      }
   }


   /// <summary>
   /// Lets the user choose an executable, and fills the schedule name from it when the name box is
   /// blank.
   /// </summary>
   private void OnToolStripButtonSearchForExecutableClick(object sender, EventArgs e)
   {
      try
      {
         OpenFileDialog fileDialog = new OpenFileDialog();
         fileDialog.Filter = ResourcesStrings.Commons.FileDialogExecutableFileFilter;

         if (fileDialog.ShowDialog() == DialogResult.OK)
         {
            this.executePathBox.Text = fileDialog.FileName;
         }

         if (string.IsNullOrWhiteSpace(this.scheduleNameBox.Text))
         {
            // GetFileNameWithoutExtension turns a path such as C:\Tools\backup.exe into backup.
            // Blank name boxes get that base name.
            this.scheduleNameBox.Text = Path.GetFileNameWithoutExtension(fileDialog.FileName);
         }

      }
      catch (Exception ex)
      {
         LogWriter.Write(ex, LogTarget.All);
      }

   }

   /// <summary>
   /// Shows the name of the pressed key, for example Enter or F5, in keyCodeLabel.
   /// </summary>
   private void OnTbWinProcessNameKeyDown(object sender, KeyEventArgs e)
   {
      try
      {
         this.keyCodeLabel.Text = e.KeyCode.ToString();
      }
      catch (Exception ex)
      {
         LogWriter.Write(ex, LogTarget.All);
      }
   }

   /// <summary>
   /// Keeps winProcessCheckBox in step with processNameBox: checked when it has text, unchecked and
   /// with keyCodeLabel cleared when it is empty.
   /// </summary>
   private void OnTbWinProcessNameTextChanged(object sender, EventArgs e)
   {
      try
      {
         if(string.IsNullOrEmpty(this.processNameBox.Text))
         {
            this.keyCodeLabel.Text = string.Empty;
            this.winProcessCheckBox.Checked = false;
         }
         else
         {
            this.winProcessCheckBox.Checked = true;
         }
      }
      catch (Exception ex)
      {
         LogWriter.Write(ex, LogTarget.All);
      }
   }

   /// <summary>
   /// Selects the whole text on focus so typing replaces the old value.
   /// </summary>
   private void OnTbWinProcessNameGotFocus(object sender, EventArgs e)
   {
      this.processNameBox.SelectAll();
   }

   /// <summary>
   /// The dialog opens on the current colour. On OK the preview label and segmentDisplay.ColorLight
   /// both take the new colour; on Cancel nothing changes.
   /// </summary>
   private void OnTbSevenSegmentColorClick(object sender, EventArgs e)
   {
      try
      {
         ColorDialog cdDimmedColor = new ColorDialog();
         cdDimmedColor.AllowFullOpen = true;
         cdDimmedColor.Color = this.colorLightLabel.ForeColor;
         if (cdDimmedColor.ShowDialog() == DialogResult.OK)
         {
            this.colorLightLabel.ForeColor = cdDimmedColor.Color;
            this.segmentDisplay.ColorLight = cdDimmedColor.Color;
         }
      }
      catch (Exception ex)
      {
         LogWriter.Write(ex, LogTarget.All);
      }

   }

   /// <summary>
   /// Same pattern as the light colour, but for colorLightDecimalLabel and
   /// segmentDisplay.ColorLightDecimal.
   /// </summary>
   private void OnTbSevenSegmentDecimalColorClick(object sender, EventArgs e)
   {
      try
      {
         ColorDialog cdDecimalColor = new ColorDialog();
         cdDecimalColor.AllowFullOpen = true;
         cdDecimalColor.Color = this.colorLightDecimalLabel.ForeColor;
         if (cdDecimalColor.ShowDialog() == DialogResult.OK)
         {
            this.colorLightDecimalLabel.ForeColor = cdDecimalColor.Color;
            this.segmentDisplay.ColorLightDecimal = cdDecimalColor.Color;
         }
      }
      catch (Exception ex)
      {
         LogWriter.Write(ex, LogTarget.All);
      }

   }

   /// <summary>
   /// Here the chosen colour is only stored on dje_z6QQGVDYJKHN5H2N54Y2DSM2HSCTA_ejd's ForeColor;
   /// segmentDisplay is not touched.
   /// </summary>
   private void OnTbSevenSegmentDisplayClick(object sender, EventArgs e)
   {
      try
      {
         ColorDialog cdSegmentDisplayColor = new ColorDialog();
         cdSegmentDisplayColor.AllowFullOpen = true;
         cdSegmentDisplayColor.Color = this.dje_z6QQGVDYJKHN5H2N54Y2DSM2HSCTA_ejd.ForeColor;
         if (cdSegmentDisplayColor.ShowDialog() == DialogResult.OK)
         {
            this.dje_z6QQGVDYJKHN5H2N54Y2DSM2HSCTA_ejd.ForeColor = cdSegmentDisplayColor.Color;
         }
      }
      catch (Exception ex)
      {
         LogWriter.Write(ex, LogTarget.All);
      }
   }

   // inbound connection
   private void SetInboundConnection(object itemSelected)
   {
      try
      {
         InboundForm frm;

         // GetType() must equal ProgramConnection exactly. Any other object, including a subclass,
         // opens an empty InboundForm as if creating a new connection.
         if (itemSelected != null && itemSelected.GetType() == typeof(ProgramConnection))
         {
            frm = new(itemSelected as ProgramConnection);
         }
         else
         {
            frm = new(null);
         }

         if (frm.ShowDialog() == DialogResult.OK)
         {
            // look for and delete any copy of the item and add it in.
            for (int i = this.inboundConnections.CheckedListBox.Items.Count - 1; i >= 0; i--)
            {
               if (this.inboundConnections.CheckedListBox.Items[i].ToString() == frm.Connection.ToString())
               {
                  this.inboundConnections.CheckedListBox.Items.RemoveAt(i);
                  break;
               }
            }

            // A clone is added, so the list entry does not share its instance with the dialog's
            // Connection.
            this.inboundConnections.CheckedListBox.Items.Add((ProgramConnection)frm.Connection.Clone(), true);

         }
      }
      catch (Exception ex)
      {
         LogWriter.Write(ex, LogTarget.All);
      }
   }

   private void AddInboundConnection()
   {
      try
      {
         InboundForm frm;

         frm = new InboundForm(null);

         if (frm.ShowDialog() == DialogResult.OK)
         {
            // look for and delete any copy of the item and add it in.
            bool FoundDuplicate = false;

            // copy to list to check for duplicates
            ProgramConnections connections = new ProgramConnections();

            foreach (var i in this.inboundConnections.CheckedListBox.Items)
            {
               if (i.GetType() == typeof(ProgramConnection))
               {
                  connections.Add((ProgramConnection)((ProgramConnection)i).Clone());
               }
            }

            FoundDuplicate = this.IsDuplicateConnection(connections, frm.Connection);

            // If an entry with the same ToString text exists, it is replaced and the warning is
            // cancelled. The warning therefore shows only when IsDuplicateConnection reports a
            // match but no entry has identical text. Either way the new connection is still added.
            for (int i = this.inboundConnections.CheckedListBox.Items.Count - 1; i >= 0; i--)
            {
               if (this.inboundConnections.CheckedListBox.Items[i].ToString() == frm.Connection.ToString())
               {
                  this.inboundConnections.CheckedListBox.Items.RemoveAt(i);
                  FoundDuplicate = false;
                  break;
               }
            }

            if (FoundDuplicate)
            {
               System.Windows.Forms.MessageBox.Show(ResourcesStrings.Commons.ConnectionExistsError, ResourcesStrings.Commons.Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            this.inboundConnections.CheckedListBox.Items.Add((ProgramConnection)frm.Connection.Clone(), true);
         }
      }
      catch (Exception ex)
      {
         LogWriter.Write(ex, LogTarget.All);
      }
   }


   /// <summary>
   /// Builds an outbound ProgramConnection from the form fields and adds it to outboundConnections.
   /// It returns quietly if the port is 0, the name is blank, no message type is chosen or the type
   /// is NoNetwork. An unparsable message type throws inside the condition and is logged.
   /// </summary>
   private void OnToolstripButtonSendRemoteCommandClick(object sender, EventArgs e)
   {
      try
      {
         if (this.portUpDown.Value == 0 || string.IsNullOrWhiteSpace(this.connectionNameBox.Text.Trim()) ||
             string.IsNullOrEmpty(this.messageTypeBox.Text) || (NetworkOutboundMessageTypeEnum)System.Enum.Parse(typeof(NetworkOutboundMessageTypeEnum), this.messageTypeBox.Text) == NORDABEX.Common.NetworkOutboundMessageTypeEnum.NoNetwork)
         {
            return;
         }

         ProgramConnection connection = new ProgramConnection();

         // Names are trimmed and upper-cased, for example " relay1 " becomes RELAY1, so the
         // ToString comparison below sees one spelling.
         connection.Name = this.connectionNameBox.Text.Trim().ToUpper();
         connection.SourcePort = (int)this.portUpDown.Value;

         connection.NetworkConnectionType = NetworkConnectionTypeEnum.Outbound;
         connection.NetworkOutboundMessageType = (NORDABEX.Common.NetworkOutboundMessageTypeEnum)System.Enum.Parse(typeof(NORDABEX.Common.NetworkOutboundMessageTypeEnum), this.messageTypeBox.Text);
         connection.Broadcast = this.broadcastCheckBox.Checked;

         // Broadcast connections get no address from the form. Otherwise a text that
         // IPAddress.TryParse rejects is replaced by the InvalidIpAddress resource string, so the
         // entry is still added.
         if (!connection.Broadcast)
         {
            System.Net.IPAddress remoteAddress;

            if (System.Net.IPAddress.TryParse(this.dje_z27845CDEB2WKWN32UU3X2_ejd.Text, out remoteAddress))
            {
               connection.SourceAddress = this.dje_z27845CDEB2WKWN32UU3X2_ejd.Text;
            }
            else
            {
               connection.SourceAddress = ResourcesStrings.Controls.SubForms.ScheduleForm.InvalidIpAddress;
            }
         }

         // now we check if we found an identical connection
         for (int i = this.outboundConnections.CheckedListBox.Items.Count - 1; i >= 0; i--)
         {
            // An entry with matching text is replaced by the new one, keeping one entry per text.
            // Unlike the inbound lists, the object itself is added without a clone.
            if (this.outboundConnections.CheckedListBox.Items[i].ToString() == connection.ToString())
            {
               this.outboundConnections.CheckedListBox.Items.RemoveAt(i);
               break;
            }
         }

         // add new connection
         this.outboundConnections.CheckedListBox.Items.Add(connection, true);
      }
      catch (Exception ex)
      {
         LogWriter.Write(ex, LogTarget.All);
      }
   }

   /// <summary>
   /// When broadcast is checked, dje_zMAD9CAECKARV4XXDNS5YS_ejd and dje_z27845CDEB2WKWN32UU3X2_ejd
   /// are hidden. When it is unchecked they are shown again.
   /// </summary>
   private void OnToolstripButtonRemoteCommandBroadcastCheckClick(object sender, EventArgs e)
   {
      try
      {
         this.dje_zMAD9CAECKARV4XXDNS5YS_ejd.Visible = !this.broadcastCheckBox.Checked;
         this.dje_z27845CDEB2WKWN32UU3X2_ejd.Visible = !this.broadcastCheckBox.Checked;
      }
      catch (Exception ex)
      {
         LogWriter.Write(ex, LogTarget.All);
      }
   }

   // inbound connection
   private void SetInboundProxyConnection(object itemSelected)
   {
      try
      {
         InboundProxyForm frm;

         // Same exact-type check as SetInboundConnection, but it opens InboundProxyForm and
         // updates inboundProxyConnections.
         if (itemSelected != null && itemSelected.GetType() == typeof(ProgramConnection))
         {
            frm = new(itemSelected as ProgramConnection);
         }
         else
         {
            frm = new(null);
         }

         if (frm.ShowDialog() == DialogResult.OK)
         {
            // look for and delete any copy of the item and add it in.
            for (int i = this.inboundProxyConnections.CheckedListBox.Items.Count - 1; i >= 0; i--)
            {
               if (this.inboundProxyConnections.CheckedListBox.Items[i].ToString() == frm.Connection.ToString())
               {
                  this.inboundProxyConnections.CheckedListBox.Items.RemoveAt(i);
                  break;
               }
            }

            this.inboundProxyConnections.CheckedListBox.Items.Add((ProgramConnection)frm.Connection.Clone(), true);

         }
      }
      catch (Exception ex)
      {
         LogWriter.Write(ex, LogTarget.All);
      }
   }

   /// <summary>
   /// Same duplicate rule as AddInboundConnection, applied to the proxy list. A warning shows only
   /// when IsDuplicateConnection finds a match and no entry has the same ToString text.
   /// </summary>
   private void AddInboundProxyConnection()
   {
      try
      {
         InboundProxyForm frm;

         frm = new InboundProxyForm(null);

         if (frm.ShowDialog() == DialogResult.OK)
         {
            // look for and delete any copy of the item and add it in.
            bool FoundDuplicate = false;

            // copy to list to check for duplicates
            ProgramConnections connections = new ProgramConnections();

            // Only entries whose type is exactly ProgramConnection are copied for the duplicate
            // check; other objects in the list are skipped.
            foreach (var i in this.inboundProxyConnections.CheckedListBox.Items)
            {
               if (i.GetType() == typeof(ProgramConnection))
               {
                  connections.Add((ProgramConnection)((ProgramConnection)i).Clone());
               }
            }

            FoundDuplicate = this.IsDuplicateConnection(connections, frm.Connection);

            for (int i = this.inboundProxyConnections.CheckedListBox.Items.Count - 1; i >= 0; i--)
            {
               if (this.inboundProxyConnections.CheckedListBox.Items[i].ToString() == frm.Connection.ToString())
               {
                  this.inboundProxyConnections.CheckedListBox.Items.RemoveAt(i);
                  FoundDuplicate = false;
                  break;
               }
            }

            if (FoundDuplicate)
            {
               System.Windows.Forms.MessageBox.Show(ResourcesStrings.Commons.ConnectionExistsError, ResourcesStrings.Commons.Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // The connection is added checked even when the warning was shown.
            this.inboundProxyConnections.CheckedListBox.Items.Add((ProgramConnection)frm.Connection.Clone(), true);
         }
      }
      catch (Exception ex)
      {
         LogWriter.Write(ex, LogTarget.All);
      }
   }

   #endregion Private Methods

}
