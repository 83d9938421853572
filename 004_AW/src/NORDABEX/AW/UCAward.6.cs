/*
 * Builds a band-by-emission statistics grid for the current award group and refreshes the award
 * list beside it. ShowStatistics reads the confirmation and filter checkboxes on the UI thread and
 * removes the matching items from awdCollection. It then awaits ShowAwardStatistics, which queries
 * AwardStatistics on a worker thread and collects one StatCounter per band and emission, plus one
 * per band and mode when modes are included. It turns those counters into pairs of worked and
 * confirmed rows and marshals them to dgStatistics through Invoke. Once that finishes,
 * ShowStatistics rebinds dgRadios with the filtered award items.
 */
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Stats;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NORDABEX.AW {
	public partial class UCAward : NORDABEXControlBase {

		async void ShowStatistics() {
			AwardStatistics statistics = new AwardStatistics(CurrentGroup);
			List<string> bands = NORDABEXUtilities.RetriveBands2();

			// Each ticked checkbox adds its confirmation source, so an empty list results when
			// none is ticked; the list goes unchanged to every counter query.
			List<ConfirmationTypeEnum> confirmationTypes = new List<ConfirmationTypeEnum>();
			if (chkShowLocalConfirmation.Checked)
				confirmationTypes.Add(ConfirmationTypeEnum.Local);
			if (chkShowEQSLConfirmation.Checked)
				confirmationTypes.Add(ConfirmationTypeEnum.EQSL);
			if (chkShowLOTWConfirmation.Checked)
				confirmationTypes.Add(ConfirmationTypeEnum.LOTW);
			if (chkShowQRZConfirmation.Checked)
				confirmationTypes.Add(ConfirmationTypeEnum.QRZCOM);

			// The flag is copied to a local so both filters, before and after the await, use the
			// same value. When it is false the predicate matches every item; when true it matches
			// only items whose Valid is set.
			bool validOnly = chkShowOnlyValid.Checked;
			// ToList materialises the matches first, so awdCollection can be changed while
			// looping.
			foreach (AwardItem item2 in ActualCAwards.Where(item => validOnly && item.Valid || !validOnly).ToList()) {
				awdCollection.Remove(item2);
			}

			// The by-mode checkbox is passed as includeModes and the by-emission checkbox as
			// showDetails; the restricted reference list is only used for the per-mode totals.
			await Task.Run(async () => await ShowAwardStatistics(currentAward, statistics, bands, confirmationTypes, _RestrictToCurrentAwards2, chkShowByMode.Checked, chkShowByEmission.Checked));

			ActualAward = null;
			// The same predicate is applied again after the statistics finish, and the result
			// becomes the grid's new list.
			List<AwardItem> items = ActualCAwards.Where(item => validOnly && item.Valid || !validOnly).ToList();
			// Replacing DataSource and refreshing its CurrencyManager makes the grid re-read the
			// list, and ClearSelection leaves no row highlighted.
			dgRadios.DataSource = items;
			((CurrencyManager)BindingContext[dgRadios.DataSource]).Refresh();
			dgRadios.ClearSelection();
		}

		/// <summary>
		/// Runs entirely inside Task.Run, so UI controls are only touched through Invoke at the
		/// end.
		/// </summary>
		async Task ShowAwardStatistics(Award award, AwardStatistics statistics, List<string> bands, List<ConfirmationTypeEnum> confirmationTypes, List<string> references, bool includeModes, bool showDetails) {
			await Task.Run(() => {
				try {
					List<DataGridDynamicClass> rows = new List<DataGridDynamicClass>();

					// The counters for every band share one StatCounters collection and are found
					// again later by band, by band and emission, or by band and mode.
					StatCounters list = new StatCounters();
					foreach (string band in bands) {
						// without emission
						StatCounter sCounter1 = new StatCounter(string.Empty, null, EmissionTypeEnum.UNKNOWN);
						// For each band, one counter is stored with no emission and one each for
						// CW, SSB and FT8, plus one per mode when includeModes is true.
						sCounter1 = statistics.GetConfirmationCounter(confirmationTypes, showDetails, band, null, EmissionTypeEnum.UNKNOWN);
						list.Add(sCounter1);

						// CW
						sCounter1 = statistics.GetConfirmationCounter(confirmationTypes, showDetails, band, null, EmissionTypeEnum.CW);
						list.Add(sCounter1);

						// SSB
						sCounter1 = statistics.GetConfirmationCounter(confirmationTypes, showDetails, band, null, EmissionTypeEnum.SSB);
						list.Add(sCounter1);

						// FT8
						sCounter1 = statistics.GetConfirmationCounter(confirmationTypes, showDetails, band, null, EmissionTypeEnum.FT8);
						list.Add(sCounter1);

						if (includeModes) {
							foreach (Mode mode in ProgramStorage.TheModes) {
								sCounter1 = statistics.GetConfirmationCounter(confirmationTypes, showDetails, band, mode, EmissionTypeEnum.UNKNOWN);
								list.Add(sCounter1);
							}
						}
					}

					// The empty band string asks for a total across all bands, which fills the TOT
					// BAND column.
					StatCounter totWithoutEmission = statistics.GetConfirmationCounter(confirmationTypes, showDetails, string.Empty, null, EmissionTypeEnum.UNKNOWN);
					// Each section produces two rows: a worked row and a Qso row holding confirmed
					// counts.
					DataGridDynamicClass newLine = new DataGridDynamicClass();
					newLine.DynamicValues.Add("GRUPPO", "NON CLASSIFICATO");
					DataGridDynamicClass newLine2 = new DataGridDynamicClass();
					newLine2.DynamicValues.Add("GRUPPO", ">> Qso");
					foreach (string band in bands) {
						// A zero count yields an empty cell with no colour. For example, Worked 3
						// and Confirmed 0 on a band give "3" in green on the first row and a blank
						// cell on the second.
						StatCounter scounter1 = list.GetBand(band);
						newLine.DynamicValues.Add(band, scounter1.Worked > 0 ? scounter1.Worked.ToString() : string.Empty);
						if (scounter1.Worked > 0)
							newLine.GridCellColors.Add(band, Color.LightGreen);
						newLine2.DynamicValues.Add(band, scounter1.Confirmed > 0 ? scounter1.Confirmed.ToString() : string.Empty);
						if (scounter1.Confirmed > 0)
							newLine2.GridCellColors.Add(band, Color.LightGreen);
					}
					newLine.DynamicValues.Add("TOT BAND", totWithoutEmission.Worked > 0 ? totWithoutEmission.Worked.ToString() : string.Empty);
					newLine2.DynamicValues.Add("TOT BAND", totWithoutEmission.Confirmed > 0 ? totWithoutEmission.Confirmed.ToString() : string.Empty);
					rows.Add(newLine);
					rows.Add(newLine2);

					// The same layout is repeated for CW, SSB and FT8, each reading per-band
					// counters by band and emission type.
					totWithoutEmission = statistics.GetConfirmationCounter(confirmationTypes, showDetails, string.Empty, null, EmissionTypeEnum.CW);
					newLine = new DataGridDynamicClass();
					newLine.DynamicValues.Add("GRUPPO", ">> CW");
					newLine2 = new DataGridDynamicClass();
					newLine2.DynamicValues.Add("GRUPPO", "> Qso");
					foreach (string band in bands) {
						StatCounter scounter1 = list[band, EmissionTypeEnum.CW];
						newLine.DynamicValues.Add(band, scounter1.Worked > 0 ? scounter1.Worked.ToString() : string.Empty);
						if (scounter1.Worked > 0)
							newLine.GridCellColors.Add(band, Color.LightGreen);
						newLine2.DynamicValues.Add(band, scounter1.Confirmed > 0 ? scounter1.Confirmed.ToString() : string.Empty);
						if (scounter1.Confirmed > 0)
							newLine2.GridCellColors.Add(band, Color.LightGreen);
					}
					newLine.DynamicValues.Add("TOT BAND", totWithoutEmission.Worked > 0 ? totWithoutEmission.Worked.ToString() : string.Empty);
					newLine2.DynamicValues.Add("TOT BAND", totWithoutEmission.Confirmed > 0 ? totWithoutEmission.Confirmed.ToString() : string.Empty);
					rows.Add(newLine);
					rows.Add(newLine2);

					totWithoutEmission = statistics.GetConfirmationCounter(confirmationTypes, showDetails, string.Empty, null, EmissionTypeEnum.SSB);
					newLine = new DataGridDynamicClass();
					newLine.DynamicValues.Add("GRUPPO", ">> SSB");
					newLine2 = new DataGridDynamicClass();
					newLine2.DynamicValues.Add("GRUPPO", ">> Qso");
					foreach (string band in bands) {
						StatCounter scounter1 = list[band, EmissionTypeEnum.SSB];
						newLine.DynamicValues.Add(band, scounter1.Worked > 0 ? scounter1.Worked.ToString() : string.Empty);
						if (scounter1.Worked > 0)
							newLine.GridCellColors.Add(band, Color.LightGreen);
						newLine2.DynamicValues.Add(band, scounter1.Confirmed > 0 ? scounter1.Confirmed.ToString() : string.Empty);
						if (scounter1.Confirmed > 0)
							newLine2.GridCellColors.Add(band, Color.LightGreen);
					}
					newLine.DynamicValues.Add("TOT BAND", totWithoutEmission.Worked > 0 ? totWithoutEmission.Worked.ToString() : string.Empty);
					newLine2.DynamicValues.Add("TOT BAND", totWithoutEmission.Confirmed > 0 ? totWithoutEmission.Confirmed.ToString() : string.Empty);
					rows.Add(newLine);
					rows.Add(newLine2);

					totWithoutEmission = statistics.GetConfirmationCounter(confirmationTypes, showDetails, string.Empty, null, EmissionTypeEnum.FT8);
					newLine = new DataGridDynamicClass();
					newLine.DynamicValues.Add("GRUPPO", ">> FT8");
					newLine2 = new DataGridDynamicClass();
					newLine2.DynamicValues.Add("GRUPPO", ">> Qso");
					foreach (string band in bands) {
						StatCounter scounter1 = list[band, EmissionTypeEnum.FT8];
						newLine.DynamicValues.Add(band, scounter1.Worked > 0 ? scounter1.Worked.ToString() : string.Empty);
						if (scounter1.Worked > 0)
							newLine.GridCellColors.Add(band, Color.LightGreen);
						newLine2.DynamicValues.Add(band, scounter1.Confirmed > 0 ? scounter1.Confirmed.ToString() : string.Empty);
						if (scounter1.Confirmed > 0)
							newLine2.GridCellColors.Add(band, Color.LightGreen);
					}
					newLine.DynamicValues.Add("TOT BAND", totWithoutEmission.Worked > 0 ? totWithoutEmission.Worked.ToString() : string.Empty);
					newLine2.DynamicValues.Add("TOT BAND", totWithoutEmission.Confirmed > 0 ? totWithoutEmission.Confirmed.ToString() : string.Empty);
					rows.Add(newLine);
					rows.Add(newLine2);

					// The mode section starts with a header row with no band cells.
					if (includeModes) {
						newLine = new DataGridDynamicClass();
						newLine.DynamicValues.Add("GRUPPO", "> Mode");
						rows.Add(newLine);
						foreach (Mode mode in ProgramStorage.TheModes) {
							// The per-mode total comes from GetAwardCounter with the reference
							// list, and a mode with no worked count is skipped entirely, band
							// counters included.
							totWithoutEmission = statistics.GetAwardCounter(confirmationTypes, references, showDetails, string.Empty, mode, EmissionTypeEnum.UNKNOWN);
							if (totWithoutEmission.Worked == 0)
								continue;
							newLine = new DataGridDynamicClass();
							newLine.DynamicValues.Add("GRUPPO", ">> " + mode.RadioModeName);
							newLine2 = new DataGridDynamicClass();
							newLine2.DynamicValues.Add("GRUPPO", "> " + mode.RadioModeName);
							foreach (string band in bands) {
								// Mode cells are coloured LightBlue, which sets them apart from
								// the green emission rows.
								StatCounter scounter1 = list[band, mode];
								newLine.DynamicValues.Add(band, scounter1.Worked > 0 ? scounter1.Worked.ToString() : string.Empty);
								if (scounter1.Worked > 0)
									newLine.GridCellColors.Add(band, Color.LightBlue);
								newLine2.DynamicValues.Add(band, scounter1.Confirmed > 0 ? scounter1.Confirmed.ToString() : string.Empty);
								if (scounter1.Confirmed > 0)
									newLine2.GridCellColors.Add(band, Color.LightBlue);
							}
							newLine.DynamicValues.Add("TOT BAND", totWithoutEmission.Worked > 0 ? totWithoutEmission.Worked.ToString() : string.Empty);
							newLine2.DynamicValues.Add("TOT BAND", totWithoutEmission.Confirmed > 0 ? totWithoutEmission.Confirmed.ToString() : string.Empty);
							rows.Add(newLine);
							rows.Add(newLine2);
						}
					}
					// WinForms controls must be updated on their own thread, so the finished row
					// list is handed to the UI thread before binding.
					Invoke(new EventHandler(delegate {
						dgStatistics.DataSource = rows;
						((CurrencyManager)BindingContext[dgStatistics.DataSource]).Refresh();
						dgStatistics.ClearSelection();

					}));
				}
				catch (Exception ex) {
					// Failures are only logged and not rethrown, so dgStatistics keeps whatever it
					// showed before and the awaiting caller still goes on to rebind dgRadios.
					LogWriter.Write(ex);
				}
			});
		}
	}
}
