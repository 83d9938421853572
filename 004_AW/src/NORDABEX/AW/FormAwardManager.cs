/*
 * Moves award settings between an Award object and this form's editor controls, and prepares the
 * reference-editing controls from the award's current choices. ShowAward fills the controls from
 * the award it is given, then runs the award-type and valid-from handlers so the dependent
 * controls match. SaveAward copies the controls back into the shared _Item field and rebuilds its
 * list settings from the current checks and selections. ClearForm seeds the reference band, mode
 * and emission lists from what the award editor currently has checked or selected, so it relies on
 * ShowAward or user edits having run first. Every method here catches any exception and writes it
 * to the log instead of passing it on, so a failure can leave the form or _Item partly updated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using NORDABEX.Common;
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BL;
using NORDABEX.BL.AWARDS;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Framework;
using NORDABEX.Storage;
using NORDABEX.Controls;

using Log = NORDABEX.Logger.LogWriter;
using NORDABEX.DAL;

namespace NORDABEX.AW
{
    public partial class FormAwardManager : NORDABEXFormBase
    {
        /// <summary>
        /// Fills the award-editor controls from pItem; a failure part way is logged and the
        /// remaining controls keep their earlier contents.
        /// </summary>
        private void ShowAward(Award pItem)
        {
            try
            {
                // Layout is suspended on the list editors while items are checked, and the finally
                // block resumes the same editors even when loading fails part way.
                editAwardAllowedBands.SuspendLayout();
                editAwardAllowedModes.SuspendLayout();
                editAwardAllowedDXCC.SuspendLayout();
                editAwardAllowedEmissionTypes.SuspendLayout();
                editAwardAllowedConfirmationMethod.SuspendLayout();


                editAwardCode.Text = pItem.AwardCode;
                editAwardName.Text = pItem.AwardName;
                editAwardDescription.Text = pItem.Description;
                editAwardURL.Text = pItem.AwardURL;
                editAwardDownloadURL.Text = pItem.DownloadURL;
                editAwardReferenceURL.Text = pItem.ReferenceURL;

                editReferencePrefixes.Value = _Item.ReferencePrefixes;

                // Setting a DateTimePicker Value outside its MinDate and MaxDate throws, so an
                // out-of-range ValidFrom falls back to MinDate; for example an unset
                // DateTime.MinValue is below MinDate and is shown as MinDate.
                if (pItem.ValidFrom < dtpAwardValidFrom.MinDate || pItem.ValidFrom > dtpAwardValidFrom.MaxDate)
                {
                    dtpAwardValidFrom.Value = dtpAwardValidFrom.MinDate;
                }
                else
                {
                    dtpAwardValidFrom.Value = pItem.ValidFrom;
                }

                // An out-of-range ValidTo falls back to MaxDate instead, so the shown range stays
                // as wide as the picker allows.
                if (pItem.ValidTo < dtpAwardValidTo.MinDate || pItem.ValidTo > dtpAwardValidTo.MaxDate)
                {
                    dtpAwardValidTo.Value = dtpAwardValidTo.MaxDate;
                }
                else
                {
                    dtpAwardValidTo.Value = pItem.ValidTo;
                }

                editAwardNote.Text = pItem.Note;

                // Any value other than the three listed, such as an unset one, is shown as
                // callsign matching.
                switch (pItem.MatchField)
                {
                    case AwardReferenceMatchEnum.Callsign:
                        editMatchCallsign.Checked = true;
                        break;
                    case AwardReferenceMatchEnum.Reference:
                        editMatchReference.Checked = true;
                        break;
                    case AwardReferenceMatchEnum.CallsignAndReference:
                        editMatchCallsignAndReference.Checked = true;
                        break;
                    default:
                        editMatchCallsign.Checked = true;
                        break;
                }

                dtpLastModified.Value = pItem.LastUpdated;
                editAwardValid.Checked = pItem.Valid;
                editProtected.Checked = pItem.Protected;
                editProtected.Enabled = true;

                // Aliases are joined into one line of text with the shared separator, and
                // SaveAward splits the text back with the same separator.
                editAwardAlias.Text = pItem.AwardAlias.ListToString(Globals.STR_FM_AWARDALIAS_SEPARATOR);
                editGrantCode.Value = pItem.GrantCode;
                cbGenerateAdif.Checked = pItem.AdifGrantedOutput;

                // FindStringExact returns -1 when the type name is not in the list, and an index
                // of -1 leaves no type selected.
                cbAwardType.SelectedIndex = cbAwardType.FindStringExact(pItem.AwardType.ToString());

                // QSO settings are loaded only for QSO awards; for other types the QSO controls
                // keep whatever they held before.
                if (pItem.AwardType == AwardTypeEnum.QSO)
                {
                    //QSO related
                    try
                    {
                        // If setting any of these indexes throws, all three QSO combos are reset
                        // to no selection together.
                        cbQsoField.SelectedIndex = cbQsoField.FindStringExact(pItem.QsoField);
                        cbQsoLeadingField.SelectedIndex = cbQsoLeadingField.FindStringExact(pItem.QsoLeadingField);
                        cbQsoFieldSeparator.SelectedIndex = cbQsoFieldSeparator.FindStringExact(pItem.QsoFieldSeparator);
                    }
                    catch
                    {
                        cbQsoField.SelectedIndex = -1;
                        cbQsoLeadingField.SelectedIndex = -1;
                        cbQsoFieldSeparator.SelectedIndex = -1;
                    }
                    cbQsoFieldExact.Checked = pItem.QsoFieldExact;
                    editqsoQuery.Text = pItem.QsoQuery;
                }

                editLeading.Text = _Item.LeadingString;
                editTrailing.Text = _Item.TrailingString;

                editAwardAllowedBands.SetChecked(pItem.AllowedBands.ToList<object>());
                editAwardAllowedModes.SetChecked(pItem.AllowedModes.ToList().ToList<object>());

                // Checks every DXCC entry whose Dxcc code is in the award's list; items must be
                // Country objects for the cast to work, and entries already checked stay checked
                // because nothing here unchecks them.
                for (int loop = editAwardAllowedDXCC.CheckedListBox.Items.Count - 1; loop >= 0; loop--)
                {
                    if (pItem.AllowedDxcc.Contains(((Country)editAwardAllowedDXCC.CheckedListBox.Items[loop]).Dxcc))
                        editAwardAllowedDXCC.CheckedListBox.SetItemChecked(loop, true);
                }

                // Each emission type is located by its enum name; a name missing from the list
                // gives index -1, SetSelected then throws, and the catch below logs it, skipping
                // every later step.
                foreach (EmissionTypeEnum _et in pItem.AllowedEmissionType)
                {
                    editAwardAllowedEmissionTypes.ListBox.SetSelected(editAwardAllowedEmissionTypes.ListBox.FindStringExact(_et.ToString()), true);
                }

                foreach (ConfirmationTypeEnum _ct in pItem.ConfirmationMethod)
                {
                    editAwardAllowedConfirmationMethod.ListBox.SetSelected(editAwardAllowedConfirmationMethod.ListBox.FindStringExact(_ct.ToString()), true);
                }

                foreach (ConfirmationTypeEnum _ct in pItem.ValidationMethod)
                {
                    editAwardAllowedValidationMethod.ListBox.SetSelected(editAwardAllowedValidationMethod.ListBox.FindStringExact(_ct.ToString()), true);
                }

                editAllowMultipleRefs.Checked = _Item.AllowMultipleRefs;
                editReferenceLess.Checked = _Item.ReferenceLess;

                // The handlers run last so they see the award type and start date already loaded
                // and can adjust the dependent controls.
                onAwardTypeChange(pItem);
                onAwardValidFromChange(pItem);


            }
            catch (Exception exc)
            {
                Log.Write(exc, Log.STR_LOGTARGET_FILE, MethodInfo.GetCurrentMethod().Name, Globals.STR_LOG_FILENAME);
            }
            finally
            {
                editAwardAllowedBands.ResumeLayout();
                editAwardAllowedModes.ResumeLayout();
                editAwardAllowedDXCC.ResumeLayout();
                editAwardAllowedEmissionTypes.ResumeLayout();
                editAwardAllowedConfirmationMethod.ResumeLayout();

            }
        }

        /// <summary>
        /// Copies the editor controls into _Item in place; fields written before a failing step
        /// keep their new values.
        /// </summary>
        private void SaveAward()
        {
            try
            {
                // Award codes are stored trimmed and upper-cased, so " waz " becomes "WAZ".
                _Item.AwardCode = editAwardCode.Text.Trim().ToUpper();
                _Item.AwardName = editAwardName.Text.Trim();
                _Item.Description = editAwardDescription.Text.Trim();
                _Item.AwardURL = editAwardURL.Text.Trim();
                _Item.DownloadURL = editAwardDownloadURL.Text.Trim();
                _Item.ReferenceURL = editAwardReferenceURL.Text.Trim();
                _Item.ValidFrom = dtpAwardValidFrom.Value;
                _Item.ValidTo = dtpAwardValidTo.Value;
                _Item.Note = editAwardNote.Text.Trim();
                _Item.LastUpdated = dtpLastModified.Value;

                // The editing station's callsign is recorded only once a user configuration
                // exists; otherwise a fixed placeholder constant is stored.
                if (ProgramStorage.UserInitialized)
                {
                    _Item.LastUpdatedUser = ProgramStorage.RunningConfig.StationCallsign;
                }
                else
                {
                    _Item.LastUpdatedUser = Globals.STR_LOCALCALLSIGNEMPTY;
                }

                _Item.Valid = editAwardValid.Checked;
                _Item.Protected = editProtected.Checked;
                _Item.AwardAlias = editAwardAlias.Text.StringToListOfString(Globals.STR_FM_AWARDALIAS_SEPARATOR);
                _Item.AdifGrantedOutput = cbGenerateAdif.Checked;

                // When the grant-code editor is empty, the award code becomes the only grant code,
                // so code "WAZ" gives the list ["WAZ"]; otherwise the editor's list replaces the
                // cleared one as a whole.
                _Item.GrantCode.Clear();
                if (editGrantCode.Value.Count == 0)
                {
                    _Item.GrantCode.Add(editAwardCode.Text.Trim().ToUpper());
                }
                else
                {
                    _Item.GrantCode = editGrantCode.Value;
                }

                _Item.ReferencePrefixes = editReferencePrefixes.Value;

                // If no option is checked, MatchField keeps its previous value; if more than one
                // were checked, the last test wins.
                if (editMatchCallsign.Checked) _Item.MatchField = AwardReferenceMatchEnum.Callsign;
                if (editMatchReference.Checked) _Item.MatchField = AwardReferenceMatchEnum.Reference;
                if (editMatchCallsignAndReference.Checked) _Item.MatchField = AwardReferenceMatchEnum.CallsignAndReference;

                if (!string.IsNullOrEmpty(cbAwardType.Text))
                {
                    // Enum.Parse throws when the text is not an AwardTypeEnum name, which ends the
                    // save at this point through the catch.
                    _Item.AwardType = (AwardTypeEnum)Enum.Parse(typeof(AwardTypeEnum), cbAwardType.Text);

                    if (_Item.AwardType == AwardTypeEnum.QSO)
                    {
                        _Item.QsoField = cbQsoField.SelectedItem.ToString();

                        // The separator is read only when a leading field is chosen; with no
                        // leading field, both settings keep the values they had before.
                        if (cbQsoLeadingField.SelectedItem != null)
                        {
                            _Item.QsoLeadingField = cbQsoLeadingField.SelectedItem.ToString();

                            if (cbQsoFieldSeparator.SelectedItem != null)
                            {
                                _Item.QsoFieldSeparator = cbQsoFieldSeparator.SelectedItem.ToString();
                            }
                        }
                    }
                    else
                    {
                        _Item.QsoField = string.Empty;
                        _Item.QsoLeadingField = string.Empty;
                        _Item.QsoFieldSeparator = string.Empty;
                    }
                    // The exact-match flag and the query are saved for every non-empty award type,
                    // not only for QSO.
                    _Item.QsoFieldExact = cbQsoFieldExact.Checked;
                    _Item.QsoQuery = editqsoQuery.Text.Trim();
                }
                else
                {
                    // With no type chosen, only the type and the QSO field are reset; the other
                    // QSO settings stay as they were.
                    _Item.AwardType = AwardTypeEnum.UNDEFINED;
                    _Item.QsoField = string.Empty;
                }

                _Item.LeadingString = editLeading.Text.Trim();
                _Item.TrailingString = editTrailing.Text.Trim();

                // Each list below is cleared and then rebuilt from the current selection, so it
                // ends up holding exactly what is selected or checked; item texts must be enum
                // names for Enum.Parse to succeed.
                _Item.ConfirmationMethod.Clear();
                foreach (object _item in editAwardAllowedConfirmationMethod.ListBox.SelectedItems)
                {
                    _Item.ConfirmationMethod.Add((ConfirmationTypeEnum)Enum.Parse(typeof(ConfirmationTypeEnum), _item.ToString()));
                }
                
                _Item.ValidationMethod.Clear();
                foreach (object _item in editAwardAllowedValidationMethod.ListBox.SelectedItems)
                {
                    _Item.ValidationMethod.Add((ConfirmationTypeEnum)Enum.Parse(typeof(ConfirmationTypeEnum), _item.ToString()));
                }

                _Item.AllowedEmissionType.Clear();
                foreach (object _et in editAwardAllowedEmissionTypes.ListBox.SelectedItems)
                {
                    _Item.AllowedEmissionType.Add((EmissionTypeEnum)Enum.Parse(typeof(EmissionTypeEnum), _et.ToString()));
                }

                // Checked DXCC items must be Country objects, and only their Dxcc codes are kept.
                _Item.AllowedDxcc.Clear();
                foreach (Country _country in editAwardAllowedDXCC.CheckedListBox.CheckedItems)
                {
                    _Item.AllowedDxcc.Add(_country.Dxcc);
                }

                ((List<string>)_Item.AllowedBands).Clear();
                // AllowedBands is cast to List<string> for clearing and adding, so the collection
                // behind the property must be of that type.
                foreach (object _item in editAwardAllowedBands.CheckedListBox.CheckedItems)
                {
                    ((List<string>)_Item.AllowedBands).Add(_item.ToString());
                }

                _Item.AllowedModes.Clear();
                foreach (object _item in editAwardAllowedModes.CheckedListBox.CheckedItems)
                {
                    _Item.AllowedModes.Add(_item.ToString());
                }

                _Item.AllowMultipleRefs = editAllowMultipleRefs.Checked;
                _Item.ReferenceLess = editReferenceLess.Checked;
            }
            catch (Exception exc)
            {
                Log.Write(exc, Log.STR_LOGTARGET_FILE, MethodInfo.GetCurrentMethod().Name, Globals.STR_LOG_FILENAME);
            }
        }

        /// <summary>
        /// Returns the public properties of pType minus those whose visibility attribute marks them
        /// hidden.
        /// </summary>
        private List<PropertyInfo> GetVisibleProperties(Type pType)
        {
            List<PropertyInfo> _list = pType.GetProperties()
                        .ToList<PropertyInfo>();
            try
            {
                // The walk runs from the end so that RemoveAt does not shift the indexes still to
                // be visited.
                for (int index = _list.Count - 1; index >= 0; index--)
                {
                    // Properties of type DataGridCellColors are kept without their attribute being
                    // read.
                    if (_list[index].PropertyType != typeof(DataGridCellColors))
                    {
                        Log4OMVisibleField _fieldInfo = (Log4OMVisibleField)_list[index].GetCustomAttributes(typeof(Log4OMVisibleField), false).FirstOrDefaultInstance();

                        // A property is removed only when it has the attribute, is not a unique
                        // key and has Visible set to false; properties without the attribute stay
                        // in the list.
                        if (_fieldInfo == null || !_fieldInfo.UniqueKey) //we're going to always add the UK, regardless of the Visibility
                        {
                            if (_fieldInfo != null && _fieldInfo.Visible == false)
                                _list.RemoveAt(index);
                        }
                    }
                }

                return _list;
            }
            catch (Exception exc)
            {
                // On failure, the list is returned as far as it was filtered.
                Log.Write(exc, Log.STR_LOGTARGET_FILE, MethodInfo.GetCurrentMethod().Name, Globals.STR_LOG_FILENAME);
                return _list;
            }
        }

        /// <summary>
        /// Enables or disables the QSO group and the multiple-references option to match the award
        /// type chosen in the combo.
        /// </summary>
        private void AwardTypeChanged(object sender, EventArgs e)
        {
            try
            {
                // With no selection there is no type to parse, so nothing changes.
                if (cbAwardType.SelectedIndex == -1) return;

                switch ((AwardTypeEnum)Enum.Parse(typeof(AwardTypeEnum), cbAwardType.Text))
                {
                    // For NONE the QSO group is left untouched and keeps its current enabled
                    // state.
                    case AwardTypeEnum.NONE:
                        editAllowMultipleRefs.Enabled = true; //When NONE is selected, this is the only option enabled
                        break;
                    // QSO and every other type disable and uncheck the multiple-references option,
                    // so SaveAward then stores AllowMultipleRefs as false.
                    case AwardTypeEnum.QSO:
                        gbQso.Enabled = true;
                        editAllowMultipleRefs.Enabled = false;
                        editAllowMultipleRefs.Checked = false;
                        break;
                    default:
                        gbQso.Enabled = false;
                        editAllowMultipleRefs.Enabled = false;
                        editAllowMultipleRefs.Checked = false;
                        break;
                }
            }
            catch (Exception exc)
            {
                Log.Write(exc, Log.STR_LOGTARGET_FILE, MethodInfo.GetCurrentMethod().Name, Globals.STR_LOG_FILENAME);
            }
        }

        /// <summary>
        /// Resets the reference filter and editing controls, then refills the reference band, mode
        /// and emission choices from the award editor's current selections.
        /// </summary>
        private void ClearForm(bool pCleanDXCC)
        {
            try
            {
                editValidFrom.SelectedIndex = 0;
                // The DXCC list is emptied only when pCleanDXCC is true, so a caller can keep its
                // entries.
                if (pCleanDXCC)
                {
                    editAwardAllowedDXCCDxcc.ListBox.Items.Clear();
                }
                editContinents.Text = string.Empty;
                editEntities.Text = string.Empty;
                editStates.Text = string.Empty;

                cbALL.Checked = true;
                checkBoxObsolete.Checked = false;
                checkBoxInvalid.Checked = false;
                checkBoxDeleted.Checked = false;
                checkBoxExpired.Checked = false;

                editReferenceEmissionTypes.ListBox.Items.Clear();
                // The target lists are emptied before they are refilled below, so repeated calls
                // do not duplicate items.
                dgvAwardAllowedBands.CheckedListBox.Items.Clear();
                dgvAwardAllowedModes.CheckedListBox.Items.Clear();

                editReferenceChecks.ClearChecks();
                editControlValidPeriod.Clear(true);

                // When an award is loaded, its valid range sets the limits of the range editor;
                // the value is then cleared either way, leaving no range chosen.
                if (_Item != null)
                {
                    editValidRange.SetLimits(_Item.ValidFrom, _Item.ValidTo);
                    editValidRange.SetValue(_Item.ValidFrom, _Item.ValidTo);
                }
                editValidRange.SetValue(null, null);

                // The reference emission list gets the award's selected emission types and is then
                // shown with none of them selected.
                foreach (object _item in editAwardAllowedEmissionTypes.ListBox.SelectedItems)
                {
                    editReferenceEmissionTypes.ListBox.Items.Add(_item);
                }
                editReferenceEmissionTypes.ListBox.ClearSelected();
                // Bands offered for a reference are the award's checked bands, or every band when
                // none is checked; two checked bands give a two-item list, and zero checked bands
                // give the full list.
                if (editAwardAllowedBands.CheckedListBox.CheckedItems.Count > 0)
                {
                    foreach (object _bands in editAwardAllowedBands.CheckedListBox.CheckedItems)
                    {
                        dgvAwardAllowedBands.CheckedListBox.Items.Add(_bands);
                    }
                }
                else
                {
                    foreach (object _bands in editAwardAllowedBands.CheckedListBox.Items)
                    {
                        dgvAwardAllowedBands.CheckedListBox.Items.Add(_bands);
                    }
                }
                dgvAwardAllowedBands.ClearChecks();
                // Modes follow the same rule as bands: checked modes only, or all modes when none
                // is checked.
                if (editAwardAllowedModes.CheckedListBox.CheckedItems.Count > 0)
                {
                    foreach (object _modes in editAwardAllowedModes.CheckedListBox.CheckedItems)
                    {
                        dgvAwardAllowedModes.CheckedListBox.Items.Add(_modes);
                    }
                }
                else
                {
                    foreach (object _modes in editAwardAllowedModes.CheckedListBox.Items)
                    {
                        dgvAwardAllowedModes.CheckedListBox.Items.Add(_modes);
                    }
                }

                // The DXCC lists are emptied, and the mode checks are cleared only after the mode
                // items have been added back.
                dgvAwardAllowedDxcc.CheckedListBox.Items.Clear();
                dgvAwardAllowedDxccGroup.CheckedListBox.Items.Clear();
                dgvAwardAllowedModes.ClearChecks();
            }
            catch (Exception exc)
            {
                Log.Write(exc, Log.STR_LOGTARGET_FILE, MethodInfo.GetCurrentMethod().Name, Globals.STR_LOG_FILENAME_UI);
            }
        }
    }
}
