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
        private void RefreshTree()
        {
            try
            {
                // Clearing and adding nodes raises AfterSelect; the flag keeps those events from
                // changing _selectedField or the settings panel while the tree is rebuilt.
                _isUpdatingUi = true;
                treeFields.Nodes.Clear();

                // Fields are ordered by type, then by display name, before grouping, so groups
                // appear in the order their first type is met and fields within a group follow
                // enum order.
                var groups = _currentDesign.Fields
                    .OrderBy(cardField => cardField.FieldType)
                    .ThenBy(cardField => NORDABEX.BE.Gadgets.QSLCardDasignListSerializer.GetDisplayName(cardField.FieldType)).GroupBy(cardField =>
                        GetFieldCategory(cardField.FieldType)
                );

                foreach (var group in groups)
                {
                    TreeNode groupNode = new TreeNode(group.Key);
                    // Group nodes carry no field; a null Tag is how AfterSelect tells a category
                    // header from a field.
                    groupNode.Tag = null;

                    foreach (QslCardField cardField in group)
                    {
                        TreeNode fieldNode = new TreeNode(GetNodeText(cardField));
                        fieldNode.Tag = cardField;
                        groupNode.Nodes.Add(fieldNode);
                    }

                    treeFields.Nodes.Add(groupNode);
                }

                treeFields.ExpandAll();
            }
            catch (Exception ex)
            {
                LogWriter.Write("RefreshTree failed", ex);
            }
            finally
            {
                // Reset in finally so a failed rebuild does not leave the designer ignoring every
                // later event.
                _isUpdatingUi = false;
            }
        }

        private string GetNodeText(QslCardField field)
        {
            if (field.FieldType == Common.QslCardFieldType.DynamicText)
            {
                // An empty custom text shows a placeholder, and long text is cut to 20 characters
                // plus "...", so a 30-character text shows as its first 20 characters followed by
                // "...".
                string text = string.IsNullOrEmpty(field.CustomText) ? "Yazi" : field.CustomText;
                if (text.Length > 20)
                {
                    text = text.Substring(0, 20) + "...";
                }
                return "Dinamik: " + text;
            }

            if (IsMultiQsoField(field.FieldType))
            {
                // The slot number tells apart several fields of the same type bound to different
                // contacts, for example "Callsign (#2)".
                return field.FieldType.ToString() + " (#" + field.QsoSlot.ToString() + ")";
            }

            return field.FieldType.ToString();
        }

        /// <summary>
        /// Types not listed fall into the "Diger" group, so a new enum value still appears in the
        /// tree.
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

        private void treeFields_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Ignores selection changes raised while the tree or panel is being filled
            // programmatically.
            if (_isUpdatingUi) { return; }

            try
            {
                QslCardField selectedField = e.Node?.Tag as QslCardField;
                if (selectedField != null)
                {
                    _selectedField = selectedField;
                    LoadSettingsToPanel(selectedField);
                    SetSettingsPanelEnabled(true);
                    pnlPreview.Invalidate();
                }
                else
                {
                    // Selecting a category header clears the current field and disables the panel,
                    // so edits cannot reach the previous field.
                    _selectedField = null;
                    SetSettingsPanelEnabled(false);
                    pnlPreview.Invalidate();
                }
            }
            catch (System.Exception ex)
            {
                LogWriter.Write("Ayar kimligi alinirken hata olustu", ex);
            }
        }

        private void UpdateSelectedNodeLabel()
        {
            try
            {
                QslCardField currentNodeCardField = treeFields.SelectedNode?.Tag as QslCardField;
                if (currentNodeCardField != null)
                {
                    // Only the text is updated; the node keeps its place even if sorting would
                    // move it, until the next RefreshTree.
                    treeFields.SelectedNode.Text = GetNodeText(currentNodeCardField);
                }
            }
            catch (System.Exception ex)
            {
                LogWriter.Write("UpdateSelectedNodeLabel failed", ex);
            }
        }

        private void btnAddField_Click(object sender, System.EventArgs e)
        {
            try
            {
                var fieldType = Common.QslCardFieldType.Callsign;
                // If nothing is chosen in the type list, the new field falls back to Callsign.
                if (cmbNewFieldType.SelectedItem is Common.QslCardFieldType chosenType)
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
                // UtcDate gets a compact default format; other date types keep the field's own
                // default here.
                if (fieldType == Common.QslCardFieldType.UtcDate) { newField.DateFormat = "yyyyMMdd"; }
                _currentDesign.Fields.Add(newField);

                RefreshTree();
                // Selecting after RefreshTree is required because the rebuild drops the old nodes
                // and the selection.
                SelectField(newField);
                SetModified(true);
            }
            catch (System.Exception ex)
            {
                LogWriter.Write("Yeni alan eklenirken hata olustu", ex);
            }
        }

        private void btnRemoveField_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (_selectedField == null) { return; }

                // Removes by reference, so only this instance goes, even if a copy with equal
                // values exists.
                _currentDesign.Fields.Remove(_selectedField);
                _selectedField = null;

                RefreshTree();
                SetSettingsPanelEnabled(false);
                pnlPreview.Invalidate();
                SetModified(true);
            }
            catch (System.Exception ex)
            {
                LogWriter.Write("Alan silinirken hata olustu", ex);
            }
        }

        private void btnDuplicateField_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (_selectedField == null) { return; }

                var clone = (QslCardField)_selectedField.Clone();
                // The copy gets its own identifier so the two fields can be told apart; the 3 mm
                // offset keeps it from drawing exactly over the original, so a copy at 5,5 mm
                // lands at 8,8 mm.
                clone.FieldId = Guid.NewGuid().ToString();
                clone.XMm += 3;
                clone.YMm += 3;
                _currentDesign.Fields.Add(clone);

                RefreshTree();
                SelectField(clone);
                SetModified(true);
            }
            catch (System.Exception ex)
            {
                LogWriter.Write("Alan kopyalanirken hata olustu", ex);
            }
        }

        private void SetSettingsPanelEnabled(bool enabled)
        {
            cmbFieldType.Enabled = enabled;
            cmbFontName.Enabled = enabled;
            nudFontSize.Enabled = enabled;
            chkBold.Enabled = enabled;
            chkItalic.Enabled = enabled;
            btnForeColor.Enabled = enabled;
            cmbAlignment.Enabled = enabled;
            nudX.Enabled = enabled;
            nudY.Enabled = enabled;
            nudWidth.Enabled = enabled;
            nudHeight.Enabled = enabled;
            txtFieldLabel.Enabled = enabled;
            txtCustomText.Enabled = enabled;
            txtDateFormat.Enabled = enabled;
            txtTimeFormat.Enabled = enabled;
            nudQsoSlot.Enabled = enabled;
        }

        private void LoadSettingsToPanel(QslCardField field)
        {
            if (field == null) { return; }

            try
            {
                _isUpdatingUi = true;

                var fieldTypeIndex = cmbFieldType.Items.IndexOf(field.FieldType);
                // An unknown value falls back to the first item, which raises no change because
                // _isUpdatingUi is set, but it also leaves the field holding its own value until
                // the user edits it.
                cmbFieldType.SelectedIndex = fieldTypeIndex >= 0 ? fieldTypeIndex : 0;

                var fontIndex = cmbFontName.Items.IndexOf(field.FontName);
                if (fontIndex >= 0)
                {
                    cmbFontName.SelectedIndex = fontIndex;
                }
                else if (cmbFontName.Items.Count > 0)
                {
                    cmbFontName.SelectedIndex = 0;
                }

                // NumericUpDown throws when Value is outside Minimum..Maximum, so stored values
                // are clamped before they are shown.
                nudFontSize.Value = Math.Max(nudFontSize.Minimum, Math.Min(nudFontSize.Maximum, field.FontSize));
                chkBold.Checked = field.Bold;
                chkItalic.Checked = field.Italic;
                try
                {
                    // An unparsable colour string throws; the swatch then shows black, while the
                    // stored colour is left as it is.
                    btnForeColor.BackColor = ColorTranslator.FromHtml(field.ForeColor);
                }
                catch
                {
                    btnForeColor.BackColor = Color.Black;
                }

                var alignmentIndex = cmbAlignment.Items.IndexOf(field.Alignment);
                cmbAlignment.SelectedIndex = alignmentIndex >= 0 ? alignmentIndex : 0;

                nudX.Value = Clamp(field.XMm, nudX.Minimum, nudX.Maximum);
                nudY.Value = Clamp(field.YMm, nudY.Minimum, nudY.Maximum);
                nudWidth.Value = Clamp(field.WidthMm, nudWidth.Minimum, nudWidth.Maximum);
                nudHeight.Value = Clamp(field.HeightMm, nudHeight.Minimum, nudHeight.Maximum);

                txtFieldLabel.Text = field.FieldLabel;
                txtCustomText.Text = field.CustomText;
                txtDateFormat.Text = field.DateFormat;
                txtTimeFormat.Text = field.TimeFormat;

                txtCustomText.Visible = field.FieldType == Common.QslCardFieldType.DynamicText;
                lblCustomText.Visible = field.FieldType == Common.QslCardFieldType.DynamicText;

                bool isDateField = field.FieldType == Common.QslCardFieldType.Date || field.FieldType == Common.QslCardFieldType.UtcDate;
                bool isTimeField = field.FieldType == Common.QslCardFieldType.Time;
                txtDateFormat.Visible = isDateField;
                lblDateFormat.Visible = isDateField;
                lblDateFormat.Text = "Tarih Formatı:";
                txtTimeFormat.Visible = isTimeField;
                lblTimeFormat.Visible = isTimeField;

                bool isMultiQso = IsMultiQsoField(field.FieldType);
                nudQsoSlot.Visible = isMultiQso;
                lblQsoSlot.Visible = isMultiQso;
                if (isMultiQso)
                {
                    // Clamped like the other spinners so an out-of-range stored slot cannot throw
                    // while the panel loads.
                    nudQsoSlot.Value = Math.Max(nudQsoSlot.Minimum, Math.Min(nudQsoSlot.Maximum, field.QsoSlot));
                }
            }
            catch (System.Exception ex)
            {
                LogWriter.Write("LoadSettingsToPanel failed", ex);
            }
            finally
            {
                _isUpdatingUi = false;
            }
        }

        private void FieldSettings_Changed(object sender, System.EventArgs e)
        {
            // Re-entrancy guard: the assignments below (for example setting txtDateFormat.Text or
            // calling RefreshTree) raise change and select events again; with _isUpdatingUi set,
            // those nested events return at once instead of writing half-loaded panel values back
            // into the field.
            if (_isUpdatingUi || _selectedField == null) { return; }

            try
            {
                _isUpdatingUi = true;

                if (cmbFieldType.SelectedItem is Common.QslCardFieldType selectedType)
                {
                    bool typeChanged = _selectedField.FieldType != selectedType;
                    _selectedField.FieldType = selectedType;

                    if (typeChanged)
                    {
                        txtCustomText.Visible = selectedType == Common.QslCardFieldType.DynamicText;
                        lblCustomText.Visible = selectedType == Common.QslCardFieldType.DynamicText;
                        bool isDateField = selectedType == Common.QslCardFieldType.Date || selectedType == Common.QslCardFieldType.UtcDate;
                        txtDateFormat.Visible = isDateField;
                        lblDateFormat.Visible = isDateField;
                        lblDateFormat.Text = "Tarih Formatı:";
                        txtTimeFormat.Visible = selectedType == Common.QslCardFieldType.Time;
                        lblTimeFormat.Visible = selectedType == Common.QslCardFieldType.Time;
                        
                        // Only an empty format is replaced, so a format the user typed for one
                        // date type is kept when switching between Date and UtcDate.
                        if (selectedType == Common.QslCardFieldType.UtcDate && string.IsNullOrWhiteSpace(txtDateFormat.Text))
                        {
                            txtDateFormat.Text = "yyyyMMdd";
                        }
                        else if (selectedType == Common.QslCardFieldType.Date && string.IsNullOrWhiteSpace(txtDateFormat.Text))
                        {
                            txtDateFormat.Text = "dd.MM.yyyy";
                        }

                        bool isMultiQso = IsMultiQsoField(selectedType);
                        nudQsoSlot.Visible = isMultiQso;
                        lblQsoSlot.Visible = isMultiQso;
                        
                        // RefreshTree rebuilds every node, so the tree selection is lost here,
                        // while _selectedField stays the same object; the flag set above stops
                        // AfterSelect from clearing it. A type change can also move the field to
                        // another category group.
                        RefreshTree();
                        // Defaults are applied after the panel has already been read for
                        // visibility, so values set here are only seen on the panel once it is
                        // reloaded.
                        ApplyFieldTypeDefaults(_selectedField);
                    }
                }

                if (cmbFontName.SelectedItem != null)
                {
                    _selectedField.FontName = cmbFontName.SelectedItem.ToString();
                }
                _selectedField.FontSize = (int)nudFontSize.Value;
                _selectedField.Bold = chkBold.Checked;
                _selectedField.Italic = chkItalic.Checked;

                if (cmbAlignment.SelectedItem is Common.QslCardAlignment selectedAlignment)
                {
                    _selectedField.Alignment = selectedAlignment;
                }

                _selectedField.FieldLabel = txtFieldLabel.Text;
                _selectedField.CustomText = txtCustomText.Text;
                _selectedField.DateFormat = txtDateFormat.Text;
                _selectedField.TimeFormat = txtTimeFormat.Text;
                // The slot is written only for multi-QSO types; for other types the hidden spinner
                // may hold a stale value, and the stored slot keeps whatever it had.
                if (IsMultiQsoField(_selectedField.FieldType))
                {
                    _selectedField.QsoSlot = (int)nudQsoSlot.Value;
                }

                UpdateSelectedNodeLabel();
                pnlPreview.Invalidate();
                SetModified(true);
            }
            catch (System.Exception ex)
            {
                LogWriter.Write("ApplySettingsFromPanel failed", ex);
            }
            finally
            {
                _isUpdatingUi = false;
            }
        }

        private void Position_Changed(object sender, System.EventArgs e)
        {
            // Unlike FieldSettings_Changed, this handler does not set the flag, because writing
            // the model raises no control events.
            if (_isUpdatingUi || _selectedField == null) { return; }

            try
            {
                _selectedField.XMm = nudX.Value;
                _selectedField.YMm = nudY.Value;
                _selectedField.WidthMm = nudWidth.Value;
                _selectedField.HeightMm = nudHeight.Value;

                pnlPreview.Invalidate();
                SetModified(true);
            }
            catch (System.Exception ex)
            {
                LogWriter.Write("Position update failed", ex);
            }
        }
    }
}
