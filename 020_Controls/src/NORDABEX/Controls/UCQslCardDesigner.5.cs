/*
 * Manages the field list of a QSL card template in the designer. RefreshTree groups
 * template.Fields into category nodes, and selecting a tree node loads that field's values into
 * the settings panel. Edits in that panel or in the position spinners are then written back into
 * the selected field object. The add, remove and duplicate handlers change template.Fields,
 * rebuild the tree and mark the template dirty. The isLoading flag is shared state: methods that
 * set controls from code raise it so the change and select handlers they trigger return early.
 * Each event handler catches and logs exceptions instead of letting them reach the form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.BE.Labels;
using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.Controls
{
    public partial class UCQslCardDesigner : NORDABEXControlBase
    {
        /// <summary>
        /// Rebuilds the tree from scratch, with one parent node per category and the fields beneath
        /// it. Field nodes carry their QslCardField in Tag while category nodes carry null, which
        /// is how the select handler tells them apart.
        /// </summary>
        private void RefreshTree()
        {
            try
            {
                // Clearing and adding nodes raises AfterSelect; the flag keeps those events from
                // changing selectedField or the settings panel while the tree is rebuilt.
                isLoading = true;
                fieldsTreeView.Nodes.Clear();

                // Sorting by enum value, then by display name, happens before grouping. GroupBy
                // keeps first-appearance order, so category groups appear in the order of their
                // lowest field type, and fields inside a group keep this sort.
                var groups = template.Fields
                    .OrderBy(cardField => cardField.FieldType)
                    .ThenBy(cardField => NORDABEX.BE.Gadgets.QSLCardDasignListSerializer.GetDisplayName(cardField.FieldType)).GroupBy(cardField =>
                        GetFieldCategory(cardField.FieldType)
                );

                foreach (var group in groups)
                {
                    TreeNode groupNode = new TreeNode(group.Key);
                    groupNode.Tag = null;

                    foreach (QslCardField cardField in group)
                    {
                        TreeNode fieldNode = new TreeNode(GetNodeText(cardField));
                        fieldNode.Tag = cardField;
                        groupNode.Nodes.Add(fieldNode);
                    }

                    fieldsTreeView.Nodes.Add(groupNode);
                }

                // New nodes start collapsed, so everything is expanded to keep all fields visible
                // after each rebuild.
                fieldsTreeView.ExpandAll();
            }
            catch (Exception ex)
            {
                LogWriter.Write("RefreshTree failed", ex);
            }
            finally
            {
                // Reset in finally so that a failed rebuild does not leave later selection and
                // edit events ignored.
                isLoading = false;
            }
        }

        /// <summary>
        /// Builds the label shown for a field node. Dynamic text shows its own text cut to 20
        /// characters, so a 25-character text becomes its first 20 characters plus "..." after the
        /// "Dinamik: " prefix. Null or empty text shows the placeholder "Yazi" instead.
        /// </summary>
        private string GetNodeText(QslCardField field)
        {
            if (field.FieldType == Common.QslCardFieldType.DynamicText)
            {
                string text = string.IsNullOrEmpty(field.CustomText) ? "Yazi" : field.CustomText;
                if (text.Length > 20)
                {
                    text = text.Substring(0, 20) + "...";
                }
                return "Dinamik: " + text;
            }

            // Indexed types carry their QSO slot in the label, so a type X with QsoSlot 2 reads "X
            // (#2)" and fields of the same type in different slots can be told apart.
            if (IsIndexedFieldType(field.FieldType))
            {
                return field.FieldType.ToString() + " (#" + field.QsoSlot.ToString() + ")";
            }

            return field.FieldType.ToString();
        }

        /// <summary>
        /// Maps a field type to the category label used as its group node in the tree; any type not
        /// listed falls into "Diger".
        /// </summary>
        private string GetFieldCategory(Common.QslCardFieldType fieldType)
        {
            switch (fieldType)
            {
                case Common.QslCardFieldType.Callsign:
                case Common.QslCardFieldType.Band:
                case Common.QslCardFieldType.Mode:
                case Common.QslCardFieldType.RstSent:
                case Common.QslCardFieldType.RstReceived:
                    return "Baglanti";
                case Common.QslCardFieldType.Date:
                case Common.QslCardFieldType.UtcDate:
                case Common.QslCardFieldType.Time:
                case Common.QslCardFieldType.Frequency:
                case Common.QslCardFieldType.Power:
                case Common.QslCardFieldType.SubMode:
                case Common.QslCardFieldType.MyCallSign:
                case Common.QslCardFieldType.MyGridSquare:
                case Common.QslCardFieldType.MyLocation:
                case Common.QslCardFieldType.MyName:
                    return "Istasyon";
                case Common.QslCardFieldType.Name:
                case Common.QslCardFieldType.Qth:
                case Common.QslCardFieldType.Comment:
                case Common.QslCardFieldType.Country:
                case Common.QslCardFieldType.GridSquare:
                    return "Operator";
                case Common.QslCardFieldType.Rig:
                case Common.QslCardFieldType.Antenna:
                case Common.QslCardFieldType.Amplifier:
                    return "Ekipman";
                case Common.QslCardFieldType.DynamicText:
                    return "Yazi";
                default:
                    return "Diger";
            }
        }

        /// <summary>
        /// Runs on tree selection. A field node loads that field into the settings panel and
        /// enables it, while a category node or no node disables the panel; the preview is redrawn
        /// in both cases.
        /// </summary>
        private void treeFields_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selections raised while the tree is rebuilt or the panel is loaded are ignored.
            if (isLoading) { return; }

            try
            {
                QslCardField selectedField = e.Node?.Tag as QslCardField;
                if (selectedField != null)
                {
                    selectedField = selectedField;
                    LoadSettingsToPanel(selectedField);
                    SetSettingsPanelEnabled(true);
                    previewPanel.Invalidate();
                }
                else
                {
                    selectedField = null;
                    SetSettingsPanelEnabled(false);
                    previewPanel.Invalidate();
                }
            }
            catch (System.Exception ex)
            {
                LogWriter.Write("Ayar kimligi alinirken hata olustu", ex);
            }
        }

        /// <summary>
        /// Rewrites only the selected node's text rather than rebuilding the tree, so selection and
        /// expansion stay as they are. A category node or an empty selection is left unchanged.
        /// </summary>
        private void UpdateSelectedNodeLabel()
        {
            try
            {
                QslCardField currentNodeCardField = fieldsTreeView.SelectedNode?.Tag as QslCardField;
                if (currentNodeCardField != null)
                {
                    fieldsTreeView.SelectedNode.Text = GetNodeText(currentNodeCardField);
                }
            }
            catch (System.Exception ex)
            {
                LogWriter.Write("UpdateSelectedNodeLabel failed", ex);
            }
        }

        /// <summary>
        /// Creates a field of the type picked in the new-field combo, or Callsign when no enum
        /// value is picked. The field is placed at 5 mm by 5 mm with a 40 by 6 mm box.
        /// </summary>
        private void btnAddField_Click(object sender, System.EventArgs e)
        {
            try
            {
                var fieldType = Common.QslCardFieldType.Callsign;
                if (newFieldTypeComboBox.SelectedItem is Common.QslCardFieldType chosenType)
                {
                    fieldType = chosenType;
                }

                var newField = new QslCardField
                {
                    FieldType = fieldType,
                    XMm = 5,
                    YMm = 5,
                    WidthMm = 40,
                    HeightMm = 6
                };
                // Only UtcDate gets a format preset here; other types start with whatever
                // QslCardField holds by default.
                if (fieldType == Common.QslCardFieldType.UtcDate) { newField.DateFormat = "yyyyMMdd"; }
                template.Fields.Add(newField);

                // RefreshTree runs first so that the new field already has a node when SelectField
                // is called.
                RefreshTree();
                SelectField(newField);
                SetDirty(true);
            }
            catch (System.Exception ex)
            {
                LogWriter.Write("Yeni alan eklenirken hata olustu", ex);
            }
        }

        /// <summary>
        /// Does nothing without a selection. After removal the reference is cleared and the panel
        /// disabled, so later panel events, which check selectedField for null, cannot write into
        /// the removed field.
        /// </summary>
        private void btnRemoveField_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (selectedField == null) { return; }

                template.Fields.Remove(selectedField);
                selectedField = null;

                RefreshTree();
                SetSettingsPanelEnabled(false);
                previewPanel.Invalidate();
                SetDirty(true);
            }
            catch (System.Exception ex)
            {
                LogWriter.Write("Alan silinirken hata olustu", ex);
            }
        }

        /// <summary>
        /// Copies the selected field with a fresh FieldId so the two copies stay distinct. The copy
        /// is shifted 3 mm right and down, so a field at 5, 5 lands at 8, 8 and does not sit
        /// exactly on the original in the preview.
        /// </summary>
        private void btnDuplicateField_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (selectedField == null) { return; }

                var clone = (QslCardField)selectedField.Clone();
                clone.FieldId = Guid.NewGuid().ToString();
                clone.XMm += 3;
                clone.YMm += 3;
                template.Fields.Add(clone);

                RefreshTree();
                SelectField(clone);
                SetDirty(true);
            }
            catch (System.Exception ex)
            {
                LogWriter.Write("Alan kopyalanirken hata olustu", ex);
            }
        }

        /// <summary>
        /// Only toggles Enabled. Whether the text, format and slot editors are visible is decided
        /// by the field type in LoadSettingsToPanel and FieldSettings_Changed.
        /// </summary>
        private void SetSettingsPanelEnabled(bool enabled)
        {
            fieldTypeComboBox.Enabled = enabled;
            fontComboBox.Enabled = enabled;
            fontSizeNumericUpDown.Enabled = enabled;
            boldCheckBox.Enabled = enabled;
            italicCheckBox.Enabled = enabled;
            colorPanel.Enabled = enabled;
            alignmentComboBox.Enabled = enabled;
            xNumericUpDown.Enabled = enabled;
            yNumericUpDown.Enabled = enabled;
            widthNumericUpDown.Enabled = enabled;
            heightNumericUpDown.Enabled = enabled;
            textBox1.Enabled = enabled;
            textBox2.Enabled = enabled;
            textBox3.Enabled = enabled;
            textBox4.Enabled = enabled;
            numericUpDown1.Enabled = enabled;
        }

        /// <summary>
        /// Copies a field's values into the panel controls under isLoading, so the change events
        /// these assignments raise do not write back into the field. A null field leaves the panel
        /// as it is.
        /// </summary>
        private void LoadSettingsToPanel(QslCardField field)
        {
            if (field == null) { return; }

            try
            {
                isLoading = true;

                var fieldTypeIndex = fieldTypeComboBox.Items.IndexOf(field.FieldType);
                // An unknown value falls back to the first item, which raises no change because
                // isLoading is set, but it also leaves the field holding its own value until
                // the user edits it.
                fieldTypeComboBox.SelectedIndex = fieldTypeIndex >= 0 ? fieldTypeIndex : 0;

                // A font not in the list selects the first entry, and an empty list leaves the
                // selection untouched.
                var fontIndex = fontComboBox.Items.IndexOf(field.FontName);
                if (fontIndex >= 0)
                {
                    fontComboBox.SelectedIndex = fontIndex;
                }
                else if (fontComboBox.Items.Count > 0)
                {
                    fontComboBox.SelectedIndex = 0;
                }

                // NumericUpDown.Value throws when set outside Minimum..Maximum, so stored values
                // are clamped first. If the maximum were 72, a stored size of 200 would show as
                // 72, while the field keeps 200 until any panel edit writes the shown value back.
                fontSizeNumericUpDown.Value = Math.Max(fontSizeNumericUpDown.Minimum, Math.Min(fontSizeNumericUpDown.Maximum, field.FontSize));
                boldCheckBox.Checked = field.Bold;
                italicCheckBox.Checked = field.Italic;
                // An unparsable colour string makes FromHtml throw; the swatch then shows black,
                // and the field's own string is unchanged.
                try
                {
                    colorPanel.BackColor = ColorTranslator.FromHtml(field.ForeColor);
                }
                catch
                {
                    colorPanel.BackColor = Color.Black;
                }

                var alignmentIndex = alignmentComboBox.Items.IndexOf(field.Alignment);
                alignmentComboBox.SelectedIndex = alignmentIndex >= 0 ? alignmentIndex : 0;

                xNumericUpDown.Value = Clamp(field.XMm, xNumericUpDown.Minimum, xNumericUpDown.Maximum);
                yNumericUpDown.Value = Clamp(field.YMm, yNumericUpDown.Minimum, yNumericUpDown.Maximum);
                widthNumericUpDown.Value = Clamp(field.WidthMm, widthNumericUpDown.Minimum, widthNumericUpDown.Maximum);
                heightNumericUpDown.Value = Clamp(field.HeightMm, heightNumericUpDown.Minimum, heightNumericUpDown.Maximum);

                textBox1.Text = field.FieldLabel;
                textBox2.Text = field.CustomText;
                textBox3.Text = field.DateFormat;
                textBox4.Text = field.TimeFormat;

                // Only the editors that apply to the type are shown: custom text for DynamicText,
                // date format for Date and UtcDate, and time format for Time.
                textBox2.Visible = field.FieldType == Common.QslCardFieldType.DynamicText;
                textLabel2.Visible = field.FieldType == Common.QslCardFieldType.DynamicText;

                bool isDateField = field.FieldType == Common.QslCardFieldType.Date || field.FieldType == Common.QslCardFieldType.UtcDate;
                bool isTimeField = field.FieldType == Common.QslCardFieldType.Time;
                textBox3.Visible = isDateField;
                textLabel3.Visible = isDateField;
                textLabel3.Text = "Tarih Formatı:";
                textBox4.Visible = isTimeField;
                textLabel4.Visible = isTimeField;

                bool isMultiQso = IsIndexedFieldType(field.FieldType);
                numericUpDown1.Visible = isMultiQso;
                label5.Visible = isMultiQso;
                // The slot is loaded only for indexed types; otherwise the spinner is hidden and
                // keeps whatever value it last held.
                if (isMultiQso)
                {
                    numericUpDown1.Value = Math.Max(numericUpDown1.Minimum, Math.Min(numericUpDown1.Maximum, field.QsoSlot));
                }
            }
            catch (System.Exception ex)
            {
                LogWriter.Write("LoadSettingsToPanel failed", ex);
            }
            finally
            {
                isLoading = false;
            }
        }

        /// <summary>
        /// Writes every panel value back into the selected field, whichever control raised the
        /// event, so one handler serves all settings controls.
        /// </summary>
        private void FieldSettings_Changed(object sender, System.EventArgs e)
        {
            // Re-entrancy guard: the assignments below (for example setting textBox3.Text or
            // calling RefreshTree) raise change and select events again; with isLoading set,
            // those nested events return at once instead of writing half-loaded panel values back
            // into the field.
            if (isLoading || selectedField == null) { return; }

            try
            {
                isLoading = true;

                if (fieldTypeComboBox.SelectedItem is Common.QslCardFieldType selectedType)
                {
                    bool typeChanged = selectedField.FieldType != selectedType;
                    selectedField.FieldType = selectedType;

                    // Editor visibility is updated only when the type really changes; other edits
                    // leave the layout alone.
                    if (typeChanged)
                    {
                        textBox2.Visible = selectedType == Common.QslCardFieldType.DynamicText;
                        textLabel2.Visible = selectedType == Common.QslCardFieldType.DynamicText;
                        bool isDateField = selectedType == Common.QslCardFieldType.Date || selectedType == Common.QslCardFieldType.UtcDate;
                        textBox3.Visible = isDateField;
                        textLabel3.Visible = isDateField;
                        textLabel3.Text = "Tarih Formatı:";
                        textBox4.Visible = selectedType == Common.QslCardFieldType.Time;
                        textLabel4.Visible = selectedType == Common.QslCardFieldType.Time;
                        
                        // A blank date format is filled with a default for the new date type.
                        // Because this assignment comes before DateFormat is read below, the
                        // default is stored in the field as well. An existing format is kept, so
                        // switching from Date to UtcDate keeps "dd.MM.yyyy".
                        if (selectedType == Common.QslCardFieldType.UtcDate && string.IsNullOrWhiteSpace(textBox3.Text))
                        {
                            textBox3.Text = "yyyyMMdd";
                        }
                        else if (selectedType == Common.QslCardFieldType.Date && string.IsNullOrWhiteSpace(textBox3.Text))
                        {
                            textBox3.Text = "dd.MM.yyyy";
                        }

                        bool isMultiQso = IsIndexedFieldType(selectedType);
                        numericUpDown1.Visible = isMultiQso;
                        label5.Visible = isMultiQso;
                        
                        // RefreshTree rebuilds every node, so the tree selection is lost here,
                        // while selectedField stays the same object; the flag set above stops
                        // AfterSelect from clearing it. A type change can also move the field to
                        // another category group.
                        RefreshTree();
                        ApplyFieldTypeDefaults(selectedField);
                    }
                }

                if (fontComboBox.SelectedItem != null)
                {
                    selectedField.FontName = fontComboBox.SelectedItem.ToString();
                }
                // The decimal spinner value is cast to int, which drops any fraction, so 10.5
                // becomes 10.
                selectedField.FontSize = (int)fontSizeNumericUpDown.Value;
                selectedField.Bold = boldCheckBox.Checked;
                selectedField.Italic = italicCheckBox.Checked;

                if (alignmentComboBox.SelectedItem is Common.QslCardAlignment selectedAlignment)
                {
                    selectedField.Alignment = selectedAlignment;
                }

                selectedField.FieldLabel = textBox1.Text;
                selectedField.CustomText = textBox2.Text;
                selectedField.DateFormat = textBox3.Text;
                selectedField.TimeFormat = textBox4.Text;
                // QsoSlot is written only for indexed types, so the hidden spinner's leftover
                // value never lands in a non-indexed field.
                if (IsIndexedFieldType(selectedField.FieldType))
                {
                    selectedField.QsoSlot = (int)numericUpDown1.Value;
                }

                // The node label can depend on the custom text or slot just written, so the
                // selected node is relabelled without rebuilding the tree.
                UpdateSelectedNodeLabel();
                previewPanel.Invalidate();
                SetDirty(true);
            }
            catch (System.Exception ex)
            {
                LogWriter.Write("ApplySettingsFromPanel failed", ex);
            }
            finally
            {
                isLoading = false;
            }
        }

        /// <summary>
        /// Writes all four spinner values into the selected field and redraws the preview. The tree
        /// is not touched because node labels do not include position or size. Unlike
        /// FieldSettings_Changed, it does not raise isLoading, since it assigns no control values
        /// that would raise further events.
        /// </summary>
        private void Position_Changed(object sender, System.EventArgs e)
        {
            if (isLoading || selectedField == null) { return; }

            try
            {
                selectedField.XMm = xNumericUpDown.Value;
                selectedField.YMm = yNumericUpDown.Value;
                selectedField.WidthMm = widthNumericUpDown.Value;
                selectedField.HeightMm = heightNumericUpDown.Value;

                previewPanel.Invalidate();
                SetDirty(true);
            }
            catch (System.Exception ex)
            {
                LogWriter.Write("Position update failed", ex);
            }
        }
    }
}
