/*
 * Helpers for the QSL card designer that edit and locate the selected field. The colour picker
 * writes the chosen colour both to a swatch panel and, as an HTML colour string, to the selected
 * field, then repaints the preview and marks the design as changed. A tree lookup selects a
 * field's node by its id. A small modal dialog collects one line of text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.BE.Labels;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;


namespace NORDABEX.Controls
{
    public partial class UCQslCardDesigner : NORDABEXControlBase
    {
        private void PickFieldForeColor(object sender, System.EventArgs e)
        {
            // With no field selected the dialog is never opened.
            if (selectedField == null)
            {
                return;
            }
            try
            {
                using (var dialog = new ColorDialog())
                {
                    // The swatch panel's background holds the current colour, so the dialog opens
                    // on it.
                    dialog.Color   = colorPanel.BackColor;
                    dialog.FullOpen = true;

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        colorPanel.BackColor = dialog.Color;
                        // ColorTranslator.ToHtml gives a colour name for known colours and
                        // "#RRGGBB" for others.
                        selectedField.ForeColor            = ColorTranslator.ToHtml(dialog.Color);
                        // The preview is repainted and the unsaved-changes flag raised only when
                        // the user confirms with OK.
                        previewPanel.Invalidate();
                        SetDirty(true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are written to the file log and not rethrown.
                LogWriter.Write("Error picking field color", ex, LogWriter.LogTarget.File, "PickFieldForeColor", "UCQslCardDesigner", 501);
            }
        }
        
        /// <summary>
        /// Bounds are checked in order, so Clamp(150, 0, 100) returns 100 and Clamp(-5, 0, 100)
        /// returns 0.
        /// </summary>
        private decimal Clamp(decimal value, decimal minimum, decimal maximum)
        {
            if (value < minimum)
                return minimum;

            if (value > maximum)
                return maximum;

            return value;
        }
        
        private void SelectFieldNode(QslCardField field)
        {
            try
            {
                // Only root nodes' direct children are searched. Fields are matched by FieldId,
                // not by reference.
                foreach (TreeNode rootNode in fieldsTreeView.Nodes)
                {
                    foreach (TreeNode childNode in rootNode.Nodes)
                    {
                        var nodeField = childNode.Tag as QslCardField;
                        if (nodeField != null &&
                            nodeField.FieldId == field.FieldId)
                        {
                            // isLoading stays true while SelectedNode changes, so code reading the
                            // flag during that change sees it raised.
                            isLoading = true;
                            fieldsTreeView.SelectedNode = childNode;
                            isLoading = false;
                            // The first match ends the search. With no match the selection is left
                            // as it was.
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("Error selecting field node", ex, LogWriter.LogTarget.File, "SelectFieldNode", "UCQslCardDesigner", 542);
            }
        }

        private string GetFieldDisplayName(QslCardField field)
        {
            // The name depends only on FieldType, so fields of the same type share it.
            var name = NORDABEX.BE.Gadgets.QSLCardDasignListSerializer.GetDisplayName(field.FieldType);
            return name;
        }
        
        /// <summary>
        /// Fixed-size modal dialog with a prompt, one text box and OK/Cancel buttons.
        /// </summary>
        private sealed class InputDialog : Form
        {
            private TextBox inputTextBox;
            private Button okButton;
            private Button cancelButton;

            public InputDialog(string title, string prompt)
            {
                Text = title;
                Size = new System.Drawing.Size(350, 150);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterParent;
                MaximizeBox = false;
                MinimizeBox = false;

                var promptLabel = new Label
                {
                    Text = prompt,
                    Location = new System.Drawing.Point(10, 15),
                    AutoSize = true
                };

                inputTextBox = new TextBox
                {
                    Location = new System.Drawing.Point(10, 40),
                    Width = 310
                };

                okButton = new Button
                {
                    Text = "OK",
                    DialogResult = DialogResult.OK,
                    Location = new System.Drawing.Point(160, 75),
                    Width = 75
                };

                cancelButton = new Button
                {
                    Text = "Annulla",
                    DialogResult = DialogResult.Cancel,
                    Location = new System.Drawing.Point(245, 75),
                    Width = 75
                };

                // Enter and Esc trigger OK and Cancel, whose DialogResult closes the modal form.
                AcceptButton = okButton;
                CancelButton = cancelButton;

                Controls.AddRange(new Control[] { promptLabel, inputTextBox, okButton, cancelButton });
            }

            /// <summary>
            /// Returns the text as typed, possibly empty, whichever button closed the dialog.
            /// </summary>
            public string GetValue()
            {
                return inputTextBox.Text;
            }
        }
    }
}
