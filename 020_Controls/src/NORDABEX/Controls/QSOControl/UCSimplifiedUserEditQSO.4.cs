/*
 * Loads a QSO into the edit form and keeps the DX and station award lists in step with the form's
 * country, mode, band and issued date. SetQsoAsync stores the QSO before awaiting QsoToForm. The
 * country and mode handlers update the form, then refresh award lists unless MustSearchForSKED is
 * set. Each method logs exceptions through LogWriter instead of rethrowing, so a failure in these
 * async void handlers is logged rather than escaping.
 */
using System;
using System.Threading.Tasks;
using NORDABEX.BE;
using Contact = NORDABEX.BE.Contact; // the file names its types Contact.Log
using NORDABEX.Storage;
using NORDABEX.Logger;

namespace NORDABEX.Controls.QSOControl
{
    public partial class UCSimplifiedUserEditQSO : NORDABEXControlBase
    {
        private async Task SetQsoAsync(Contact.QSO qso)
        {
            try
            {
                // The field is assigned before QsoToForm is awaited, so the form load starts only
                // after currentQso holds the new QSO.
                currentQso = qso;
                await QsoToForm();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async void RefreshAwardLists()
        {
            try
            {
                if (!MustSearchForSKED)
                {
                    await ucAwardsDx.RefreshAwardList(tbDXCC.GetValue().Dxcc, ucMode.GetValue().EmissionType, ucBand.GetValue(), new DateTime?(tbIssuedDate.Value), true);
                    // The station list takes its DXCC from the running configuration's station
                    // country, not from the form.
                    await ucAwardsStation.RefreshAwardList(ProgramStorage.RunningConfig.StationCountry.Dxcc, ucMode.GetValue().EmissionType, ucBand.GetValue(), new DateTime?(tbIssuedDate.Value), true);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async void OnCountryChanged(Country country)
        {
            try
            {
                // A null or invalid country returns early, leaving formQso.Dxcc unchanged and
                // skipping the refresh.
                if ((object)country == null || !country.Valid)
                {
                    return;
                }

                formQso.Dxcc = country.Dxcc;
                if (!MustSearchForSKED)
                {
                    // Only the DX list refreshes here, because the station list's country does not
                    // come from this control.
                    await ucAwardsDx.RefreshAwardList(country.Dxcc, ucMode.GetValue().EmissionType, ucBand.GetValue(), new DateTime?(tbIssuedDate.Value), true);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async void OnModeChanged(Mode mode)
        {
            try
            {
                ucESSential.LoadValues(mode);
                ucAppSpecific.LoadValues(mode);
                // The mode-specific value lists above are always reloaded, but a DXCC of 0 skips
                // both award refreshes.
                if (tbDXCC.GetValue().Dxcc != 0 && !MustSearchForSKED)
                {
                    // The new mode's emission type is passed directly rather than read back from
                    // ucMode.
                    await ucAwardsDx.RefreshAwardList(tbDXCC.GetValue().Dxcc, mode.EmissionType, ucBand.GetValue(), new DateTime?(tbIssuedDate.Value), true);
                    await ucAwardsStation.RefreshAwardList(ProgramStorage.RunningConfig.StationCountry.Dxcc, mode.EmissionType, ucBand.GetValue(), new DateTime?(tbIssuedDate.Value), true);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
    }
}
