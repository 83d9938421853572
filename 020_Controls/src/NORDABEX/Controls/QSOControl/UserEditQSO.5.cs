/*
 * Event handlers and helpers for a QSO editing control. Country, second-country and mode changes
 * each update state and then refresh one or both award lists from the current selector values and
 * date. While `_isLoading` is set, the award lists are not refreshed. Saving copies the form into
 * `_qso` and persists it unless the QSO is virtual. Loading assigns `_qso` before filling the
 * form. Exceptions are logged to file and not rethrown.
 */
namespace NORDABEX.Controls.QSOControl
{
    using NORDABEX.BE;
    using NORDABEX.BE.Contact;
    using NORDABEX.BL;
    using NORDABEX.BL.ExternalSources;
    using NORDABEX.Common;
    using NORDABEX.Logger;
    using System;
    using System.Drawing;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class UserEditQSO : NORDABEXControlBase
    {
        /// <summary>
        /// Stores the DXCC before the `_isLoading` check, so `_secondCountryInfo` follows the
        /// selection even during loading. Only the second award list is refreshed. Errors are
        /// caught here because callers cannot await an async void method.
        /// </summary>
        private async void OnSecondCountryChanged(Country country)
        {
            try
            {
                _secondCountryInfo.Dxcc = country.Dxcc;
                if (_isLoading)
                {
                    return;
                }
                await _secondAwardList.RefreshAwardList(country.Dxcc, _modeSelector.GetValue().EmissionType, _bandSelector.GetValue(), _qsoDatePicker.Value, true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, ProtectedStrings.Get(-1104036332), ProtectedStrings.Get(-1104035918), 1046);
            }
        }

        private async void OnModeChanged(Mode mode)
        {
            try
            {
                // The RST selectors reload before the early return, so they match the mode even
                // while loading or when no country is chosen.
                _rstSentSelector.LoadValues(mode);
                _rstReceivedSelector.LoadValues(mode);
                // A primary DXCC of 0 skips both refreshes, the second list included.
                if (_countrySelector.GetValue().Dxcc == 0 || _isLoading)
                {
                    return;
                }
                // The refreshes run in sequence. If the first one throws, the second is skipped
                // and the error is logged.
                await _awardList.RefreshAwardList(_countrySelector.GetValue().Dxcc, mode.EmissionType, _bandSelector.GetValue(), _qsoDatePicker.Value, true);
                await _secondAwardList.RefreshAwardList(_secondCountrySelector.GetValue().Dxcc, mode.EmissionType, _bandSelector.GetValue(), _qsoDatePicker.Value, true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, ProtectedStrings.Get(-1104041712), ProtectedStrings.Get(-1104035918), 944);
            }
        }

        /// <summary>
        /// Refreshes both lists from the current selector values, first list first.
        /// </summary>
        private async void RefreshAwardLists()
        {
            try
            {
                if (_isLoading)
                {
                    return;
                }
                await _awardList.RefreshAwardList(_countrySelector.GetValue().Dxcc, _modeSelector.GetValue().EmissionType, _bandSelector.GetValue(), _qsoDatePicker.Value, true);
                await _secondAwardList.RefreshAwardList(_secondCountrySelector.GetValue().Dxcc, _modeSelector.GetValue().EmissionType, _bandSelector.GetValue(), _qsoDatePicker.Value, true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, ProtectedStrings.Get(-1104041620), ProtectedStrings.Get(-1104035918), 1087);
            }
        }

        /// <summary>
        /// Returns true when there is nothing to save or the save succeeded, and false when the
        /// update fails or throws.
        /// </summary>
        private async Task<bool> SaveQsoAsync()
        {
            if (_qso == null)
            {
                return true;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                // The form is copied into `_qso` before the virtual check, so a virtual QSO still
                // gets the edited values but is never sent to `QsoManagement`.
                FormToQso();
                if (VirtualQSO)
                {
                    return true;
                }
                if (await QsoManagement.UpdateQsoAsync(_qso, false))
                {
                    // The edit and dirty flags are cleared only after a successful update; on
                    // failure they stay set so the edits still count as unsaved.
                    _editState.Updated = false;
                    _awardList.Dirty = false;
                    _secondAwardList.Dirty = false;
                    return true;
                }
                _showMessage?.Invoke(ProtectedStrings.Get(-1104036239), Color.Red, Color.White, 5);
                return false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, ProtectedStrings.Get(-1104036308), ProtectedStrings.Get(-1104035918), 468);
                return false;
            }
            finally
            {
                // Restores the cursor on every path, including the early return for a virtual QSO.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Updates `_countryInfo` and refreshes only the primary award list.
        /// </summary>
        private async void OnCountryChanged(Country country)
        {
            try
            {
                _countryInfo.Dxcc = country.Dxcc;
                if (_isLoading)
                {
                    return;
                }
                await _awardList.RefreshAwardList(country.Dxcc, _modeSelector.GetValue().EmissionType, _bandSelector.GetValue(), _qsoDatePicker.Value, true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, ProtectedStrings.Get(-1104041681), ProtectedStrings.Get(-1104035918), 1026);
            }
        }

        /// <summary>
        /// Runs synchronously. On success, the LOTW confirmation on `_qso` is marked sent with
        /// today's UTC date, with the time part dropped. That change stays in memory until a later
        /// save.
        /// </summary>
        private bool UploadToLotw(Log log)
        {
            bool result = new LOTWManagement().UploadLog(log, false, false, 0);
            if (result)
            {
                _qso.QsoConfirmations[ConfirmationTypeEnum.LOTW, true].Sent = SentStatusEnum.YES;
                _qso.QsoConfirmations[ConfirmationTypeEnum.LOTW, true].SentDate = DateTime.UtcNow.Date;
            }
            return result;
        }

        private async Task LoadQsoAsync(QSO qso)
        {
            try
            {
                // `_qso` is assigned first, so if `QsoToForm` throws, `_qso` still refers to the
                // new QSO while the form may be only partly filled.
                _qso = qso;
                await QsoToForm();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, ProtectedStrings.Get(-1104041221), ProtectedStrings.Get(-1104035918), 204);
            }
        }
    }
}
