/*
 * Runs the map, label, contest and keyer-echo side of the Winkeyer form. A grid square or the
 * chosen country is drawn on the two map controls, taking the route from the station coordinates
 * when they are valid and from the station locator otherwise. Saving a QSO is awaited off the UI
 * thread, and its steps are sent back to the UI through Invoke. Echo bytes from the keyer build up
 * in txtEcho and restart _tBlink, and EchoTimer_Tick moves the collected text into the log as one
 * row.
 */
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.VOACAP;
using NORDABEX.BL;
using NORDABEX.BL.AWARDS;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.BL.VOACAP;
using NORDABEX.BL.Winkeyer;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.MapControl;
using NORDABEX.Controls.QsoControl;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.TALK;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NORDABEX.Winkeyer;

public partial class WinkeyerInterface : NORDABEXFormBase
{
    private sealed partial class am
    {
        public bool rs;
        public WinkeyerInterface rt;
    }

    public override System.ComponentModel.ISite Site
    {
        get
        {
            return base.Site;
        }
        set
        {
            base.Site = value;
            // Assigning the site is also passed on to DesignModeGuard.
            DesignModeGuard.ThrowIfDesignMode(value);
        }
    }

    /// <summary>
    /// If the station coordinates are valid, the route is drawn blue from those coordinates to the
    /// grid square turned into latitude and longitude. Otherwise it falls back to the two locator
    /// strings and draws the route red. Failures are logged and not rethrown.
    /// </summary>
    private void DrawGridSquare(string gridSquare)
    {
        try
        {
            ucMapControl.GridSquare = gridSquare;

            if (ProgramStorage.RunningConfig.StationCoordinates.Valid)
            {
                ucMapControl.DrawGreatCircleRoute(ProgramStorage.RunningConfig.StationCoordinates, GridSquare.LocatorToLatLong(gridSquare), Color.Blue);
                ucMapImage.DrawQSO(ProgramStorage.RunningConfig.StationCoordinates, GridSquare.LocatorToLatLong(gridSquare), true);
            }
            else
            {
                ucMapControl.DrawGreatCircleRoute(ProgramStorage.RunningConfig.StationLocator, gridSquare, Color.Red);
                ucMapImage.DrawQSO(ProgramStorage.RunningConfig.StationLocator, gridSquare, true);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Both maps are cleared first, so an invalid country leaves them empty. Only the image map
    /// gets the country, and it gets false where DrawGridSquare passes true.
    /// </summary>
    private void DrawCountry()
    {
        try
        {
            ucMapControl.Clear();
            ucMapImage.Clear();

            if (ucCountry.GetValue().Valid)
            {
                Country country = ucCountry.GetValue();

                if (country.Valid)
                {
                    ucMapImage.DrawQSO(ProgramStorage.RunningConfig.StationLocator, country.GridSquare, false);
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private async Task SaveQsoAsync()
    {
        try
        {
            // The state object is given this form and rs=false, and its ru handler then runs on
            // the UI thread. Invoke waits for it to finish, so rs is read after ru has run.
            am state = new am();
            state.rt = this;
            state.rs = false;
            Invoke(new EventHandler(state.ru));

            if (_qso.Valid)
            {
                // The contact is marked in contest mode only after the add succeeds. The UI is
                // then cleared through Invoke, because the code after the await may not be on the
                // UI thread.
                if (await QsoManagement.AddQsoAsync(_qso, state.rs, true, AwardSearchEnum.Get, false, true))
                {
                    if (ProgramStorage.ContestMode)
                    {
                        ProgramStorage.MarkContact();
                    }

                    Invoke(new EventHandler(QsoSaved));
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void AddLabel(string text, System.Drawing.Color backColor, System.Drawing.Color foreColor, string tag)
    {
        // Invoke fails on a disposed form or one with no handle. A race that gets past this check
        // is caught and logged.
        if (!IsDisposed && IsHandleCreated)
        {
            try
            {
                Invoke(new EventHandler(delegate
                {
                    ucLabelContainer.AddLabel(text, backColor, foreColor, tag);
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
    }

    private void RemoveLabel(string text, string tag)
    {
        if (!IsDisposed && IsHandleCreated)
        {
            try
            {
                Invoke(new EventHandler(delegate
                {
                    ucLabelContainer.RemoveLabel(text, tag);
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
    }

    private void ClearLabels()
    {
        if (!IsDisposed && IsHandleCreated)
        {
            try
            {
                Invoke(new EventHandler(delegate
                {
                    ucLabelContainer.Clear();
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
    }

    private void SetContestControlsVisible(bool visible)
    {
        try
        {
            ucContest.Visible = visible;
            lblWorkedBefore.Visible = visible;
            txtContestExchange.Visible = visible;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void SetContestMode(bool enabled)
    {
        try
        {
            // If the mode is already what was asked, the method returns without raising the event.
            // The finally block still syncs lblWorkedBefore.
            if (enabled == ProgramStorage.ContestMode)
            {
                return;
            }

            if (enabled)
            {
                string message = string.Empty;

                // When the contest configuration is not valid, its message is shown and the mode
                // stays off. The event is then raised with false.
                if (ProgramStorage.RunningConfig.Contest.ValidContest(out message))
                {
                    ProgramStorage.ContestMode = true;
                }
                else
                {
                    ucTimedLabelCall.SetMessage(message, Color.Gold, Color.Black, 5);
                    ProgramStorage.ContestMode = false;
                }
            }
            else
            {
                ProgramStorage.ContestMode = false;
            }

            ProgramStorage.RaiseContestConfigChangedEvent(ProgramStorage.ContestMode);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // This runs on every path, including the early return and exceptions, so the label
            // always matches the final mode.
            lblWorkedBefore.Visible = ProgramStorage.ContestMode;
        }
    }

    private void OnEchoReceived(object sender, EventArgs e)
    {
        try
        {
            // One byte is read for each echo event and added to txtEcho as a character.
            byte echo = NORDABEX.BL.Winkeyer.WinKeyerHardware.wk_getEcho();
            txtEcho.Text += ((char)echo).ToString();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // The timer restarts even if reading the echo fails.
            _tBlink.Stop();
            _tBlink.Start();
        }
    }

    private void ReleaseKey(object sender, EventArgs e)
    {
        try
        {
            chkTune.Checked = false;
        }
        catch
        {
            // If unchecking the tune box throws, the key is released straight on the hardware
            // instead.
            NORDABEX.BL.Winkeyer.WinKeyerHardware.wk_keydown(false);
        }
    }

    private void EchoTimer_Tick(object sender, EventArgs e)
    {
        try
        {
            // The echo text is logged as one row and then cleared. With no catch, an AddRow
            // exception goes up to the caller and leaves the text in place, but _tBlink is still
            // stopped.
            ucLog.AddRow(txtEcho.Text);
            txtEcho.Text = string.Empty;
        }
        finally
        {
            _tBlink.Stop();
        }
    }

    /// <summary>
    /// It has the EventHandler signature so SaveQsoAsync can pass it to Invoke.
    /// </summary>
    private void QsoSaved(object sender, EventArgs e)
    {
        ClearForm(true);
    }
}
