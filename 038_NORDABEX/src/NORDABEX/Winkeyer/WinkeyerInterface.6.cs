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
        /// Validates the form and fills _el in place; on any failed check it returns early, leaving
        /// _el and qsoCreated untouched. qsoCreated is set to true only when a new QSO object had
        /// to be made.
        /// </summary>
        private void FillQsoFromForm(ref bool qsoCreated)
        {
            // In contest mode both the received exchange and the sent exchange must be present
            // before the usual checks run, so a contest entry fails here first.
            if (ProgramStorage.ContestMode)
            {
                if (string.IsNullOrWhiteSpace(_exchange.Text) || string.IsNullOrWhiteSpace(_contest.Sent))
                {
                    _msgs.SetMessage("", Color.Red, Color.White, 5);
                    _exchange.Focus();
                    return;
                }
            }
            // Checks run in a fixed order and stop at the first empty field, moving focus there so
            // only one problem is reported at a time.
            if (string.IsNullOrWhiteSpace(_cs.Text))
            {
                _msgs.SetMessage("", Color.Red, Color.White, 5);
                _cs.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(_rstSent.Value))
            {
                _msgs.SetMessage("", Color.Red, Color.White, 5);
                _rstSent.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(_rstRcvd.Value))
            {
                _msgs.SetMessage("", Color.Red, Color.White, 5);
                _rstRcvd.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(_band.GetValue()))
            {
                _msgs.SetMessage("", Color.Red, Color.White, 5);
                _band.Focus();
                return;
            }

            // _el is reused across contacts; NewQso is called on the existing object as well as on
            // a freshly created one.
            if (_el == null)
            {
                qsoCreated = true;
                _el = new QSO();
            }
            _el.NewQso();
            _el.Callsign = _cs.Text.Trim().ToUpper();
            LogWriter.Write("" + _el.Callsign + "", false, string.Empty);
            _el.Name = _na.Text.Trim();
            if (ProgramStorage.ContestMode)
            {
                _el.ContestId = _contest.ContestId;
                _el.STxString = _contest.Sent;
                _el.SRxString = _exchange.Text;
            }
            // A single UtcNow value is read so that start and end times are identical rather than
            // differing by a few ticks.
            DateTime _now = DateTime.UtcNow;
            _el.QsoDate = _now;
            _el.QsoEndDate = _now;
            _el.Band = _band.GetValue();
            _el.Mode = new Mode("");
            _el.Freq = _freq.Value;
            // Receive frequency and receive band mirror the transmit values, so split operation is
            // not recorded from this form.
            _el.FreqRx = _freq.Value;
            _el.RstSent = _rstSent.Value;
            _el.RstRcvd = _rstRcvd.Value;
            _el.QsoCountry = _country.GetValue();
            _el.Comment = _comment.Text.Trim();
            _el.BandRx = _band.GetValue();
            _el.ContactReferenceList = _awardsPanel.GetValue();
            // The grid square is copied only when the control reports it valid; otherwise whatever
            // NewQso left in Gridsquare stays.
            if (_gs.Valid)
            {
                _el.Gridsquare = _gs.Text;
            }
        }

        private async Task RefreshAsync()
        {
            await RefreshStatusAsync();
        }

        /// <summary>
        /// Runs after a lookup completes; it acts only if the callsign typed now still matches _el,
        /// so a late result for an earlier callsign is dropped.
        /// </summary>
        private async Task CallsignEntered(string callsign, string reference)
        {
            if (this._el.Callsign.Trim().ToUpper() != _cs.Text.Trim().ToUpper())
            {
                return;
            }
            if (this._el.HasErrors)
            {
                return;
            }

            // Indicators are cleared before new notices are added, so notices from a previous
            // station do not linger.
            ResetIndicators(false);
            WorkedBeforeEnum _wb = WorkedBeforeManagement.FindWorkedBefore(callsign, _band.GetValue(), new Mode(""), EmissionTypeEnum.ALL);
            // Any other worked-before result adds no message.
            switch (_wb)
            {
                case WorkedBeforeEnum.NEW_SLOT:
                    AddMessage("", Color.Green, Color.White, reference);
                    break;
                case WorkedBeforeEnum.NEW_BAND:
                    AddMessage("", Color.Green, Color.White, reference);
                    break;
                case WorkedBeforeEnum.NEW_MODE:
                    AddMessage("", Color.Green, Color.White, reference);
                    break;
                case WorkedBeforeEnum.NEW_COUNTRY:
                    AddMessage("", Color.Green, Color.White, reference);
                    break;
            }

            if (this._el.InformationRetrieved)
            {
                _na.Text = _el.Name.Trim();
                _gs.SetValue(this._el.Gridsquare);
            }

            if (_el.QsoCountry != null)
            {
                _dx.SetValue(_el.QsoCountry.Dxcc);
                Country _ct = this._country.GetValue();
                // The country control is updated only when DXCC, ITU or CQ zone differ, avoiding a
                // needless reset of a selection that already matches.
                if (_el.QsoCountry.Dxcc != _ct.Dxcc || _el.QsoCountry.ItuZone != _ct.ItuZone || _el.QsoCountry.CqZone != _ct.CqZone)
                {
                    this._country.SetValue(_el.QsoCountry);
                }
                await _awardsPanel.RefreshAwardList(_el.Dxcc, EmissionTypeEnum.CW, _band.GetValue(), null, true);
            }
            if (_el.Lotw) { AddMessage("LOTW", Color.Gold, Color.Black, string.Empty); }
            if (_el.Eqsl) { AddMessage("EQSL", Color.Gold, Color.Black, string.Empty); }
            if (_el.PaperQsl) { AddMessage("PAPER QSL", Color.Gold, Color.Black, string.Empty); }
            if (_el.Direct) { AddMessage("DIRECT", Color.Gold, Color.Black, string.Empty); }
            // The four known tag keys attach the callsign to the message; any other key adds its
            // value with an empty reference.
            foreach (var _tg in _el.QsoTag)
            {
                switch (_tg.Key)
                {
                    case "NAME":
                        AddMessage(_tg.Value, Color.Teal, Color.White, callsign);
                        break;
                    case "NOTE":
                        AddMessage(_tg.Value, Color.Teal, Color.White, callsign);
                        break;
                    case "OPER":
                        AddMessage(_tg.Value, Color.Teal, Color.White, callsign);
                        break;
                    case "MEMBER":
                        AddMessage(_tg.Value, Color.Teal, Color.White, callsign);
                        break;
                    default:
                        AddMessage(_tg.Value, Color.Teal, Color.White, string.Empty);
                        break;
                }
            }
            // Chat users are searched only while connected and the user list exists, so a dropped
            // connection produces no chat notice.
            if (ProgramStorage.ChatClientConnectionStatus == ConnectionStatusEnum.CONNECTED && ProgramStorage.TheChatUsers != null)
            {
                ChatUser _cu = ProgramStorage.TheChatUsers.FindCallsign(callsign);
                if (_cu != null)
                {
                    AddMessage("CHATTING CONTACT", Color.Turquoise, Color.Black, _cu.Callsign);
                }
            }
        }

        /// <summary>
        /// async void is used so the caller need not await; every exception is caught and logged
        /// here because an unhandled one from async void would not reach any caller.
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

        private Task<VoacapParameters> CalculateVoacap(Country country)
        {
            return VoacapManagement.CalculateVoacapAsync(country.GridSquare, ProgramStorage.RunningConfig.TxPower, 0);
        }
    }
}
