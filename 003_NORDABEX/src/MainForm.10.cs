/*
 * Nested helpers of MainForm carry captured state into UI-thread work. LocatorRequest and
 * LocatorLookupContext build their delegate on first use, cache it, and hand it to
 * InvokeIfRequired on the form they reference; the delegates save a QSO or redraw the map route
 * and the sunrise/sunset text. CatPttClosure resyncs the window menu and log-level box when its
 * event fires. ShowQsoEditFormAsync reuses an open QsoEditForm or creates one, then awaits it with
 * the given delay.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class MainForm : NORDABEXFormBase
{
    #region Nested Type: LocatorRequest

    private sealed partial class LocatorRequest
    {
        internal void SaveOnUiThread()
        {
            // The delegate is created once and stored in dje_z8LE25FSGNFZ4NX2_ejd, so repeated
            // calls reuse the same instance.
            dje_z6FQVYZKR2U5TG9Q_ejd.InvokeIfRequired(dje_z8LE25FSGNFZ4NX2_ejd ?? (dje_z8LE25FSGNFZ4NX2_ejd = RefreshMap));
        }

        internal void RefreshMap(MainForm form)
        {
            // The two status-banner values are read when this runs on the form, not when the
            // request was built.
            form.SaveQsoAsync(dje_zY2AUSCN6GG8BBDQ_ejd,
                dje_z6FQVYZKR2U5TG9Q_ejd.statusBanner.dje_zFGWD5FFTZAKW9WA_ejd(),
                dje_z6FQVYZKR2U5TG9Q_ejd.statusBanner.dje_z4GGCGGMVAZ7CSMZ_ejd(),
                null).ConfigureAwait(false);
        }
    }

    #endregion

    #region Nested Type: LocatorLookupContext

    private sealed class LocatorLookupContext
    {
        public LatLong Location;
        public LocatorRequest locatorRequest;
        public Action<MainForm> updateSunInfoAction;

        internal void RefreshMapAction()
        {
            // The same lazy caching as in LocatorRequest: UpdateSunInfo is wrapped once and kept
            // in updateSunInfoAction.
            locatorRequest.dje_z6FQVYZKR2U5TG9Q_ejd.InvokeIfRequired(updateSunInfoAction ?? (updateSunInfoAction = UpdateSunInfo));
        }

        internal void UpdateSunInfo(MainForm form)
        {
            locatorRequest.dje_z6FQVYZKR2U5TG9Q_ejd.mapControl.GridSquare = locatorRequest.dje_zY2AUSCN6GG8BBDQ_ejd;
            // Valid coordinates give a blue route from the station coordinates to Location;
            // otherwise the route falls back to the station locator and the request's
            // dje_zY2AUSCN6GG8BBDQ_ejd, drawn in red.
            if (ProgramStorage.RunningConfig.StationCoordinates.Valid)
            {
                locatorRequest.dje_z6FQVYZKR2U5TG9Q_ejd.mapControl.DrawGreatCircleRoute(ProgramStorage.RunningConfig.StationCoordinates, Location, Color.Blue);
                locatorRequest.dje_z6FQVYZKR2U5TG9Q_ejd.mapImage.DrawQSO(ProgramStorage.RunningConfig.StationCoordinates, Location, locatorRequest.dje_zAYRWEY6R_ejd);
            }
            else
            {
                locatorRequest.dje_z6FQVYZKR2U5TG9Q_ejd.mapControl.DrawGreatCircleRoute(ProgramStorage.RunningConfig.StationLocator, locatorRequest.dje_zY2AUSCN6GG8BBDQ_ejd, Color.Red);
                locatorRequest.dje_z6FQVYZKR2U5TG9Q_ejd.mapImage.DrawQSO(ProgramStorage.RunningConfig.StationLocator, locatorRequest.dje_zY2AUSCN6GG8BBDQ_ejd, locatorRequest.dje_zAYRWEY6R_ejd);
            }
            // Sunrise and sunset always use Location, even when the route fell back to locators,
            // and both are UTC civil-twilight times sharing one format string.
            locatorRequest.dje_z6FQVYZKR2U5TG9Q_ejd.dje_zFCU4492XMA7P59JSER942_ejd.Text = StringLookup.GetString(-1050766772) + SolarInfo.CalcSunRiseUTC(Location.Latitude, Location.Longitude, TwilightType.Civil).ToString(StringLookup.GetString(-1050694642)) + StringLookup.GetString(-1050766788) + SolarInfo.CalcSunSetUTC(Location.Latitude, Location.Longitude, TwilightType.Civil).ToString(StringLookup.GetString(-1050694642)) + StringLookup.GetString(-1050766813);
        }
    }

    #endregion

    #region Nested Type: CatPttClosure

    private sealed class CatPttClosure
    {
        public MainForm owner;
        public bool Enabled;

        internal void OnStateChanged(object sender, EventArgs e)
        {
            owner.windowMenu.Enabled = Enabled;
            // Detaching first keeps the programmatic selection below from running the handler as a
            // user change; it is reattached right after.
            owner.logLevelComboBox.SelectedIndexChanged -= owner.dje_zZBEV6QMWRGXCRDQY6MNPUQ29RTGA_ejd;
            // FindStringExact returns -1 when no item matches, which leaves the box with no
            // selection.
            owner.logLevelComboBox.SelectedIndex = owner.logLevelComboBox.FindStringExact(LogWriter.CurrentLogLevel.ToString());
            owner.logLevelComboBox.SelectedIndexChanged += owner.dje_zZBEV6QMWRGXCRDQY6MNPUQ29RTGA_ejd;
            owner.RefreshDisplay();
        }
    }

    #endregion

    #region QsoEditForm

    private async Task ShowQsoEditFormAsync(long delay)
    {
        try
        {
            foreach (Form form in Application.OpenForms)
            {
                // Exact type comparison, so a subclass of QsoEditForm would not be reused here.
                if (form.GetType() == typeof(QsoEditForm))
                {
                    form.Show();
                    // A reused form is owned by ParentForm, while a newly created one is owned by
                    // this form.
                    form.Owner = ParentForm;
                    form.Activate();
                    await ((QsoEditForm)form).dje_zH4LB45CAGGU26NZ_ejd(delay);
                    // Returning after the first match keeps one edit form and skips creating a new
                    // one.
                    return;
                }
            }
            QsoEditForm editForm = new QsoEditForm
            {
                Owner = this
            };
            editForm.Show();
            await editForm.dje_zH4LB45CAGGU26NZ_ejd(delay);
        }
        catch (Exception ex)
        {
            // Any failure while showing or awaiting the form is logged here and not rethrown to
            // the caller.
            LogWriter.Write(ex, LogWriter.LogTarget.Gpsd, StringLookup.GetString(-1050766136), StringLookup.GetString(-1050766138), 104);
        }
    }

    #endregion
}
