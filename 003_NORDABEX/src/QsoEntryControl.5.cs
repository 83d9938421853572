/*
 * Handles entry-panel events for a contact. Mode changes reload both signal-report inputs. Valid
 * callsigns trigger a save of references, and a completed country lookup updates the state input.
 * Band changes record the new band. The shared isInitialized2 flag is true only while
 * SaveReferencesAsync runs; LoadValues and OnAwardFilterChanged check it and skip RefreshAsync
 * during a save. Every async void handler here, except CallSignBox_LeaveEvent, catches exceptions
 * and writes them to the event log instead of letting them escape.
 */
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static NORDABEX.Logger.LogWriter;

public sealed partial class
    QsoEntryControl : NORDABEXControlBase
{
    /// <summary>
    /// Besides storing the site on the base control, each assigned site is passed to
    /// SiteRegistry.TrackSite.
    /// </summary>
    public override ISite Site { get => base.Site; set { base.Site = value; SiteRegistry.TrackSite(value); } }

    #region Public Method
    public async void LoadValues(Mode Mode)
    {
        try
        {
            rstSent.LoadValues(Mode);
            rstReceived.LoadValues(Mode);
            if (!isInitialized2)
            {
                await RefreshAsync();
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogTarget.EventLog); return;
        }
        finally
        {
            // Runs in finally, so NewMode is raised with a clone of the mode even when loading or
            // refreshing threw.
            ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.NewMode, EventSourceEnum.Unknown, EventTargetEnum.Any, (Mode)Mode.Clone());
        }
    }
    #endregion

    private async void CallSignBox_LeaveEvent()
    {
        // Soft-locks the clock only when configured and a callsign has been typed.
        if (ProgramStorage.RunningConfig.SetStartTimeOnCallsignLeave && !string.IsNullOrEmpty(delayedTextInput.Text))
            clock.SoftLock = true;

        if (ProgramStorage.ProgramConfig.PerformCallsignCheckOnLeave && !string.IsNullOrEmpty(delayedTextInput.Text) && FwHam.ValidCallsign(delayedTextInput.Text) &&
            delayedTextInput.Tag.ToString() != Resources.MainForm_Clicked)
        {
            // Marking the tag stops later leave events from repeating the check until something
            // else resets the tag.
            delayedTextInput.Tag = Resources.MainForm_Clicked;
            try
            {
                isInitialized2 = true;
                // This path trims and upper-cases the callsign, while Callsign_DataEvent passes
                // the raw text.
                await SaveReferencesAsync(delayedTextInput.Text.Trim().ToUpper(), string.Empty, null);
            }
            finally
            {
                // Cleared in finally so a failed save cannot leave refreshes blocked.
                isInitialized2 = false;
            }
        }
    }

    private async void Callsign_DataEvent()
    {
        try
        {
            // If the control was previously locked, and the current value is greater than the logged value
            if (clock.Lock && clock.Value > localClock.Value)
            {
                // localClock must be unlocked to accept a value. For example, with clock at 12:05
                // and localClock at 12:00, localClock becomes 12:05 and is locked again.
                localClock.Lock = false;
                localClock.Value = clock.Value;
                localClock.Lock = true;
            }

            //if we are entering a callsign that is valid based off of validation expression
            if (FwHam.ValidCallsign(delayedTextInput.Text))
            {
                try
                {
                    isInitialized2 = true;
                    await SaveReferencesAsync(delayedTextInput.Text, string.Empty, null);
                }
                finally
                {
                    isInitialized2 = false;
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogTarget.EventLog); return;
        }
    }

    private async void PopulateStationInformationCompleteEvent(Country Country)
    {
        try
        {
            if (Country.Valid)
            {
                stateInput.Dxcc = Country.Dxcc;

                await RefreshAsync();
            }
            else
            {
                stateInput.Clear();
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogTarget.EventLog); return;
        }
        finally
        {
            // In finally, so listeners hear about invalid countries and failed refreshes as well.
            quinaryListeners?.Invoke(Country);
        }
    }

    public async void OnAwardFilterChanged(string Band)
    {
        try
        {
            // An unchanged band skips the refresh and listeners, but NewSettings is still raised
            // below.
            if (stationSelection.CurrentBand != Band)
            {
                stationSelection.CurrentBand = Band;

                //if we are entering a callsign that is valid based off of validation expression
                if (!(countryInput.GetValue().Dxcc == 0))
                {
                    // A DXCC of 0 means no country. primaryListeners are only notified after a
                    // refresh that was not skipped for an in-progress save.
                    if (!isInitialized2)
                    {
                        await RefreshAsync();
                        primaryListeners?.Invoke(Band);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogTarget.EventLog); return;
        }
        finally
        {
            ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.NewSettings, EventSourceEnum.Unknown, EventTargetEnum.Any, Band);
        }
    }
}
