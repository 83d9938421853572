/*
 * Fills the current QSO record from the entry form once the required fields pass validation, and
 * after a callsign lookup it pushes the retrieved data back into the form. The two methods share
 * the _qso field: FillQsoFromForm creates it when needed, and CallsignEntered reads it without a
 * null check, so it expects _qso to be set already. CallsignEntered also adds status labels for
 * worked-before state, QSL flags, tags and chat presence. LookupCallsign runs the lookup
 * fire-and-forget, and CalculateVoacap passes a country to the propagation calculation.
 */
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Talk;
using NORDABEX.BE.VOACAP;
using NORDABEX.BL;
using NORDABEX.BL.VOACAP;
using NORDABEX.BL.Winkeyer;
using NORDABEX.BL.WORKEDBEFORE;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading.Tasks;
using System.Windows.Forms;
using static NORDABEX.BL.Winkeyer.WinKeyerHardware;

namespace NORDABEX.Winkeyer
{
    public partial class WinkeyerInterface : NORDABEXFormBase
    {
        /// <summary>
        /// qsoCreated is set to true only when a new QSO instance is allocated and is never set
        /// back to false, so otherwise the caller's value stands. A failed check returns before
        /// _qso is touched.
        /// </summary>
        private void FillQsoFromForm(ref bool qsoCreated)
        {
            // In contest mode the received exchange and the sent exchange are both required.
            // Because they are checked first, a missing exchange takes focus even when the
            // callsign is also empty.
            if (ProgramStorage.ContestMode)
            {
                if (string.IsNullOrWhiteSpace(txtContestExchange.Text) || string.IsNullOrWhiteSpace(ucContest.Sent))
                {
                    ucTimedLabelCall.SetMessage("", Color.Red, Color.White, 5);
                    txtContestExchange.Focus();
                    return;
                }
            }
            // Checks run in a fixed order and stop at the first failure, so only the first empty
            // field gets the red timed label and focus.
            if (string.IsNullOrWhiteSpace(txtCall.Text))
            {
                ucTimedLabelCall.SetMessage("", Color.Red, Color.White, 5);
                txtCall.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(ucRstSent.Value))
            {
                ucTimedLabelCall.SetMessage("", Color.Red, Color.White, 5);
                ucRstSent.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(ucRstReceived.Value))
            {
                ucTimedLabelCall.SetMessage("", Color.Red, Color.White, 5);
                ucRstReceived.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(ucBand.GetValue()))
            {
                ucTimedLabelCall.SetMessage("", Color.Red, Color.White, 5);
                ucBand.Focus();
                return;
            }

            if (_qso == null)
            {
                qsoCreated = true;
                _qso = new QSO();
            }
            // NewQso runs on both a fresh instance and a reused one before the fields are
            // assigned.
            _qso.NewQso();
            // The callsign is normalised, so " dl1abc " becomes "DL1ABC".
            _qso.Callsign = txtCall.Text.Trim().ToUpper();
            LogWriter.Write("" + _qso.Callsign + "", false, string.Empty);
            _qso.Name = txtName.Text.Trim();
            if (ProgramStorage.ContestMode)
            {
                _qso.ContestId = ucContest.ContestId;
                _qso.STxString = ucContest.Sent;
                _qso.SRxString = txtContestExchange.Text;
            }
            // A single UtcNow reading makes the start and end times identical.
            DateTime _now = DateTime.UtcNow;
            _qso.QsoDate = _now;
            _qso.QsoEndDate = _now;
            _qso.Band = ucBand.GetValue();
            _qso.Mode = new Mode("");
            // The RX frequency and band copy the TX values, so the record never holds a split.
            _qso.Freq = ucFrequency.Value;
            _qso.FreqRx = ucFrequency.Value;
            _qso.RstSent = ucRstSent.Value;
            _qso.RstRcvd = ucRstReceived.Value;
            _qso.QsoCountry = ucCountry.GetValue();
            _qso.Comment = cboComment.Text.Trim();
            _qso.BandRx = ucBand.GetValue();
            _qso.ContactReferenceList = ucReferences.GetValue();
            // An invalid grid square is skipped rather than stored.
            if (ucGridSquare.Valid)
            {
                _qso.Gridsquare = ucGridSquare.Text;
            }
        }

        private async Task RefreshAsync()
        {
            await RefreshStatusAsync();
        }

        /// <summary>
        /// Drops a stale lookup result if the callsign in the form has changed since the lookup
        /// began. The comparison ignores surrounding spaces and letter case.
        /// </summary>
        private async Task CallsignEntered(string callsign, string reference)
        {
            if (this._qso.Callsign.Trim().ToUpper() != txtCall.Text.Trim().ToUpper())
            {
                return;
            }
            if (this._qso.HasErrors)
            {
                return;
            }

            ClearLabels();
            WorkedBeforeEnum _wb = WorkedBeforeManagement.FindWorkedBefore(callsign, ucBand.GetValue(), new Mode(""), EmissionTypeEnum.ALL);
            // Only these four outcomes add a green label, carrying the reference. Any other result
            // adds nothing.
            switch (_wb)
            {
                case WorkedBeforeEnum.NEW_SLOT:
                    AddLabel("", Color.Green, Color.White, reference);
                    break;
                case WorkedBeforeEnum.NEW_BAND:
                    AddLabel("", Color.Green, Color.White, reference);
                    break;
                case WorkedBeforeEnum.NEW_MODE:
                    AddLabel("", Color.Green, Color.White, reference);
                    break;
                case WorkedBeforeEnum.NEW_COUNTRY:
                    AddLabel("", Color.Green, Color.White, reference);
                    break;
            }

            // Name and grid overwrite the form only when the lookup actually returned information.
            if (this._qso.InformationRetrieved)
            {
                txtName.Text = _qso.Name.Trim();
                ucGridSquare.SetValue(this._qso.Gridsquare);
            }

            if (_qso.QsoCountry != null)
            {
                ucDxccStatistic.SetValue(_qso.QsoCountry.Dxcc);
                Country _ct = this.ucCountry.GetValue();
                // The country control is reset only when the DXCC, ITU zone or CQ zone differs,
                // which keeps a matching user selection in place.
                if (_qso.QsoCountry.Dxcc != _ct.Dxcc || _qso.QsoCountry.ItuZone != _ct.ItuZone || _qso.QsoCountry.CqZone != _ct.CqZone)
                {
                    this.ucCountry.SetValue(_qso.QsoCountry);
                }
                // Award references are refreshed for CW on the current band.
                await ucReferences.RefreshAwardList(_qso.Dxcc, EmissionTypeEnum.CW, ucBand.GetValue(), null, true);
            }
            if (_qso.Lotw) { AddLabel("LOTW", Color.Gold, Color.Black, string.Empty); }
            if (_qso.Eqsl) { AddLabel("EQSL", Color.Gold, Color.Black, string.Empty); }
            if (_qso.PaperQsl) { AddLabel("PAPER QSL", Color.Gold, Color.Black, string.Empty); }
            if (_qso.Direct) { AddLabel("DIRECT", Color.Gold, Color.Black, string.Empty); }
            // Tags keyed NAME, NOTE, OPER or MEMBER pass the callsign as the label reference.
            // Every other tag passes an empty one.
            foreach (var _tg in _qso.QsoTag)
            {
                switch (_tg.Key)
                {
                    case "NAME":
                        AddLabel(_tg.Value, Color.Teal, Color.White, callsign);
                        break;
                    case "NOTE":
                        AddLabel(_tg.Value, Color.Teal, Color.White, callsign);
                        break;
                    case "OPER":
                        AddLabel(_tg.Value, Color.Teal, Color.White, callsign);
                        break;
                    case "MEMBER":
                        AddLabel(_tg.Value, Color.Teal, Color.White, callsign);
                        break;
                    default:
                        AddLabel(_tg.Value, Color.Teal, Color.White, string.Empty);
                        break;
                }
            }
            // The chat label appears only when the chat client is connected and the user list
            // exists.
            if (ProgramStorage.ChatClientConnectionStatus == ConnectionStatusEnum.CONNECTED && ProgramStorage.TheChatUsers != null)
            {
                ChatUser _cu = ProgramStorage.TheChatUsers.FindCallsign(callsign);
                if (_cu != null)
                {
                    AddLabel("CHATTING CONTACT", Color.Turquoise, Color.Black, _cu.Callsign);
                }
            }
        }

        /// <summary>
        /// Because this is async void and no caller can await it, any exception from the lookup is
        /// caught and logged here instead of being left unobserved.
        /// </summary>
        private async void LookupCallsign(string callsign)
        {
            try
            {
                await LookupCallsignAsync(callsign);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Uses the country's grid square, the configured TX power and the current UTC time.
        /// </summary>
        private Task<VoacapParameters> CalculateVoacap(Country country)
        {
            return VoacapManagement.CalculateVoacapAsync(country.GridSquare, ProgramStorage.RunningConfig.TxPower, DateTime.UtcNow);
        }
    }
}
