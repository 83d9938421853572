/*
 * Runs a sequence of timed performance benchmarks when the form closes, writing each step's label,
 * elapsed milliseconds, ticks and a per-minute rate into the advanced listbox. A callsign list
 * loaded from a file drives the worked-before, enrichment, callsign statistics and external lookup
 * steps. A fixed ten-entry list drives the VOACAP step, and a single locator drives the sunrise
 * step. Countries are resolved once up front into a dictionary that the callsign statistics step
 * reuses, and one StatisticsManagement instance serves the callsign, DXCC and grid statistics
 * steps. An exception stops the remaining steps and is logged, and the finally block restores the
 * cursor and query button.
 */
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Stats;
using NORDABEX.BL;
using NORDABEX.BL.DATASEARCH;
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
using System.IO;
using System.Windows.Forms;

public sealed partial class SettingsForm : NORDABEXFormBase
{
    /// <summary>
    /// Async void handler: each await hands control back to the UI loop, so the form keeps
    /// processing messages while steps run. The query button stays disabled until the finally block
    /// re-enables it.
    /// </summary>
    private async void GeneralStatistics_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            Cursor = Cursors.WaitCursor;
            btnQuery.Enabled = false;
            UCAdvancedListbox1.Clear();
            // Holds one callsign per entry. Its count sets the number of calls in the
            // worked-before, enrichment and statistics steps.
            List<string> indicativi = FwFile.LoadFileAsList(Path.Combine(Constants.Log4OM2ConfigFolder, "IC9700Seriale.ini"));
            // Used only by the VOACAP step. It holds ten entries, one callsign appearing twice, so
            // that step makes ten calls.
            List<string> test = new List<string>
            {
                "K1AAA",
                "N1AAB",
                "N2AAC",
                "DL1AAA",
                "9A1AAA",
                "DK1AAB",
                "DK1AAB",
                "PY1AAC",
                "PY2AAD",
                "YC1AAE"
            };

            // Countries are resolved before any timer starts, so step 003 measures statistics
            // alone. Dictionary.Add throws on a callsign listed twice in the file, which sends
            // control to the catch and skips every test.
            Dictionary<string, Country> _toTest = new Dictionary<string, Country>();
            foreach (string cs in indicativi)
            {
                Country country = ProgramStorage.TheCountries.SearchCallsign(cs);
                _toTest.Add(cs, country);
            }

            UCAdvancedListbox1.AddRow("ESEGUO TEST DELLA LOOKUP DI UN SINGOLO CALLISIGNO SUI DATI LOCALI CONTACTS (NO SEARCH AVANZATE)");
            UCAdvancedListbox1.EmptyRow(1);
            UCAdvancedListbox1.AddRow("08/08/2023 --------------> 15.28 / 15.19");
            UCAdvancedListbox1.EmptyRow(1);
            UCAdvancedListbox1.AddRow($"001-ESECUZIONE TEST DI PERFORMANCE SUL WORKED BEFORE DI {indicativi.Count} CALLSIGN");

            // Times only the lookups themselves; their results are discarded.
            Stopwatch _sw = Stopwatch.StartNew();
            foreach (string callsign in indicativi)
            {
                WorkedBeforeManagement.FindWorkedBefore(callsign);
            }
            _sw.Stop();
            UCAdvancedListbox1.AddRow("001-EX: WorkedBeforeManagement.FindWorkedBefore(callsign)" + "-> TEMPO IN MS: " + _sw.ElapsedMilliseconds + "-> TICKS:" + _sw.ElapsedTicks + "->RESULT:");
            // The rate is count × 60000 / elapsed ms, computed in integer arithmetic before
            // conversion to decimal, so fractions are dropped. For example, 1191 callsigns in 2000
            // ms gives 71460000 / 2000 = 35730 per minute. An elapsed time of 0 ms throws
            // DivideByZeroException, which the catch handles; the same holds for every rate below.
            decimal numeroLookupMinuto = (indicativi.Count * 60000) / _sw.ElapsedMilliseconds;
            UCAdvancedListbox1.AddRow("001-EX: WorkedBeforeManagement.FindWorkedBefore(callsign)" + numeroLookupMinuto + " lookup/minuto sul confronto con IC9700Seriale.ini (testo con 1191) risultati atteso");
            UCAdvancedListbox1.EmptyRow(1);

            UCAdvancedListbox1.AddRow("002-ESECUZIONE TEST DI PERFORMANCE SUL SUNRISE/SUNSET");
            _sw = Stopwatch.StartNew();
            // The locator is converted once, outside the loop, so the timing covers only the
            // sunrise calculation and its string formatting.
            LatLong coord = GridSquare.LocatorToLatLong("FM02");
            for (int i = 0; i < 100; ++i)
            {
                // The formatted string is discarded, and the same coordinate is computed on each
                // of the 100 passes.
                SolarInfo.CalcSunRiseUTC(coord.Latitude, coord.Longitude, NORDABEX.Common.TwilightType.Civil).ToString("dd/MM/yyyy hh:mm");
            }
            _sw.Stop();
            UCAdvancedListbox1.AddRow("002-EX: SolarInfo.CalcSunRiseUTC 100 CALCOLI" + "-> TEMPO IN MS: " + _sw.ElapsedMilliseconds + "-> TICKS:" + _sw.ElapsedTicks + "->RESULT:");
            numeroLookupMinuto = (100 * 60000) / _sw.ElapsedMilliseconds;
            UCAdvancedListbox1.AddRow("002-EX: SolarInfo.CalcSunRiseUTC 100 CALCOLI" + numeroLookupMinuto + "CALCOLI/MINUTO");
            UCAdvancedListbox1.EmptyRow(1);

            UCAdvancedListbox1.AddRow("ESECUZIONE TEST DI PERFORMANCE ARRICCHIMENTO DATI QSO SU " + indicativi.Count + " CALLSIGN");
            int step = 0;
            _sw = Stopwatch.StartNew();
            foreach (string callsign in indicativi)
            {
                // Each QSO is initialised with NewQso before its fields are set. It then gets a
                // fixed band and mode and the current UTC date, so every enrichment runs under the
                // same inputs.
                QSO enrichedQso = new QSO();
                enrichedQso.NewQso();
                enrichedQso.Callsign = callsign;
                enrichedQso.Band = "20m";
                enrichedQso.Mode = new Mode("SSB");
                enrichedQso.QsoDate = DateTime.UtcNow;
                // Awaited one at a time, so the elapsed time is the sum of the individual
                // enrichments plus the row writing and message pumping.
                await DataEnrichManagement.EnrichQsoDataAsync(enrichedQso, false, false, true, true);
                UCAdvancedListbox1.AddRow((step++).ToString() + "-> RESULT " + enrichedQso.Callsign);
                // Pumps pending UI messages so each result row can be painted during the loop.
                Application.DoEvents();
            }
            _sw.Stop();
            UCAdvancedListbox1.AddRow("EX: DataEnrichManagement.EnrichQsoDataAsync" + "-> TEMPO IN MS: " + _sw.ElapsedMilliseconds + "-> TICKS:" + _sw.ElapsedTicks + "->RESULT:");
            numeroLookupMinuto = (indicativi.Count * 60000) / _sw.ElapsedMilliseconds;
            UCAdvancedListbox1.AddRow("EX: DataEnrichManagement.EnrichQsoDataAsync" + numeroLookupMinuto + " CALCOLI/MINUTO");
            UCAdvancedListbox1.EmptyRow(1);

            UCAdvancedListbox1.AddRow("003-ESECUZIONE TEST DI PERFORMANCE CALCOLO STATISTICHE PER CALLSIGN USANDO COUNTRIES DA STORAGE DROP DELLA CACHE");
            _sw = Stopwatch.StartNew();
            // Shared by steps 003, 006 and 007.
            StatisticsManagement _StatisticsMgr = new StatisticsManagement();

            foreach (KeyValuePair<string, Country> CallCountry in _toTest)
            {
                // Uses the DXCC resolved before the timer started, taken from the dictionary built
                // at the top.
                _StatisticsMgr.CalculateCallsignStatisticsAsync(CallCountry.Key, CallCountry.Value.Dxcc);
            }

            _sw.Stop();
            UCAdvancedListbox1.AddRow("003-EX: StatisticsManagement.CalculateCallsignStatisticsAsync" + "-> TEMPO IN MS: " + _sw.ElapsedMilliseconds + "-> TICKS:" + _sw.ElapsedTicks + "->RESULT:");
            numeroLookupMinuto = (_toTest.Count * 60000) / _sw.ElapsedMilliseconds;
            UCAdvancedListbox1.AddRow("003-EX: StatisticsManagement.CalculateCallsignStatisticsAsync" + numeroLookupMinuto + " CALCOLI/MINUTO");
            UCAdvancedListbox1.EmptyRow(1);

            UCAdvancedListbox1.AddRow("004-ESECUZIONE TEST DI PERFORMANCE VOACAP PER CALLSIGN USANDO COUNTRIES DA STORAGE DROP DELLA CACHE");
            _sw = Stopwatch.StartNew();
            foreach (string callsign in test)
            {
                // Each call receives the callsign, 100 and the current UTC time. Only the result's
                // MaxValue is shown.
                var voaparams = await VoacapManagement.CalculateVoacapAsync(callsign, 100, DateTime.UtcNow);
                UCAdvancedListbox1.AddRow("004-EX: VoacapManagement.CalculateVoacapAsync" + callsign + "-> RESULT " + voaparams.MaxValue);
            }
            _sw.Stop();
            UCAdvancedListbox1.AddRow("004-EX: VoacapManagement.CalculateVoacapAsync" + "-> TEMPO IN MS: " + _sw.ElapsedMilliseconds + "-> TICKS:" + _sw.ElapsedTicks + "->RESULT:");
            numeroLookupMinuto = (test.Count * 60000) / _sw.ElapsedMilliseconds;
            UCAdvancedListbox1.AddRow("004-EX: VoacapManagement.CalculateVoacapAsync" + numeroLookupMinuto + " CALCOLI/MINUTO");
            UCAdvancedListbox1.EmptyRow(1);

            UCAdvancedListbox1.AddRow("005-ESECUZIONE TEST DI PERFORMANCE SU LOOKUP ESTERNO (SE SETTATO IN PREFERENCES)");
            // Runs only when an internet connection is flagged and a primary external source other
            // than None is configured. Otherwise a skip row is written and execution moves on to
            // step 006.
            if (Constants.InternetConnected && ProgramStorage.RunningConfig.PrimaryExternalSource != ExternalSourcesEnum.None)
            {
                _sw = Stopwatch.StartNew();
                int counter = 0;
                foreach (string callsign in indicativi)
                {
                    ++counter;
                    // The counter increments before the check, so at most ten callsigns are looked
                    // up; the eleventh iteration breaks before building a QSO.
                    if (counter > 10) { break; }
                    QSO qso = new QSO
                    {
                        Callsign = callsign
                    };
                    // The QSO carries only the callsign, so the name shown afterwards is whatever
                    // the external source filled in.
                    await DataEnrichManagement.CallExternalSources(qso, true, ProgramStorage.RunningConfig.PrimaryExternalSource);
                    UCAdvancedListbox1.AddRow("005-EX: DataEnrichManagement.CallExternalSources" + qso.Callsign + "-> RESULT " + qso.Name);
                }
                _sw.Stop();
                UCAdvancedListbox1.AddRow("005-EX: DataEnrichManagement.CallExternalSources" + "-> TEMPO IN MS: " + _sw.ElapsedMilliseconds + "-> TICKS:" + _sw.ElapsedTicks + "->RESULT:");
                numeroLookupMinuto = (indicativi.Count * 60000) / _sw.ElapsedMilliseconds;
                UCAdvancedListbox1.AddRow("005-EX: DataEnrichManagement.CallExternalSources 10 LOOKUP" + numeroLookupMinuto + " CALCOLI/MINUTO");
                UCAdvancedListbox1.EmptyRow(1);
            }
            else
            {
                UCAdvancedListbox1.AddRow("005-SALTATO --> LOOKUP UP NON CONNESSO O NON E' STATO SCELTO");
                UCAdvancedListbox1.EmptyRow(1);
            }

            UCAdvancedListbox1.AddRow("006-ESECUZIONE TEST DI PERFORMANCE CALCOLO STATISTICHE PER DXCC");
            _sw = Stopwatch.StartNew();
            // This rate, and the one in step 007, uses the number of statistics returned rather
            // than the callsign count.
            List<CountryStatistic> countries = _StatisticsMgr.CalculateCountryStatistics();
            _sw.Stop();
            UCAdvancedListbox1.AddRow("006-EX: StatisticsManagement.CalculateCountryStatistics ->" + countries.Count + "CALCOLI" + "-> TEMPO IN MS: " + _sw.ElapsedMilliseconds + "-> TICKS:" + _sw.ElapsedTicks + "->RESULT:");
            numeroLookupMinuto = (countries.Count * 60000) / _sw.ElapsedMilliseconds;
            UCAdvancedListbox1.AddRow("006-EX: StatisticsManagement.CalculateCountryStatistics" + numeroLookupMinuto + " CALCOLI/MINUTO");
            UCAdvancedListbox1.EmptyRow(1);

            UCAdvancedListbox1.AddRow("007-ESECUZIONE TEST DI PERFORMANCE CALCOLO STATISTICHE PER SQUARE");
            _sw = Stopwatch.StartNew();
            // The grid length comes from the running configuration, so the number of grid
            // statistics returned depends on that setting.
            List<GridSquareStatistic> grids = _StatisticsMgr.CalculateGridStatistics(ProgramStorage.RunningConfig.StatisticGridLength);
            _sw.Stop();
            UCAdvancedListbox1.AddRow("007-EX: StatisticsManagement.CalculateGridStatistics ->" + grids.Count + "CALCOLI" + "-> TEMPO IN MS: " + _sw.ElapsedMilliseconds + "-> TICKS:" + _sw.ElapsedTicks + "->RESULT:");
            numeroLookupMinuto = (grids.Count * 60000) / _sw.ElapsedMilliseconds;
            UCAdvancedListbox1.AddRow("007-EX: StatisticsManagement.CalculateGridStatistics" + numeroLookupMinuto + " CALCOLI/MINUTO");
            UCAdvancedListbox1.EmptyRow(1);

            UCAdvancedListbox1.AddRow("008-ESECUZIONE TEST DI PERFORMANCE SU PULIZIA WORKED BEFORE E RICARICO STATO");
            _sw = Stopwatch.StartNew();
            // Rebuilds the worked-before list. The size of the returned set is reported as records
            // processed and drives the rate.
            HashSet<Tuple<string, string, Mode, EmissionTypeEnum, bool>> su = await WorkedBeforeManagement.UpdateWorkedListAsync();
            _sw.Stop();
            UCAdvancedListbox1.AddRow("008-EX: WorkedBeforeManagement.UpdateWorkedListAsync ->" + su.Count + "RECORD PROCESSATI" + "-> TEMPO IN MS: " + _sw.ElapsedMilliseconds + "-> TICKS:" + _sw.ElapsedTicks + "->RESULT:");
            numeroLookupMinuto = (su.Count * 60000) / _sw.ElapsedMilliseconds;
            UCAdvancedListbox1.AddRow("008-EX: WorkedBeforeManagement.UpdateWorkedListAsync" + numeroLookupMinuto + "RECORD/MINUTO");
            UCAdvancedListbox1.AddRow("08/08/2023 --------------> 15.28 / 15.19");
        }
        catch (Exception ex)
        {
            // Logged to the trace target. Steps after the failing one do not run.
            LogWriter.Write(ex, LogWriter.LogTarget.Trace, "GeneralStatistics", "Test");
        }
        finally
        {
            // Runs after either success or failure, so the completion row is written and the
            // cursor and button are restored.
            UCAdvancedListbox1.AddRow("TEST TERMINATO");
            Cursor = Cursors.Default;
            btnQuery.Enabled = true;
        }
    }
}
