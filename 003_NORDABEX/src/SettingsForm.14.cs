/*
 * Lists the weather stations near the map's coordinates, shows a chosen station's METAR report,
 * and checks the credentials of an external weather account. SearchStationsAsync fills
 * stationsListBox and redraws stationMap. It then either displays the station the user typed or
 * selects the first list entry. LoadSelectedStationMetar displays the selected list item and loads
 * its METAR into metarPanel. CheckWeatherConnection reports the result of the account check with
 * an icon and a status message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using NORDABEX.BE.METAR;
using NORDABEX.BL.ExternalSources;
using NORDABEX.Common;
using NORDABEX.WEATHER;

using static NORDABEX.Logger.LogWriter;

/// <summary>
/// Informacion sobre las estaciones cercanas
/// </summary>
public sealed partial class SettingsForm : NORDABEX.Controls.NORDABEXFormBase
{
    /***********************************************************
     * 
     * Methods
     * 
     ***********************************************************/
    async Task SearchStationsAsync(string stationId)
    {
        try
        {
            // The wait cursor is reset in the finally block, so it is restored even when a lookup
            // throws.
            Cursor = Cursors.WaitCursor;
            stationsListBox.Items.Clear();

            // When offline or when the map has no valid coordinates, the list stays empty and the
            // map is left as it was.
            if (Constants.InternetConnected && stationMap.Coordinates.Valid)
            {
                var _weatherEngine = new WeatherEngine();

                WeatherStations _nearestStations = await _weatherEngine.RetrieveNearestStationsAsync(stationMap.Coordinates);

                // A typed station is fetched separately and appended, so it can appear even when
                // it is not among the nearest results.
                if (!string.IsNullOrWhiteSpace(stationId))
                {
                    List<string> _stationIds = new List<string>();
                    _stationIds.Add(stationId.Trim().ToUpper());
                    WeatherStations _station = await _weatherEngine.RetrieveStationsAsync(stationMap.Coordinates, _stationIds);
                    foreach (WeatherStation _item in _station)
                    {
                        _nearestStations.Add(_item);
                    }
                }

                // Ordering by ascending distance puts the closest station at index 0, which is the
                // entry selected by the fallbacks below.
                foreach (var _weatherStation in _nearestStations.OrderBy(df => df.distance))
                {
                    stationsListBox.Items.Add((WeatherStation)_weatherStation.Clone());
                }

                stationMap.Clear(true);
                // The red square is drawn from the two corner coordinates returned with the
                // nearest-station result.
                stationMap.DrawSquare(_nearestStations.SquareCoord1, _nearestStations.SquareCoord2, System.Drawing.Color.Red);

                if (!string.IsNullOrWhiteSpace(stationId))
                {
                    // The lookup uses stationId as passed in, not the trimmed, upper-cased form
                    // used for the fetch above.
                    WeatherStation _metarStation = _nearestStations[stationId];

                    if (_metarStation != null && _metarStation.Valid && _metarStation.IsMetar)
                    {
                        DisplayStation(_metarStation);

                        var _metar = await _weatherEngine.RetrieveMetarAsync(_metarStation.StationId);

                        metarPanel.SetMetarData(_metar);
                    }
                    else
                    {
                        // If the station is missing, invalid or not a METAR station, the nearest
                        // station is selected instead.
                        if (stationsListBox.Items.Count > 0)
                            stationsListBox.SelectedIndex = 0;
                    }
                }
                else
                {
                    if (stationsListBox.Items.Count > 0)
                        stationsListBox.SelectedIndex = 0;
                }
            }
        }
        catch (Exception ex)
        {
            Write(ex, LogTarget.BOTH, null, MODULE, 135);
        }
        finally
        {
            Cursor = Cursors.Default;
        }
    }

    /**********************************************************
     * Events
     **********************************************************/
    async void CheckWeatherConnection()
    {
        try
        {
            // The icon is hidden while the check is awaited, so an earlier result is not shown
            // during the check.
            errorPictureBox.Visible = false;
            string _message = await LookupManagement.CheckConnectionAsync(ExternalSourcesEnum.OPENWEATHER, accountTextBox.Text, apiKeyTextBox.Text);

            // A null or empty message means the check succeeded.
            if (string.IsNullOrEmpty(_message))
            {
                errorPictureBox.Image = LocalizedResources.GetBitmap29();
                statusMessageLabel.ClearMessage();
            }
            else
            {
                errorPictureBox.Image = LocalizedResources.GetErrorBitmap();
                statusMessageLabel.SetMessage(_message, System.Drawing.Color.Orange, System.Drawing.Color.Black, 10);
            }
            errorPictureBox.Visible = true;
        }
        catch (Exception ex)
        {
            Write(ex, LogTarget.BOTH, null, MODULE, 96);
        }
    }

    async void LoadSelectedStationMetar()
    {
        try
        {
            // With nothing selected, the list and the METAR panel are left unchanged.
            if (stationsListBox.SelectedItem != null)
            {
                DisplayStation((WeatherStation)stationsListBox.SelectedItem);
                var _obj = new WeatherEngine();
                var _metar = await _obj.RetrieveMetarAsync(currentStation.StationId);

                metarPanel.SetMetarData(_metar);
            }
        }
        catch (Exception ex)
        {
            Write(ex, LogTarget.BOTH, null, MODULE, 182);
        }
    }
}
