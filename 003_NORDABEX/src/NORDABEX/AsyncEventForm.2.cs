/*
 * Runs five passes over the batch's ContactLog, each filling or correcting one field of every
 * contact record and marking changed, error-free records with QsoActionEnum.UPDATE. Every pass
 * bumps the shared ProcessedCount for each record and reports it through the form's
 * progressChanged callback, so the count keeps rising across passes. Changes go to the log, and to
 * the report list when autoRunCheck is ticked. A failing record is logged and skipped, and the
 * shutdown token or flag can end a pass early.
 */
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Controls;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

#pragma warning disable CA1416
namespace NORDABEX

{
	public sealed partial class AsyncEventForm : NORDABEXFormBase

	{
		private sealed partial class QsoBatch

		{
			/// <summary>
			/// Normalizes each non-empty State for its DXCC entity and treats the record as changed
			/// only if the trimmed, upper-cased text differs, so a result that differs only in case
			/// or spacing is not marked for update.
			/// </summary>
			internal void FixStates()

			{
				foreach (QSO item in ContactLog)
				{
					try
					{
						ProgressHandler processProgressIndicator = Form.progressChanged;
						if (processProgressIndicator != null)
						{
							// Pre-increment, so the first record of the first pass reports 1.
							processProgressIndicator(++ProcessedCount);
						}
						if (!string.IsNullOrEmpty(item.State))
						{
							// A record with a state but entity 0 is always reported, whatever
							// autoRunCheck says, and skipped because FixState needs the entity.
							if (item.QsoCountry.Dxcc == 0)
							{
								LogWriter.Write("dxcc=0 " + item.Keys);
								Form.reportList.AddRow("dxcc=0 " + item.Keys);
								continue;
							}
							string currentStateForLog = item.State!.Trim().ToUpper();
							item.State = DataEnrichManagement.FixState(item.QsoCountry.Dxcc, item.State);
							if (item.State.Trim().ToUpper() != currentStateForLog)
							{
								LogWriter.Write("ENRICHSTATES--> " + currentStateForLog + " -> " + item.State + " -> (" + item.Keys);
								if (Form.autoRunCheck.Checked)
								{
									Form.reportList.AddRow("MODIFIED --> " + currentStateForLog + " -> " + item.State + " -> (" + item.Keys);
								}
								item.Action = QsoActionEnum.UPDATE;
								// This shutdown check runs only after a changed state, so a run of
								// unchanged records does not stop early.
								if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
								{
									break;
								}
							}
						}
					}
					catch (Exception excLine)
					{
						// The record is only logged and the loop moves on to the next one.
						LogWriter.Write(item.LogInformation, excLine);
					}
				}
			}

			/// <summary>
			/// Enriches only records whose entity is still 0, awaiting each one in turn so records
			/// are processed one at a time.
			/// </summary>
			internal async Task EnrichMissingCountriesAsync()

			{
				foreach (QSO item in ContactLog)
				{
					try
					{
						ProgressHandler processProgressIndicator = Form.progressChanged;
						if (processProgressIndicator != null)
						{
							processProgressIndicator(++ProcessedCount);
						}
						if (item.QsoCountry.Dxcc != 0)
						{
							continue;
						}
						await DataEnrichManagement.EnrichQsoDataAsync(item, true, true, true, true);
						// Written after every enrichment attempt, whether or not it succeeded.
						LogWriter.Write("DXCC=0 " + item.Keys);
						// Only a record with no errors after enrichment is marked for update.
						if (!item.HasErrors)
						{
							if (Form.autoRunCheck.Checked)
							{
								Form.reportList.AddRow("dxcc == 0 " + item.Keys);
							}
							item.Action = QsoActionEnum.UPDATE;
						}
						if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
						{
							break;
						}
					}
					catch (Exception excLine)
					{
						LogWriter.Write(item.LogInformation, excLine);
					}
				}
			}

			/// <summary>
			/// Any record with a non-blank satellite name gets SatelliteQso and PropMode "SAT" set
			/// even if it has errors; only the UPDATE mark depends on HasErrors.
			/// </summary>
			internal void FlagSatelliteQsos()

			{
				foreach (QSO item in ContactLog)
				{
					try
					{
						ProgressHandler processProgressIndicator = Form.progressChanged;
						if (processProgressIndicator != null)
						{
							processProgressIndicator(++ProcessedCount);
						}
						if (!string.IsNullOrWhiteSpace(item.SatName))
						{
							item.SatelliteQso = true;
							item.PropMode = "SAT";
							LogWriter.Write("SATTELITE QSO --> " + item.Keys);
							if (!item.HasErrors)
							{
								if (Form.autoRunCheck.Checked)
								{
									Form.reportList.AddRow("SATELLITE QSO " + item.Keys);
								}
								item.Action = QsoActionEnum.UPDATE;
							}
							if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
							{
								break;
							}
						}
					}
					catch (Exception excLine)
					{
						LogWriter.Write(item.LogInformation, excLine);
					}
				}
			}

			/// <summary>
			/// Copies name, continent and zone lists from the stored entry for the record's DXCC
			/// number, but only for records whose country is valid and whose stored entry is valid.
			/// </summary>
			internal void ApplyCountryData()

			{
				foreach (QSO item in ContactLog)
				{
					try
					{
						ProgressHandler processProgressIndicator = Form.progressChanged;
						if (processProgressIndicator != null)
						{
							processProgressIndicator(++ProcessedCount);
						}
						if (!item.QsoCountry.Valid)
						{
							continue;
						}
						Country theCountry = ProgramStorage.TheCountries[item.QsoCountry.Dxcc];
						if (theCountry.Valid)
						{
							item.QsoCountry.CountryName = theCountry.CountryName;
							item.QsoCountry.Continent = theCountry.Continent;
							// Fresh lists are filled so the record does not hold the stored
							// country's own list objects.
							item.QsoCountry.CqZoneList = new List<int>();
							item.QsoCountry.CqZoneList.AddRange(theCountry.CqZoneList);
							item.QsoCountry.ItuZoneList = new List<int>();
							item.QsoCountry.ItuZoneList.AddRange(theCountry.ItuZoneList);
							LogWriter.Write("DXCC INFO ENRICHED --> " + item.Keys);
							if (!item.HasErrors)
							{
								if (Form.autoRunCheck.Checked)
								{
									Form.reportList.AddRow("DXCC ENRICHED " + item.Keys);
								}
								item.Action = QsoActionEnum.UPDATE;
							}
						}
						if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
						{
							break;
						}
					}
					catch (Exception excLine)
					{
						LogWriter.Write(item.LogInformation, excLine);
					}
				}
			}

			/// <summary>
			/// Without detailCheck, records that already have a prefix are kept as they are; with
			/// it ticked, every record's prefix is derived again from its callsign.
			/// </summary>
			internal void FillPrefixes()

			{
				foreach (QSO qso in ContactLog)
				{
					try
					{
						ProgressHandler processProgressIndicator = Form.progressChanged;
						if (processProgressIndicator != null)
						{
							processProgressIndicator(++ProcessedCount);
						}
						if (!Form.detailCheck.Checked && !string.IsNullOrEmpty(qso.Pfx))
						{
							continue;
						}
						// Only the fourth out value, the prefix, is used; the other parts of the
						// callsign are discarded.
						Framework.FwHam.ExtractCallsign(qso.Callsign, out string _, out string _, out string _, out string extractedPrefix);
						// An empty extracted prefix leaves the existing value and the action
						// untouched.
						if (!string.IsNullOrEmpty(extractedPrefix))
						{
							qso.Pfx = extractedPrefix;
							LogWriter.Write("CALLSIGN PREFIX INFO ENRICHED   --> " + qso.Keys);
							if (!qso.HasErrors)
							{
								if (Form.autoRunCheck.Checked)
								{
									Form.reportList.AddRow("CALLSIGN PREFIX ENRICHED   --> " + qso.Keys);
								}
								qso.Action = QsoActionEnum.UPDATE;
							}
						}
						if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
						{
							break;
						}
					}
					catch (Exception excLine)
					{
						LogWriter.Write(qso.LogInformation, excLine);
					}
				}
			}
		}
	}
}
#pragma warning restore CA1416
