/*
 * Writes log rows to the form's log view from any thread, and runs the reload and confirm-import
 * actions. Both actions catch and log failures; the import also checks its inputs first and shows
 * a wait cursor.
 */
using NORDABEX.Controls;
using NORDABEX.BL;
using NORDABEX.BL.AWARDS;
using NORDABEX.BE;
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using NORDABEX.Framework;
using NORDABEX.Logger;





namespace NORDABEX.AW
{
		  public partial class FormConfirmationImport:NORDABEXFormBase
		  {
            public delegate void AddLogRowHandler(string row);
            /// <summary>
            /// Only the row text reaches the log view; sender and category are ignored. Off the UI
            /// thread, BeginInvoke queues the add without waiting for it.
            /// </summary>
            public void AddLogRow(object sender, string row, string category)
            {
                if (InvokeRequired)
                {
                    this.BeginInvoke(new EventHandler(delegate (object invokeSender, EventArgs e)
                    {
                        logView.AddRow(row);
                    }));
                }
                else
                {
                    logView.AddRow(row) ;
                }
            }

            async void ButtonReload_Click(object sender, EventArgs e)
            {
                // The handler is async void, so failures from ReloadAsync must be caught here or
                // they would escape to the UI thread.
                try
                {
                    await ReloadAsync(false, checkBoxDryRun.Checked);
                  
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex, LogWriter.LogTarget.Monitor, AppLang.L4O_NDK1H_en);
                }
            }
            async Task ConfirmImportAsync(bool overwrite, bool dryRun)
            {
                // The finally block restores the cursor, even after the early returns below.
                Cursor = Cursors.WaitCursor;
                try
                {
                    // An index of -1 means no import type is selected, so no import runs.
                    if (comboImportType.SelectedIndex == -1)
                    {
                        MessageBox.Show(AppLang.L4O_BQ6I2_en);
                        return;
                    }
                    if (fileSelector.Tag == null)
                    {
                        MessageBox.Show(AppLang.L4O_YAQ4E_en);
                        return;
                    }
                    // The log is cleared only after both checks pass.
                    logView.Clear();
                    await ImportAsync( overwrite, dryRun);
                   
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex, LogWriter.LogTarget.Monitor, AppLang.L4O_9QVNB_en);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }        
     
        }
}
