/*
 * Part of the main form that plots a contact's route on the two map controls, writes sunrise and
 * sunset text, switches contest mode and toggles the cluster connection. ShowContactRoute checks a
 * locator first. It then stores the locator and its converted coordinates in a RouteDisplayClosure
 * and runs two delegates on the thread pool, pumping UI messages in between. UpdateRouteDisplay
 * draws from the station's coordinates when they are valid and otherwise from its locator.
 * SetContestMode fills shared ProgramStorage contest data before refreshing qsoGrid2. Each async
 * void entry point logs exceptions rather than letting them escape.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Storage;
using NORDABEX.BL.Cluster;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;

public sealed partial class MainForm : NORDABEXFormBase
{
    private sealed partial class RouteDisplayClosure
    {
        internal void UpdateRouteDisplay(MainForm form)
        {
            // routeData carries the owning form in Owner, the contact locator in Caption and the
            // flag passed to ShowContactRoute as showQsoLabel in IsBusy.
            ContactRouteData routeData = dje_qUE7RUTWJGEECLMAT9XBMVP3WQEN7B6FV9BNBLNKQBBNRC3T6TXTQ_ejd;

            routeData.Owner.mapControl.GridSquare = routeData.Caption;

            // With valid station coordinates the route is drawn in blue to the contact's converted
            // coordinates. Otherwise it is drawn in red between the station locator and the
            // contact's locator text.
            if (ProgramStorage.RunningConfig.StationCoordinates.Valid)
            {
                routeData.Owner.mapControl.DrawGreatCircleRoute(ProgramStorage.RunningConfig.StationCoordinates, dje_z5HRELHKE6JQ3FSLBF56LV_ejd, Color.Blue);
                routeData.Owner.qsoMapControl.DrawQSO(ProgramStorage.RunningConfig.StationCoordinates, dje_z5HRELHKE6JQ3FSLBF56LV_ejd, routeData.IsBusy);
            }
            else
            {
                routeData.Owner.mapControl.DrawGreatCircleRoute(ProgramStorage.RunningConfig.StationLocator, routeData.Caption, Color.Red);
                routeData.Owner.qsoMapControl.DrawQSO(ProgramStorage.RunningConfig.StationLocator, routeData.Caption, routeData.IsBusy);
            }

            // Sunrise and sunset here are computed for the contact's location, not the station's,
            // and are formatted with a format string taken from the resources.
            routeData.Owner.footerLabel.Text = ResourceStrings.dje_z9F56MR88_ejd(1581410586)
                + SolarInfo.CalcSunRiseUTC(dje_z5HRELHKE6JQ3FSLBF56LV_ejd.Latitude, dje_z5HRELHKE6JQ3FSLBF56LV_ejd.Longitude).ToString(ResourceStrings.dje_z9F56MR88_ejd(1581417764))
                + ResourceStrings.dje_z9F56MR88_ejd(1581410602)
                + SolarInfo.CalcSunSetUTC(dje_z5HRELHKE6JQ3FSLBF56LV_ejd.Latitude, dje_z5HRELHKE6JQ3FSLBF56LV_ejd.Longitude).ToString(ResourceStrings.dje_z9F56MR88_ejd(1581417764))
                + ResourceStrings.dje_z9F56MR88_ejd(1581411009);
        }
    }

    /// <summary>
    /// Holds what an event handler needs to write a prefix and the station's sunrise and sunset
    /// times into searchTextBox, using the chosen colours.
    /// </summary>
    private sealed class StatusTextClosure
    {
        public MainForm Owner;
        public string Prefix;
        public Color TextForeColor;
        public Color TextBackColor;

        internal void UpdateStatusText(object sender, EventArgs e)
        {
            // Reads StationCoordinates without checking Valid, unlike UpdateRouteDisplay.
            string sunTimes = ResourceStrings.dje_z9F56MR88_ejd(1581410792)
                + SolarInfo.CalcSunRiseUTC(ProgramStorage.RunningConfig.StationCoordinates.Latitude, ProgramStorage.RunningConfig.StationCoordinates.Longitude).ToString(ResourceStrings.dje_z9F56MR88_ejd(1581417764))
                + ResourceStrings.dje_z9F56MR88_ejd(1581410813)
                + SolarInfo.CalcSunSetUTC(ProgramStorage.RunningConfig.StationCoordinates.Latitude, ProgramStorage.RunningConfig.StationCoordinates.Longitude).ToString(ResourceStrings.dje_z9F56MR88_ejd(1581417764))
                + ResourceStrings.dje_z9F56MR88_ejd(1581410690);

            Owner.searchTextBox.Text = Prefix + ResourceStrings.dje_z9F56MR88_ejd(1581410709) + sunTimes;
            Owner.searchTextBox.ForeColor = TextForeColor;
            Owner.searchTextBox.BackColor = TextBackColor;
        }
    }

    /// <summary>
    /// Being async void, this cannot be awaited, so callers never see failures. An invalid locator
    /// returns before any drawing starts, and exceptions from the coordinate conversion or from
    /// either task are logged.
    /// </summary>
    public async void ShowContactRoute(string locator, bool showQsoLabel)
    {
        ContactRouteData routeData = new ContactRouteData();
        routeData.Owner = this;
        routeData.Caption = locator;
        routeData.IsBusy = showQsoLabel;

        if (!GridSquare.Valid(routeData.Caption))
        { return; }

        try
        {
            RouteDisplayClosure routeContext = new RouteDisplayClosure();
            routeContext.dje_qUE7RUTWJGEECLMAT9XBMVP3WQEN7B6FV9BNBLNKQBBNRC3T6TXTQ_ejd = routeData;
            routeContext.dje_z5HRELHKE6JQ3FSLBF56LV_ejd = GridSquare.LocatorToLatLong(routeContext.dje_qUE7RUTWJGEECLMAT9XBMVP3WQEN7B6FV9BNBLNKQBBNRC3T6TXTQ_ejd.Caption);

            // The first delegate runs off the UI thread. DoEvents then processes queued UI
            // messages before InvokeOnUiThread is started, which is also run through Task.Run.
            await Task.Run(new Action(routeContext.dje_z8VQYMWZJN8CC852VAM93EM8Q69AKCEF4SZ_ejd));

            Application.DoEvents();

            await Task.Run(new Action(routeContext.dje_qUE7RUTWJGEECLMAT9XBMVP3WQEN7B6FV9BNBLNKQBBNRC3T6TXTQ_ejd.InvokeOnUiThread));
        }
        catch (Exception ex)
        { LogWriter.Write(ex); }
    }


    /// <summary>
    /// The inner catch lets the grid refresh still run when loading contest data fails. The outer
    /// catch covers the search itself.
    /// </summary>
    private async void SetContestMode(bool contestEnabled)
    {
        try
        {
            try
            {
                callsignExportMenu.Checked = contestEnabled;

                if (contestEnabled)
                {
                    NORDABEX.BE.Contact.Log contestLog = DatabaseManagement.CurrentDatabase.GetLog(ProgramStorage.ContestParameters);

                    // A new list replaces any earlier contest contacts, so enabling contest mode
                    // twice does not duplicate entries.
                    ProgramStorage.ContestContactList = new ContestContacts();
                    foreach (QSO qso in contestLog)
                    { ProgramStorage.ContestContactList.Add(qso); }

                    NORDABEX.BL.StatisticsManagement statisticsManagement = new NORDABEX.BL.StatisticsManagement();
                    ProgramStorage.ContestCountryStatistics = statisticsManagement.CalculateCountryStatistics(ProgramStorage.ContestParameters);
                    ProgramStorage.ContestGridStatistics = statisticsManagement.CalculateGridStatistics(4, ProgramStorage.ContestParameters);
                    qsoGrid2.FixedQueryParameters = ProgramStorage.ContestParameters;
                    qsoGrid2.ToolStripBackColor = Color.LightGreen;
                }
                else
                {
                    // Disabling clears only the grid's fixed filter and its colour. The contest
                    // list and statistics in ProgramStorage keep their last values.
                    qsoGrid2.FixedQueryParameters = null;
                    qsoGrid2.ToolStripBackColor = SystemColors.Control;
                }
            }
            catch (Exception ex)
            { LogWriter.Write(ex); }

            await qsoGrid2.SearchAsync(null);
        }
        catch(Exception ex)
        { LogWriter.Write(ex); }                            
    }

    public async void ToggleSuperCluster()
    {
        try
        {
            // Any status other than Connected triggers a start. Stopping is called without
            // awaiting.
            if (ProgramStorage.SuperClusterConnectionStatus == ConnectionStatusEnum.Connected)
            { SuperClusterManagement.StopSuperCluster(); }
            else 
            { await SuperClusterManagement.StartSuperCluster(); }
        }
        catch (Exception ex)
        { LogWriter.Write(ex); }
    }
}
