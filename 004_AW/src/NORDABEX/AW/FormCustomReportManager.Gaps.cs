using System;
using System.Windows.Forms;
using NORDABEX.BE.AW;
using NORDABEX.Framework;
using NORDABEX.Logger;

namespace NORDABEX.AW
{
    /// <summary>
    /// Members of the custom report manager that its pieces use and none declares.
    /// </summary>
    public partial class FormCustomReportManager
    {
        /// <summary>The report being edited: a clone of the selected one, or a new report.</summary>
        private CustomReportDefinition editingReport;

        /// <summary>Set while the edited report differs from the saved one.</summary>
        private bool dirty;

        private void SetDirty(bool value)
        {
            dirty = value;
        }

        /// <summary>Releases the report being edited, and with clearInputs empties the form too.</summary>
        private void UnSetReportEditor(bool clearInputs)
        {
            editingReport = null;
            SetDirty(false);
            if (clearInputs) ClearFormInputs();
        }

        /// <summary>Moves the selected metric one place down the list.</summary>
        private void OnMoveDownClicked(object sender, EventArgs e)
        {
            int index = metricList.SelectedIndex;
            if (index < 0 || index >= metricList.Items.Count - 1) return;
            object metric = metricList.Items[index];
            metricList.Items.RemoveAt(index);
            metricList.Items.Insert(index + 1, metric);
            metricList.SelectedIndex = index + 1;
            SetDirty(true);
        }

        /// <summary>Handlers shared by every manager window: the report list's export action and the id check.</summary>
        private sealed class DefaultHandlers
        {
            public static readonly DefaultHandlers Instance = new DefaultHandlers();

            public static EventHandler<ListBoxItemActionEventArgs> ReportItemActionHandler;

            /// <summary>A report id holds digits, English letters and the hyphen only.</summary>
            internal bool IsIdCharacter(char c)
            {
                return (c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '-';
            }

            /// <summary>Saves the clicked report as an XML template, as the export button does for the selected one.</summary>
            internal void SaveReportToFile(object sender, ListBoxItemActionEventArgs e)
            {
                try
                {
                    var report = e.GetItem<CustomReportDefinition>();
                    if (report == null) return;
                    using (var dialog = new SaveFileDialog { Filter = "XML files (*.xml)|*.xml", FileName = "Template_" + report.Id + ".xml" })
                    {
                        if (dialog.ShowDialog() == DialogResult.OK)
                            FwFile.SerializeObject((CustomReportDefinition)report.Clone(), dialog.FileName);
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
            }
        }
    }
}
