/*
 * Handles the report manager's list-box actions. Selecting a report loads a clone of it into the
 * editor. Uploading sends a report with the configured team credentials on a background task, then
 * shows the reply on the UI thread. Both handlers read the item through
 * ListBoxItemActionEventArgs.GetItem and stop when it is not a CustomReportDefinition.
 */
using System;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.BE.AW;
using Newtonsoft.Json;
using NORDABEX.BL.AW;
using NORDABEX.Storage;
using System.Threading.Tasks;
using NORDABEX.Logger;

namespace NORDABEX.AW
{
    public partial class FormCustomReportManager : NORDABEXFormBase
    {
        private void OnReportSelected(object? sender, ListBoxItemActionEventArgs e)
        {
            var report = e.GetItem<CustomReportDefinition>();
            if (report is null)
            {
                return;
            }

            // The current editor is unset before editingReport is replaced, and LoadReport then
            // works on the Clone result instead of the list's own item.
            this.UnSetReportEditor(false);
            this.editingReport = (CustomReportDefinition)report.Clone();
            this.LoadReport(this.editingReport);
        }

        private void OnUploadReport(object? sender, ListBoxItemActionEventArgs e)
        {
            var report = e.GetItem<CustomReportDefinition>();
            if (report is null)
            {
                return;
            }

            try
            {
                // Task.Run is not awaited, so the handler returns at once while the upload runs on
                // a thread-pool thread.
                Task.Run(async () =>
                {
                    var response = await new AwardOnlineUpdate().UploadReportAsync(report, ProgramStorage.ProgramConfig.TeamUser, ProgramStorage.ProgramConfig.TeamPassword);
                    // Invoke moves the message box back onto the UI thread, because the reply
                    // arrives on the pool thread.
                    this.Invoke(new EventHandler((s, args) =>
                    {
                        MessageBox.Show(response);
                    }));
                });
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.CoreLogFile, "ListBoxEditedColumn_ItemUploadReport", nameof(FormCustomReportManager), 185);
            }
        }

        // ===================== ListBox 事件 ARGS =====================
        public sealed class ListBoxItemActionEventArgs : EventArgs
        {
            private readonly ListBox listBox;
            private readonly int index;
            private readonly object? item;

            public ListBoxItemActionEventArgs(ListBox listBox, int index, object? item)
            {
                this.listBox = listBox;
                this.index = index;
                this.item = item;
            }

            public ListBox ListBox => this.listBox;
            public int Index => this.index;
            public object? Item => this.item;

            /// <summary>
            /// The as cast yields null both for a null item and for an item of another type.
            /// </summary>
            public T? GetItem<T>() where T : class
            {
                return this.Item as T;
            }
        }

        public override System.ComponentModel.ISite? Site { 
            get => base.Site;
            // The site is stored on the base first and only then passed to
            // DesignModeGuard.ThrowIfDesignMode.
            set {
                base.Site = value;
                DesignModeGuard.ThrowIfDesignMode(value);
            }
        }
    }
}
