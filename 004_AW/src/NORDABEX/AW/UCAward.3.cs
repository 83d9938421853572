/*
 * Builds the rows of an award statistics grid from counters returned by Statistics.GetAwardCounter
 * and hands the finished rows to the owning control in one call. BuildAwardRows first fetches one
 * counter per emission type (Worked, Confirmed, Validated, Submitted) for every column key. When
 * ShowPercentages is set, it also fetches one Worked counter per mode. It then emits four blocks
 * of five rows, one block per emission type. Each row holds a label cell, one cell per column key,
 * a cell from an overall counter and a cell that sums the per-column values. With ShowPercentages
 * set, a separator row and a five-row block for each mode with a nonzero overall Worked count
 * follow, and the whole list is passed to RefreshGrid through Owner.Invoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.BE;
using NORDABEX.Storage;
using NORDABEX.BE.Stats;
using NORDABEX.Logger;

namespace NORDABEX.AW
{
	public partial class UCAward : global::NORDABEX.Controls.NORDABEXControlBase
	{
		private sealed partial class GridContext
		{
			/// <summary>
			/// Runs in two phases: it collects every per-column counter into two StatCounters
			/// collections, then reads them back while building rows. Each block repeats the same
			/// steps: reset the five sums, fetch the overall counter, create five labelled rows,
			/// fill one cell per column key, then append the overall cell, the sum cell and the
			/// five rows. Nothing reaches the grid until every block has been built.
			/// </summary>
			internal void BuildAwardRows()
			{
				// Any exception from the counter queries, the string lookups or the row building
				// skips the Invoke below, so the grid keeps its previous contents.
				try
				{
					// gridState carries this context and the row list to RefreshGrid. It is
					// created fresh on each call, so rows from an earlier build are never mixed
					// in.
					AwardGridState gridState = new AwardGridState();
					// Setting Context before the rows are built lets RefreshGrid reach this
					// GridContext when it later runs through the delegate.
					gridState.Context = this;
					gridState.Rows = new List<DataGridDynamicClass>();
					// stats holds the mode-independent counters, four per column key. modeStats
					// holds the per-mode Worked counters and stays empty when ShowPercentages is
					// off.
					StatCounters stats = new StatCounters();
					StatCounters modeStats = new StatCounters();
					// First phase: for each column key, query the four emission types with a null
					// mode, so every key has a counter for each type that the later blocks look
					// up.
					foreach (string key in ColumnNames)
					{
						// Passing null as the mode asks for a counter covering all modes. The same
						// ConfirmationTypes, EndDate and ShowTotals filters are passed to every
						// query in this method, so all cells in the grid share one filter set.
						StatCounter statWorked = Statistics.GetAwardCounter(ConfirmationTypes, EndDate, ShowTotals, key, null, EmissionTypeEnum.Worked);
						stats.Add(statWorked);
						StatCounter statConfirmed = Statistics.GetAwardCounter(ConfirmationTypes, EndDate, ShowTotals, key, null, EmissionTypeEnum.Confirmed);
						stats.Add(statConfirmed);
						StatCounter statValidated = Statistics.GetAwardCounter(ConfirmationTypes, EndDate, ShowTotals, key, null, EmissionTypeEnum.Validated);
						stats.Add(statValidated);
						StatCounter statSubmitted = Statistics.GetAwardCounter(ConfirmationTypes, EndDate, ShowTotals, key, null, EmissionTypeEnum.Submitted);
						stats.Add(statSubmitted);
						// The per-mode counters are fetched only when percentages are shown,
						// because modeStats is read only inside the ShowPercentages block at the
						// end.
						if (ShowPercentages)
						{
							// One query per mode per column key. With 10 column keys and 6 modes,
							// that adds 60 queries to the 40 made above.
							foreach (Mode mode in ProgramStorage.TheModes)
							{
								// Only the Worked emission type is requested per mode. The
								// per-mode rows below are therefore filled from these Worked
								// counters alone.
								StatCounter statBandWorked = Statistics.GetAwardCounter(ConfirmationTypes, EndDate, ShowTotals, key, mode, EmissionTypeEnum.Worked);
								modeStats.Add(statBandWorked);
							}
						}
					}
					// Running sums across the column keys for the five row kinds. They feed the
					// last cell of each row and are reset to zero before every later block.
					int worked = 0;
					int confirmed = 0;
					int validated = 0;
					int submitted = 0;
					int granted = 0;
					// An empty key with a null mode gives an overall counter. It fills the totals
					// cell, kept separate from the sum of the visible columns that goes in the
					// last cell.
					StatCounter totalCounterWorked = Statistics.GetAwardCounter(ConfirmationTypes, EndDate, ShowTotals, string.Empty, null, EmissionTypeEnum.Worked);
					DataGridDynamicClass dataWorked = new DataGridDynamicClass();
					// The first entry of every row uses the same label key, so all row labels line
					// up in one column. Each of the five rows gets its own label text.
					dataWorked.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076364));
					DataGridDynamicClass dataConfirmed = new DataGridDynamicClass();
					dataConfirmed.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076353));
					DataGridDynamicClass dataValidated = new DataGridDynamicClass();
					dataValidated.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076337));
					DataGridDynamicClass dataSubmitted = new DataGridDynamicClass();
					dataSubmitted.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076321));
					DataGridDynamicClass dataGranted = new DataGridDynamicClass();
					dataGranted.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076305));
					// Second phase: one pass over the same column keys fills five cells per key,
					// one in each row. Every row therefore gets its cells in the same key order.
					foreach (string key in ColumnNames)
					{
						// In this first block the counter is looked up with GetBand by key alone.
						// The later blocks use the indexer with an explicit emission type.
						StatCounter band = stats.GetBand(key);
						// Zero counts are written as an empty string, so cells with nothing to
						// show stay blank rather than showing 0.
						dataWorked.DynamicValues.Add(key, (band.Worked > 0) ? band.Worked.ToString() : string.Empty);
						// Zero values add nothing, so the sum is the total of the nonzero cells.
						// For example, cells of 3, 0 and 5 give a sum cell of 8.
						worked += band.Worked;
						if (band.Worked > 0)
						{
							// Highlighting is added only for a positive count. A column with a
							// count of 0 gets neither text nor color, so the color marks exactly
							// the filled cells.
							dataWorked.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
						dataConfirmed.DynamicValues.Add(key, (band.Confirmed > 0) ? band.Confirmed.ToString() : string.Empty);
						confirmed += band.Confirmed;
						if (band.Confirmed > 0)
						{
							dataConfirmed.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
						dataValidated.DynamicValues.Add(key, (band.Validated > 0) ? band.Validated.ToString() : string.Empty);
						validated += band.Validated;
						if (band.Validated > 0)
						{
							dataValidated.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
						dataSubmitted.DynamicValues.Add(key, (band.Submitted > 0) ? band.Submitted.ToString() : string.Empty);
						submitted += band.Submitted;
						if (band.Submitted > 0)
						{
							dataSubmitted.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
						dataGranted.DynamicValues.Add(key, (band.Granted > 0) ? band.Granted.ToString() : string.Empty);
						granted += band.Granted;
						if (band.Granted > 0)
						{
							dataGranted.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
					}
					// Totals cell, from the overall counter fetched above rather than from the
					// per-column values. Each of the five rows reads the matching field of that
					// single counter.
					dataWorked.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Worked > 0) ? totalCounterWorked.Worked.ToString() : string.Empty);
					dataConfirmed.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Confirmed > 0) ? totalCounterWorked.Confirmed.ToString() : string.Empty);
					dataValidated.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Validated > 0) ? totalCounterWorked.Validated.ToString() : string.Empty);
					dataSubmitted.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Submitted > 0) ? totalCounterWorked.Submitted.ToString() : string.Empty);
					dataGranted.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Granted > 0) ? totalCounterWorked.Granted.ToString() : string.Empty);
					// Sum cell, built from the running sums of this block. Like every other cell,
					// a sum of zero is written as an empty string.
					dataWorked.DynamicValues.Add(StringTable.Get(1306076535), (worked > 0) ? worked.ToString() : string.Empty);
					dataConfirmed.DynamicValues.Add(StringTable.Get(1306076535), (confirmed > 0) ? confirmed.ToString() : string.Empty);
					dataValidated.DynamicValues.Add(StringTable.Get(1306076535), (validated > 0) ? validated.ToString() : string.Empty);
					dataSubmitted.DynamicValues.Add(StringTable.Get(1306076535), (submitted > 0) ? submitted.ToString() : string.Empty);
					dataGranted.DynamicValues.Add(StringTable.Get(1306076535), (granted > 0) ? granted.ToString() : string.Empty);
					// The five rows are appended in a fixed order: Worked, Confirmed, Validated,
					// Submitted, Granted. Each of the four emission-type blocks follows this
					// order, which gives 20 rows before any per-mode rows.
					gridState.Rows.Add(dataWorked);
					gridState.Rows.Add(dataConfirmed);
					gridState.Rows.Add(dataValidated);
					gridState.Rows.Add(dataSubmitted);
					gridState.Rows.Add(dataGranted);
					// The sums are reset here; without this step the second block's sum cells
					// would also include the first block's counts.
					worked = 0;
					confirmed = 0;
					validated = 0;
					submitted = 0;
					granted = 0;
					// The variable is reused for the next block's overall counter, which is now of
					// the Confirmed emission type despite the variable's name.
					totalCounterWorked = Statistics.GetAwardCounter(ConfirmationTypes, EndDate, ShowTotals, string.Empty, null, EmissionTypeEnum.Confirmed);
					// Fresh row objects are created for this block, each with its own label text,
					// before any cells are added.
					dataWorked = new DataGridDynamicClass();
					dataWorked.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076517));
					dataConfirmed = new DataGridDynamicClass();
					dataConfirmed.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076501));
					dataValidated = new DataGridDynamicClass();
					dataValidated.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076480));
					dataSubmitted = new DataGridDynamicClass();
					dataSubmitted.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076463));
					dataGranted = new DataGridDynamicClass();
					dataGranted.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076442));
					foreach (string key in ColumnNames)
					{
						// The indexer picks the Confirmed counter stored for this key in the first
						// phase. The same five fields are then read from it as in the Worked
						// block.
						StatCounter band = stats[key, EmissionTypeEnum.Confirmed];
						dataWorked.DynamicValues.Add(key, (band.Worked > 0) ? band.Worked.ToString() : string.Empty);
						worked += band.Worked;
						if (band.Worked > 0)
						{
							dataWorked.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
						dataConfirmed.DynamicValues.Add(key, (band.Confirmed > 0) ? band.Confirmed.ToString() : string.Empty);
						confirmed += band.Confirmed;
						if (band.Confirmed > 0)
						{
							dataConfirmed.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
						dataValidated.DynamicValues.Add(key, (band.Validated > 0) ? band.Validated.ToString() : string.Empty);
						validated += band.Validated;
						if (band.Validated > 0)
						{
							dataValidated.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
						dataSubmitted.DynamicValues.Add(key, (band.Submitted > 0) ? band.Submitted.ToString() : string.Empty);
						submitted += band.Submitted;
						if (band.Submitted > 0)
						{
							dataSubmitted.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
						dataGranted.DynamicValues.Add(key, (band.Granted > 0) ? band.Granted.ToString() : string.Empty);
						granted += band.Granted;
						if (band.Granted > 0)
						{
							dataGranted.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
					}
					// Totals cell for the Confirmed block, taken from the overall Confirmed
					// counter.
					dataWorked.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Worked > 0) ? totalCounterWorked.Worked.ToString() : string.Empty);
					dataConfirmed.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Confirmed > 0) ? totalCounterWorked.Confirmed.ToString() : string.Empty);
					dataValidated.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Validated > 0) ? totalCounterWorked.Validated.ToString() : string.Empty);
					dataSubmitted.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Submitted > 0) ? totalCounterWorked.Submitted.ToString() : string.Empty);
					dataGranted.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Granted > 0) ? totalCounterWorked.Granted.ToString() : string.Empty);
					// Sum cell for the Confirmed block; the running sums hold only this block's
					// counts because of the reset above.
					dataWorked.DynamicValues.Add(StringTable.Get(1306076535), (worked > 0) ? worked.ToString() : string.Empty);
					dataConfirmed.DynamicValues.Add(StringTable.Get(1306076535), (confirmed > 0) ? confirmed.ToString() : string.Empty);
					dataValidated.DynamicValues.Add(StringTable.Get(1306076535), (validated > 0) ? validated.ToString() : string.Empty);
					dataSubmitted.DynamicValues.Add(StringTable.Get(1306076535), (submitted > 0) ? submitted.ToString() : string.Empty);
					dataGranted.DynamicValues.Add(StringTable.Get(1306076535), (granted > 0) ? granted.ToString() : string.Empty);
					// Second group of five rows, in the same fixed order as the first.
					gridState.Rows.Add(dataWorked);
					gridState.Rows.Add(dataConfirmed);
					gridState.Rows.Add(dataValidated);
					gridState.Rows.Add(dataSubmitted);
					gridState.Rows.Add(dataGranted);
					// The sums are reset again, so the Validated block starts counting from zero.
					worked = 0;
					confirmed = 0;
					validated = 0;
					submitted = 0;
					granted = 0;
					// Overall counter for the Validated emission type. It fills the totals cells
					// of the third block.
					totalCounterWorked = Statistics.GetAwardCounter(ConfirmationTypes, EndDate, ShowTotals, string.Empty, null, EmissionTypeEnum.Validated);
					dataWorked = new DataGridDynamicClass();
					dataWorked.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076427));
					dataConfirmed = new DataGridDynamicClass();
					dataConfirmed.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076660));
					dataValidated = new DataGridDynamicClass();
					dataValidated.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076636));
					dataSubmitted = new DataGridDynamicClass();
					dataSubmitted.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076612));
					dataGranted = new DataGridDynamicClass();
					dataGranted.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076588));
					foreach (string key in ColumnNames)
					{
						// Reads the Validated counter stored for this key in the first phase.
						StatCounter band = stats[key, EmissionTypeEnum.Validated];
						dataWorked.DynamicValues.Add(key, (band.Worked > 0) ? band.Worked.ToString() : string.Empty);
						worked += band.Worked;
						if (band.Worked > 0)
						{
							dataWorked.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
						dataConfirmed.DynamicValues.Add(key, (band.Confirmed > 0) ? band.Confirmed.ToString() : string.Empty);
						confirmed += band.Confirmed;
						if (band.Confirmed > 0)
						{
							dataConfirmed.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
						dataValidated.DynamicValues.Add(key, (band.Validated > 0) ? band.Validated.ToString() : string.Empty);
						validated += band.Validated;
						if (band.Validated > 0)
						{
							dataValidated.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
						dataSubmitted.DynamicValues.Add(key, (band.Submitted > 0) ? band.Submitted.ToString() : string.Empty);
						submitted += band.Submitted;
						if (band.Submitted > 0)
						{
							dataSubmitted.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
						dataGranted.DynamicValues.Add(key, (band.Granted > 0) ? band.Granted.ToString() : string.Empty);
						granted += band.Granted;
						if (band.Granted > 0)
						{
							dataGranted.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
					}
					// Totals cell for the Validated block, taken from the overall Validated
					// counter.
					dataWorked.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Worked > 0) ? totalCounterWorked.Worked.ToString() : string.Empty);
					dataConfirmed.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Confirmed > 0) ? totalCounterWorked.Confirmed.ToString() : string.Empty);
					dataValidated.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Validated > 0) ? totalCounterWorked.Validated.ToString() : string.Empty);
					dataSubmitted.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Submitted > 0) ? totalCounterWorked.Submitted.ToString() : string.Empty);
					dataGranted.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Granted > 0) ? totalCounterWorked.Granted.ToString() : string.Empty);
					// Sum cell for the Validated block.
					dataWorked.DynamicValues.Add(StringTable.Get(1306076535), (worked > 0) ? worked.ToString() : string.Empty);
					dataConfirmed.DynamicValues.Add(StringTable.Get(1306076535), (confirmed > 0) ? confirmed.ToString() : string.Empty);
					dataValidated.DynamicValues.Add(StringTable.Get(1306076535), (validated > 0) ? validated.ToString() : string.Empty);
					dataSubmitted.DynamicValues.Add(StringTable.Get(1306076535), (submitted > 0) ? submitted.ToString() : string.Empty);
					dataGranted.DynamicValues.Add(StringTable.Get(1306076535), (granted > 0) ? granted.ToString() : string.Empty);
					// Third group of five rows.
					gridState.Rows.Add(dataWorked);
					gridState.Rows.Add(dataConfirmed);
					gridState.Rows.Add(dataValidated);
					gridState.Rows.Add(dataSubmitted);
					gridState.Rows.Add(dataGranted);
					// The sums are reset before the last emission-type block.
					worked = 0;
					confirmed = 0;
					validated = 0;
					submitted = 0;
					granted = 0;
					// Overall counter for the Submitted emission type. It fills the totals cells
					// of the fourth block.
					totalCounterWorked = Statistics.GetAwardCounter(ConfirmationTypes, EndDate, ShowTotals, string.Empty, null, EmissionTypeEnum.Submitted);
					dataWorked = new DataGridDynamicClass();
					dataWorked.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076566));
					dataConfirmed = new DataGridDynamicClass();
					dataConfirmed.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076549));
					dataValidated = new DataGridDynamicClass();
					dataValidated.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076783));
					dataSubmitted = new DataGridDynamicClass();
					dataSubmitted.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076761));
					dataGranted = new DataGridDynamicClass();
					dataGranted.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076739));
					foreach (string key in ColumnNames)
					{
						// Reads the Submitted counter stored for this key in the first phase.
						StatCounter band = stats[key, EmissionTypeEnum.Submitted];
						dataWorked.DynamicValues.Add(key, (band.Worked > 0) ? band.Worked.ToString() : string.Empty);
						worked += band.Worked;
						if (band.Worked > 0)
						{
							dataWorked.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
						dataConfirmed.DynamicValues.Add(key, (band.Confirmed > 0) ? band.Confirmed.ToString() : string.Empty);
						confirmed += band.Confirmed;
						if (band.Confirmed > 0)
						{
							dataConfirmed.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
						dataValidated.DynamicValues.Add(key, (band.Validated > 0) ? band.Validated.ToString() : string.Empty);
						validated += band.Validated;
						if (band.Validated > 0)
						{
							dataValidated.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
						dataSubmitted.DynamicValues.Add(key, (band.Submitted > 0) ? band.Submitted.ToString() : string.Empty);
						submitted += band.Submitted;
						if (band.Submitted > 0)
						{
							dataSubmitted.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
						dataGranted.DynamicValues.Add(key, (band.Granted > 0) ? band.Granted.ToString() : string.Empty);
						granted += band.Granted;
						if (band.Granted > 0)
						{
							dataGranted.GridCellColors.Add(key, new Color?(Color.LightGreen), null);
						}
					}
					// Totals cell for the Submitted block.
					dataWorked.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Worked > 0) ? totalCounterWorked.Worked.ToString() : string.Empty);
					dataConfirmed.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Confirmed > 0) ? totalCounterWorked.Confirmed.ToString() : string.Empty);
					dataValidated.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Validated > 0) ? totalCounterWorked.Validated.ToString() : string.Empty);
					dataSubmitted.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Submitted > 0) ? totalCounterWorked.Submitted.ToString() : string.Empty);
					dataGranted.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Granted > 0) ? totalCounterWorked.Granted.ToString() : string.Empty);
					// Sum cell for the Submitted block.
					dataWorked.DynamicValues.Add(StringTable.Get(1306076535), (worked > 0) ? worked.ToString() : string.Empty);
					dataConfirmed.DynamicValues.Add(StringTable.Get(1306076535), (confirmed > 0) ? confirmed.ToString() : string.Empty);
					dataValidated.DynamicValues.Add(StringTable.Get(1306076535), (validated > 0) ? validated.ToString() : string.Empty);
					dataSubmitted.DynamicValues.Add(StringTable.Get(1306076535), (submitted > 0) ? submitted.ToString() : string.Empty);
					dataGranted.DynamicValues.Add(StringTable.Get(1306076535), (granted > 0) ? granted.ToString() : string.Empty);
					// Fourth and last group of emission-type rows; any rows added after this point
					// belong to the per-mode section.
					gridState.Rows.Add(dataWorked);
					gridState.Rows.Add(dataConfirmed);
					gridState.Rows.Add(dataValidated);
					gridState.Rows.Add(dataSubmitted);
					gridState.Rows.Add(dataGranted);
					// The per-mode section exists only when ShowPercentages is set, which matches
					// the condition under which modeStats was filled.
					if (ShowPercentages)
					{
						// A separator row with only the label cell set. Every other cell of this
						// row stays unset, which visually divides the two sections.
						DataGridDynamicClass break1 = new DataGridDynamicClass();
						break1.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076719));
						gridState.Rows.Add(break1);
						foreach (Mode mode in ProgramStorage.TheModes)
						{
							// The sums are reset at the start of each mode, so every mode's sum
							// cells cover only that mode.
							worked = 0;
							confirmed = 0;
							validated = 0;
							submitted = 0;
							granted = 0;
							// Overall Worked counter limited to this mode, used both to decide
							// whether the mode gets rows and to fill its totals cells.
							totalCounterWorked = Statistics.GetAwardCounter(ConfirmationTypes, EndDate, ShowTotals, string.Empty, mode, EmissionTypeEnum.Worked);
							// Modes whose overall Worked count is zero get no rows at all. With 6
							// modes of which 2 have a nonzero count, only 10 rows follow the
							// separator.
							if (totalCounterWorked.Worked != 0)
							{
								dataWorked = new DataGridDynamicClass();
								// Each label is a fixed prefix followed by the mode's name, so the
								// five rows of every mode can be told apart.
								dataWorked.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076709) + mode.RadioModeName);
								dataConfirmed = new DataGridDynamicClass();
								dataConfirmed.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076695) + mode.RadioModeName);
								dataValidated = new DataGridDynamicClass();
								dataValidated.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076676) + mode.RadioModeName);
								dataSubmitted = new DataGridDynamicClass();
								dataSubmitted.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076917) + mode.RadioModeName);
								dataGranted = new DataGridDynamicClass();
								dataGranted.DynamicValues.Add(StringTable.Get(1306076380), StringTable.Get(1306076898) + mode.RadioModeName);
								foreach (string key in ColumnNames)
								{
									// The counter is looked up by key and mode in modeStats, which
									// holds only the Worked counters fetched in the first phase.
									StatCounter band = modeStats[key, mode];
									dataWorked.DynamicValues.Add(key, (band.Worked > 0) ? band.Worked.ToString() : string.Empty);
									worked += band.Worked;
									if (band.Worked > 0)
									{
										// Per-mode cells use LightBlue instead of LightGreen,
										// which sets them apart from the emission-type blocks
										// above.
										dataWorked.GridCellColors.Add(key, new Color?(Color.LightBlue), null);
									}
									dataConfirmed.DynamicValues.Add(key, (band.Confirmed > 0) ? band.Confirmed.ToString() : string.Empty);
									confirmed += band.Confirmed;
									if (band.Confirmed > 0)
									{
										dataConfirmed.GridCellColors.Add(key, new Color?(Color.LightBlue), null);
									}
									dataValidated.DynamicValues.Add(key, (band.Validated > 0) ? band.Validated.ToString() : string.Empty);
									validated += band.Validated;
									if (band.Validated > 0)
									{
										dataValidated.GridCellColors.Add(key, new Color?(Color.LightBlue), null);
									}
									dataSubmitted.DynamicValues.Add(key, (band.Submitted > 0) ? band.Submitted.ToString() : string.Empty);
									submitted += band.Submitted;
									if (band.Submitted > 0)
									{
										dataSubmitted.GridCellColors.Add(key, new Color?(Color.LightBlue), null);
									}
									dataGranted.DynamicValues.Add(key, (band.Granted > 0) ? band.Granted.ToString() : string.Empty);
									granted += band.Granted;
									if (band.Granted > 0)
									{
										dataGranted.GridCellColors.Add(key, new Color?(Color.LightBlue), null);
									}
								}
								// Totals cell from the mode's overall Worked counter, read field
								// by field like the blocks above.
								dataWorked.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Worked > 0) ? totalCounterWorked.Worked.ToString() : string.Empty);
								dataConfirmed.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Confirmed > 0) ? totalCounterWorked.Confirmed.ToString() : string.Empty);
								dataValidated.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Validated > 0) ? totalCounterWorked.Validated.ToString() : string.Empty);
								dataSubmitted.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Submitted > 0) ? totalCounterWorked.Submitted.ToString() : string.Empty);
								dataGranted.DynamicValues.Add(StringTable.Get(1306076291), (totalCounterWorked.Granted > 0) ? totalCounterWorked.Granted.ToString() : string.Empty);
								// Sum cell for this mode, built from the running sums that were
								// reset at the top of this iteration.
								dataWorked.DynamicValues.Add(StringTable.Get(1306076535), (worked > 0) ? worked.ToString() : string.Empty);
								dataConfirmed.DynamicValues.Add(StringTable.Get(1306076535), (confirmed > 0) ? confirmed.ToString() : string.Empty);
								dataValidated.DynamicValues.Add(StringTable.Get(1306076535), (validated > 0) ? validated.ToString() : string.Empty);
								dataSubmitted.DynamicValues.Add(StringTable.Get(1306076535), (submitted > 0) ? submitted.ToString() : string.Empty);
								dataGranted.DynamicValues.Add(StringTable.Get(1306076535), (granted > 0) ? granted.ToString() : string.Empty);
								// Five rows per qualifying mode, in the same fixed order as the
								// emission-type blocks.
								gridState.Rows.Add(dataWorked);
								gridState.Rows.Add(dataConfirmed);
								gridState.Rows.Add(dataValidated);
								gridState.Rows.Add(dataSubmitted);
								gridState.Rows.Add(dataGranted);
							}
						}
					}
					// Invoke runs RefreshGrid through Owner with the completed row list, once per
					// build. It is reached only when no step above threw, so a partial list is
					// never handed over.
					Owner.Invoke(new EventHandler(gridState.RefreshGrid));
				}
				catch (Exception ex)
				{
					// Failures are written to the log, with both targets selected, instead of
					// propagating, so a failed build leaves the caller running and the grid
					// unchanged.
					LogWriter.Write(ex, LogWriter.LogTarget.Both, StringTable.Get(1306076885), StringTable.Get(1306076859), 411);
				}
			}
		}
	}
}
