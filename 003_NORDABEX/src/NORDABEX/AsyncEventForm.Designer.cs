using System;

namespace NORDABEX
{
    public sealed partial class AsyncEventForm : Controls.NORDABEXFormBase
    {
        public override System.ComponentModel.ISite Site
        {
            get { return base.Site; }
            set
            {
                base.Site = value;
                SiteRegistry.TrackSite(value);
            }
        }

        private async void RunAsync(object sender, EventArgs e)
        {
            try
            {
                await LoadDataAsync();
            }
            catch (System.Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.LIVE, StringLookup.GetString(-1050796718), StringLookup.GetString(-1050796689));
            }
        }

        private async void SaveDataAsync(object sender, EventArgs e)
        {
            await LoadDataAsync();
        }

        private async void RefreshViewAsync(object sender, EventArgs e)
        {
            await AppServices.Current.ExecuteAsync(UI.BuildRequest(StringLookup.GetString(-1032697987), true, false));
        }
    }
}
