/*
 * Five async void helpers of the settings form respond to user choices. They mark whether the
 * selected configuration is the running one, test the radio lookup connection, fill the map,
 * interval and award list from a country, show weather for the awards location, and look up a
 * typed callsign. Each wraps its work in try/catch and passes any exception to Write, so none
 * escapes the async void method. SelectRunningConfiguration stores the chosen id in the shared
 * configurationGuid field before it awaits the status query.
 */
using System;
using System.Drawing;

using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.METAR;
using NORDABEX.BL.ExternalSources;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.WEATHER;
using NORDABEX.WEATHER.entity;

public sealed partial class SettingsForm : NORDABEXFormBase
{
  /// <summary>
  /// Selects the running configuration
  /// </summary>
  private async void SelectRunningConfiguration()
  {
    try
    {
      // The exact type comparison excludes subclasses of UserConfiguration, so any other item
      // leaves the label and configurationGuid unchanged.
      if ((configurationCombo.SelectedItem != null) &&
          (configurationCombo.SelectedItem.GetType() == typeof(UserConfiguration)))
      {
        configurationGuid = ((UserConfiguration) configurationCombo.SelectedItem).ConfigurationId;

        // Only the configuration whose id matches the program's running id gets the green Running
        // badge; any other reverts the label to default colours.
        if (configurationGuid == ProgramStorage.ProgramConfig.RunningConfigurationId)
        {
          lblRunningConfig.Text      = "Running";
          lblRunningConfig.BackColor = Color.Green;
          lblRunningConfig.ForeColor = Color.White;
        }
        else
        {
          lblRunningConfig.Text      = string.Empty;
          lblRunningConfig.BackColor = Color.Transparent;
          lblRunningConfig.ForeColor = SystemColors.ControlText;
        }

        // Status is fetched for every accepted selection, whether or not it is the running one.
        await GetStatusAsync(configurationGuid);
      }
    }
    catch (Exception ex)
    {
      ex.Write();
    }
  }

  /// <summary>
  /// Checks the connection to the external lookup source
  /// </summary>
  private async void CheckCallsign()
  {
    try
    {
      // The picture is hidden during the check and shown again only if it finishes without
      // throwing, so an exception leaves it hidden.
      successPictureBox.Visible = false;

      string message = await LookupManagement.CheckConnectionAsync(ExternalSourcesEnum.RADIO,
                                                                   txtOperatorCallsign.Text,
                                                                   primaryInput.Text);

      // A null or empty message means the check passed; any other text is shown in orange on black
      // with 10 as the last argument.
      if (string.IsNullOrEmpty(message))
      {
        successPictureBox.Image = LocalizedResources.GetBitmap29();

        message_clean.ClearMessage();
      }
      else
      {
        successPictureBox.Image = LocalizedResources.GetErrorBitmap();

        message_clean.SetMessage(message,
                                 Color.Orange,
                                 Color.Black,
                                 10);
      }

      successPictureBox.Visible = true;
    }
    catch (Exception ex)
    {
      ex.Write();
    }
  }

  /// <summary>
  /// Updates the map and the award list for the given country
  /// </summary>
  /// <param name="country">International entity</param>
  private async void FindContactInfoFromCountry(Country country)
  {
    try
    {
      // An invalid country clears both the award grid and cond and returns before touching the map
      // or interval.
      if (!country.Valid)
      {
        awListGrid.Clear();
        cond.Clear();

        return;
      }

      cond.Dxcc = country.Dxcc;

      gridSquareMap.StationCoordinates = country.Coordinates;
      // The interval keeps its previous value when the ITU zone has no entry in the relations
      // table.
      if (ProgramStorage.ItuIaruRelations.TryGetValue(country.ItuZone, out int mapValue))
      {
        intervalInput.Value = mapValue;
      }

      await awListGrid.RefreshAwardList(country.Dxcc);
    }
    catch (Exception ex)
    {
      ex.Write();
    }
  }

  /// <summary>
  /// Loads weather data
  /// </summary>
  private async void LoadWeather()
  {
    try
    {
      // Without an internet connection or valid coordinates, nothing happens and the status labels
      // keep their previous state.
      if (Constants.InternetConnected)
      {
        if (awardsQth.Coordinates.Valid)
        {
          using (WeatherEngine metarQuery = new WeatherEngine())
          {
            // When no station list comes back, the null-conditional yields null, and the pattern
            // below treats that like an invalid station.
            WeatherStation weatherStation = (await metarQuery.RetrieveNearestStationsAsync(awardsQth.Coordinates))?.GetNearest();

            if (weatherStation is { Valid: true })
            {
              SendToConsistencyChecker(weatherStation);

              DecodedMetar decodedMetar = await metarQuery.RetrieveMetarAsync(weatherStation.StationId);

              metarReport.SetMetarData(decodedMetar);
            }
            else
            {
              // When no usable station is found, both the METAR and TAF labels turn grey with the
              // not-available text.
              metarStatusLabel.BackColor = Color.Gray;
              metarStatusLabel.ForeColor = Color.White;
              metarStatusLabel.Text      = CommonTexts.STR_NOT_AVAILABLE;

              tafStatusLabel.BackColor = Color.Gray;
              tafStatusLabel.ForeColor = Color.White;
              tafStatusLabel.Text      = CommonTexts.STR_NOT_AVAILABLE;
            }
          }
        }
      }
    }
    catch (Exception ex)
    {
      ex.Write();
    }
  }

  /// <summary>
  /// Looks up the callsign typed in the lookup field
  /// </summary>
  private async void LookupCallsign()
  {
    try
    {
      // Blank input is ignored. Other input is trimmed and upper-cased, so " ab1cd " is looked up
      // as "AB1CD".
      if (!string.IsNullOrWhiteSpace(callsignLookupInput.Text))
      {
        await LookupCallsignAsync(callsignLookupInput.Text.Trim().ToUpper());
      }
    }
    catch (Exception ex)
    {
      ex.Write();
    }
  }
}
