/*
 * Adds two async handlers to the settings form. CheckConnection tests the QRZ lookup with two text
 * fields and shows the outcome as an image and a timed message. LoadData runs a fixed sequence of
 * timed checks: callsign and country lookups, CQ zones, statistics, VOACAP, external lookups and
 * the worked-before list. It writes a heading and an elapsed-time row for each check to
 * clockAdvancedListBox. Both handlers log exceptions through LogWriter instead of letting them
 * escape.
 */
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.VOACAP;
using NORDABEX.BL;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.BL.ExternalSources;
using NORDABEX.BL.VOACAP;
using NORDABEX.BL.WORKEDBEFORE;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

#nullable disable

public sealed partial class SettingsForm : NORDABEXFormBase
{
  private async void CheckConnection()
  {
    try
    {
      // The status image is hidden while the await runs so the previous result is not shown. If
      // the call throws, the catch leaves it hidden.
      mediaPictureBoxThree.Visible = false;
      string result = await LookupManagement.CheckConnectionAsync(ExternalSourcesEnum.QRZ, fieldFourText.Text, fieldThreeText.Text);
      // A null or empty result counts as success and clears the message. Any other text is shown
      // in orange on black, with 10 passed as SetMessage's last argument.
      if (string.IsNullOrEmpty(result))
      {
        mediaPictureBoxThree.Image = (Image) Resources2.eal();
        exportTimedLabel.ClearMessage();
      }
      else
      {
        mediaPictureBoxThree.Image = (Image) Resources2.eak();
        exportTimedLabel.SetMessage(result, Color.Orange, Color.Black, 10);
      }
      mediaPictureBoxThree.Visible = true;
    }
    catch (Exception ex)
    {
      LogWriter.Write(ex);
    }
  }

  private async void LoadData()
  {
    try
    {
      // Wait cursor and a disabled clockButtonTwo mark the run as busy. Only the finally block
      // restores them.
      this.Cursor = Cursors.WaitCursor;
      clockButtonTwo.Enabled = false;
      // Clears rows from any earlier run, so the list only shows this run's results.
      clockAdvancedListBox.Clear();
      List<string> callsigns = new List<string>();
      callsigns.Add(StringTable.ii(-1560949081));
      callsigns.Add(StringTable.ii(-1560949068));
      callsigns.Add(StringTable.ii(-1560949064));
      callsigns.Add(StringTable.ii(-1560949043));
      callsigns.Add(StringTable.ii(-1560949040));
      callsigns.Add(StringTable.ii(-1560949020));
      callsigns.Add(StringTable.ii(-1560949016));
      callsigns.Add(StringTable.ii(-1560948996));
      callsigns.Add(StringTable.ii(-1560949247));
      callsigns.Add(StringTable.ii(-1560949227));
      List<string> voacapTargets = new List<string>()
      {
        StringTable.ii(-1560949223),
        StringTable.ii(-1560949202),
        StringTable.ii(-1560949197),
        StringTable.ii(-1560949184),
        StringTable.ii(-1560949163),
        StringTable.ii(-1560949158),
        StringTable.ii(-1560949158),
        StringTable.ii(-1560949137),
        StringTable.ii(-1560949124),
        StringTable.ii(-1560950399)
      };
      // Each callsign's country is resolved once here, so the CTY and statistics sections below
      // time only their own work. Dictionary.Add throws on a duplicate key, so the callsign list
      // must hold distinct entries. A null country would throw when its Dxcc is read later, and
      // the catch would end the run.
      Dictionary<string, Country> countries = new Dictionary<string, Country>();
      foreach (string callsign in callsigns)
      {
        Country country = ProgramStorage.TheCountries.SearchCallsign(callsign, false, true);
        countries.Add(callsign, country);
      }
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950378));
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950342));
      // Every section uses the same pattern: a heading row, a new stopwatch, the work, then a row
      // joining ElapsedMilliseconds and ElapsedTicks with table strings.
      Stopwatch stopwatch = Stopwatch.StartNew();
      foreach (string callsign in callsigns)
        WorkedBeforeManagement.FindWorkedBefore(callsign);
      stopwatch.Stop();
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950319) + stopwatch.ElapsedMilliseconds.ToString() + StringTable.ii(-1560950309) + stopwatch.ElapsedTicks.ToString() + StringTable.ii(-1560950290));
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950279));
      stopwatch = Stopwatch.StartNew();
      LatLong latLong = GridSquare.LocatorToLatLong(StringTable.ii(-1560950497));
      // The sunrise for one locator is computed 10 times and the formatted string is discarded, so
      // only the calculation time is measured.
      for (int index = 0; index < 10; ++index)
        SolarInfo.CalcSunRiseUTC(latLong.Latitude, latLong.Longitude).ToString(StringTable.ii(-1560950484));
      stopwatch.Stop();
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950319) + stopwatch.ElapsedMilliseconds.ToString() + StringTable.ii(-1560950309) + stopwatch.ElapsedTicks.ToString() + StringTable.ii(-1560950290));
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950477));
      stopwatch = Stopwatch.StartNew();
      foreach (string callsign in callsigns)
        ProgramStorage.ClublogDatabase.GetActualCQZoneRecord(callsign);
      stopwatch.Stop();
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950319) + stopwatch.ElapsedMilliseconds.ToString() + StringTable.ii(-1560950309) + stopwatch.ElapsedTicks.ToString() + StringTable.ii(-1560950290));
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950409));
      stopwatch = Stopwatch.StartNew();
      foreach (KeyValuePair<string, Country> current in countries)
        ProgramStorage.CTYData.GetCQZoneRecord(current.Key, current.Value.Dxcc, out int _, out int _);
      stopwatch.Stop();
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950319) + stopwatch.ElapsedMilliseconds.ToString() + StringTable.ii(-1560950309) + stopwatch.ElapsedTicks.ToString() + StringTable.ii(-1560950290));
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950648));
      stopwatch = Stopwatch.StartNew();
      StatisticsManagement statistics = new StatisticsManagement();
      foreach (KeyValuePair<string, Country> current in countries)
        statistics.CalculateCallsignStatisticsAsync(current.Key, current.Value.Dxcc);
      stopwatch.Stop();
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950319) + stopwatch.ElapsedMilliseconds.ToString() + StringTable.ii(-1560950309) + stopwatch.ElapsedTicks.ToString() + StringTable.ii(-1560950290));
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950613));
      stopwatch = Stopwatch.StartNew();
      // Each VOACAP call is awaited in turn, with a power argument of 100. The MaxValue row is
      // added inside the loop, so the measured time also includes those list box updates.
      foreach (string target in voacapTargets)
      {
        VoacapParameters result = await VoacapManagement.CalculateVoacapAsync(target, new Decimal(100));
        clockAdvancedListBox.AddRow(StringTable.ii(-1560950592) + target + StringTable.ii(-1560950547) + result.MaxValue.ToString());
      }
      stopwatch.Stop();
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950319) + stopwatch.ElapsedMilliseconds.ToString() + StringTable.ii(-1560950309) + stopwatch.ElapsedTicks.ToString() + StringTable.ii(-1560950290));
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950543));
      // With no internet connection the run stops here. The return still runs the finally block,
      // but the external lookup, country, grid and worked-list sections are skipped.
      if (!NORDABEX.Common.Constants.InternetConnected)
      {
        clockAdvancedListBox.AddRow(StringTable.ii(-1560950766));
        return;
      }
      stopwatch = Stopwatch.StartNew();
      foreach (string callsign in callsigns)
      {
        // Each callsign gets a new QSO, which is filled by the configured primary external source.
        // The row then shows the Name that source returned.
        QSO qso = new QSO();
        qso.Callsign = callsign;
        await DataEnrichManagement.CallExternalSources(qso, true, ProgramStorage.RunningConfig.PrimaryExternalSource);
        clockAdvancedListBox.AddRow(StringTable.ii(-1560950727) + qso.Callsign + StringTable.ii(-1560944674) + qso.Name);
      }
      stopwatch.Stop();
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950319) + stopwatch.ElapsedMilliseconds.ToString() + StringTable.ii(-1560950309) + stopwatch.ElapsedTicks.ToString() + StringTable.ii(-1560950290));
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950706));
      stopwatch = Stopwatch.StartNew();
      statistics.CalculateCountryStatistics();
      stopwatch.Stop();
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950319) + stopwatch.ElapsedMilliseconds.ToString() + StringTable.ii(-1560950309) + stopwatch.ElapsedTicks.ToString() + StringTable.ii(-1560950290));
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950657));
      stopwatch = Stopwatch.StartNew();
      // The grid length comes from the running configuration, so the timing depends on that
      // setting.
      statistics.CalculateGridStatistics(ProgramStorage.RunningConfig.StatisticGridLength);
      stopwatch.Stop();
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950319) + stopwatch.ElapsedMilliseconds.ToString() + StringTable.ii(-1560950309) + stopwatch.ElapsedTicks.ToString() + StringTable.ii(-1560950290));
      clockAdvancedListBox.AddRow(StringTable.ii(-1560949845));
      stopwatch = Stopwatch.StartNew();
      WorkedBeforeManagement.UpdateWorkedListAsync();
      stopwatch.Stop();
      clockAdvancedListBox.AddRow(StringTable.ii(-1560950319) + stopwatch.ElapsedMilliseconds.ToString() + StringTable.ii(-1560950309) + stopwatch.ElapsedTicks.ToString() + StringTable.ii(-1560950290));
    }
    catch (Exception ex)
    {
      LogWriter.Write(ex);
    }
    finally
    {
      // Runs after success, after the early return or after an exception. This means the closing
      // row, default cursor and enabled button are restored in every case.
      clockAdvancedListBox.AddRow(StringTable.ii(-1560949790));
      this.Cursor = Cursors.Default;
      clockButtonTwo.Enabled = true;
    }
  }
}
