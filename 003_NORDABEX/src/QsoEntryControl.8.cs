/*
 * Fills the entry form from rig CAT status, reacts to a selection in the cluster list and runs
 * callsign commands. Update sets the mode, then the TX and RX frequencies, and clears the band
 * when no RX frequency is known. The cluster selection handler passes the chosen QSO and its notes
 * on to ProcessQsoAsync. The callsign commands either open a search URL, reuse or open a history
 * form, raise a form event, or show the callsign.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BL.CAT;
using NORDABEX.BL.KEYERENGINE;
using NORDABEX.Common;
using NORDABEX.Common.Extensions;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class QsoEntryControl : NORDABEXControlBase
{
    /// <summary>
    /// update the CAT Status on the screen
    /// </summary>
    /// <param name="p_status">current status</param>
    public void Update(CatStatus p_status)
    {
	    //Update ComboMode
        if (p_status.Mode is not null)
            modeInput.SetValue(p_status.Mode, false);
        else if (p_status.EmissionType == EmissionTypeEnum.Phone)
        {
            // With Phone emission, the modulation picks the mode, so Phone plus USB sets "USB". A
            // modulation outside these four leaves the mode input unchanged.
            if (p_status.ModulationType == ModulationTypeEnum.CW)
                modeInput.SetValue(new Mode("CW"), false);
            else if (p_status.ModulationType == ModulationTypeEnum.LSB)
                modeInput.SetValue(new Mode("LSB"), false);
            else if (p_status.ModulationType == ModulationTypeEnum.USB)
                modeInput.SetValue(new Mode("USB"), false);
            else if (p_status.ModulationType == ModulationTypeEnum.FM)
                modeInput.SetValue(new Mode("FM"), false);
        }
        else if (p_status.EmissionType == EmissionTypeEnum.CW)
            modeInput.SetValue(new Mode("CW"), false);
        else if (p_status.EmissionType == EmissionTypeEnum.Digital)
            modeInput.SetValue(ProgramStorage.RunningConfig.CATConfiguration.DefaultDigitalMode, false);

	    //Update TX frequency
        secondFrequencyInput.Value = p_status.VfoList.GetTxFreq();

	    //Update RX frequency
        frequencyInput.Value = p_status.VfoList.GetRxFreq();

	    //Clear when there is no RX frequency
        if (frequencyInput.Value == 0)
            secondBandInput.Clear();
    }

    /// <summary>
    /// Reads the selected entry twice from the same list, once as a QSO and once as a ClusterItem
    /// for its notes, and hands both to ProcessQsoAsync.
    /// </summary>
    async private void Ucliste1_SelectedValue(object sender, EventArgs e)
    {
        var l_qso = Ucliste1.GetValue<QSO>();
        await ProcessQsoAsync(l_qso, Ucliste1.GetValue<ClusterItem>().NoteList);
    }

    /// <summary>
    /// Dispatches on the command text. Any command not listed falls through the switch and does
    /// nothing.
    /// </summary>
    async private void ExecuteCallsignCommand(String p_command, String p_call)
    {
        try
        {
            switch (p_command)
            {
                // Each search URL is a configured base plus the escaped callsign, so "K1/AB"
                // becomes "K1%2FAB". A null callsign appends nothing, and all three keys share one
                // default base.
                case "Callbook":
                    Process.Start(Functions.GetConfigKey("CallbookSearchUrl", "https://www.qrz.com/db/") + Uri.EscapeDataString(p_call ?? ""));
                    break;
                case "SearchWeb":
                    Process.Start(Functions.GetConfigKey("WebSearchUrl", "https://www.qrz.com/db/") + Uri.EscapeDataString(p_call ?? ""));
                    break;
                case "Lookup":
                    Process.Start(Functions.GetConfigKey("LookupSearchUrl", "https://www.qrz.com/db/") + Uri.EscapeDataString(p_call ?? ""));
                    break;
                case "WorkedBefore":
                case "ContactHistory":
                case "CallHistory":
                case "QsoHistory":
                case "ShowHistory":
                case "History":
                    try
                    {
                        // An open history form with this FormId is brought to the front and reused
                        // instead of a second one being created. The return skips
                        // SetCallsignAsync, so only a newly created form gets the callsign.
                        foreach (Form l_f in Application.OpenForms)
                        {
                            // The exact type check comes before the cast, so only FormWorkedBefore
                            // instances reach the FormId test.
                            if (l_f.GetType() == typeof(NORDABEX.Controls.QsoControl.FormWorkedBefore))
                                if (((NORDABEXFormBase)l_f).FormId == "ucgpi_contacthistory_")
                                {
                                    l_f.Show();
                                    l_f.TopMost = true;
                                    l_f.Activate();
                                    return;
                                }
                        }

                        NORDABEX.Controls.QsoControl.FormWorkedBefore l_historyForm = new("ucgpi_contacthistory_");
                        // The form is shown first, and the callsign is then loaded into it
                        // asynchronously.
                        l_historyForm.Show();
                        await l_historyForm.SetCallsignAsync(p_call);
                    }
                    catch (Exception l_ex)
                    {
                        // This inner catch logs history form failures to file, so they never reach
                        // the outer handler.
                        LogWriter.Write(l_ex, LogWriter.LogTarget.File);
                    }
                    break;
                case "OpenForm":
                    try
                    {
                        ProgramStorage.RaiseOpenFormEvent("CallsignForm", false);
                    }
                    catch (Exception l_ex)
                    {
                        LogWriter.Write(l_ex, LogWriter.LogTarget.File);
                    }
                    break;
                case "ShowCall":
                    MessageBox.Show(p_call);
                    break;
            }
        }
        catch (Exception l_ex)
        {
            // Because the handler is async void, this catch keeps a failure in Process.Start or
            // MessageBox from escaping to the caller; it is logged to file instead.
            LogWriter.Write(l_ex, LogWriter.LogTarget.File);
        }
    }
}
