/*
 * Runs batch correction passes over a contact log. Each OperationState method walks this.Contacts
 * and fills or normalizes one group of fields from the running configuration, the country table or
 * data enrichment, then flags changed contacts with QsoActionEnum.UPDATE. Every pass reports
 * progress by incrementing the shared ProcessedCount through the form's progressCallback, logs and
 * swallows per-contact exceptions, and stops early when a shutdown is signalled. Preview rows are
 * mostly added only while selectAllCheck is checked, and form check boxes decide whether existing
 * values are overwritten.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BL;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class ContactLogForm : NORDABEXFormBase
{
	/// <summary>
	/// The passes below pass only the current count, so handlers always receive the default of -1
	/// as the total.
	/// </summary>
	public delegate void ProgressHandler(int current, int total = -1);

	/// <summary>
	/// Bundles a start index, the owning form and a total count for one run.
	/// </summary>
	private sealed class RunContext
	{
		public int StartIndex;
		public ContactLogForm Owner;
		public int Total;
	}

	private sealed partial class OperationState
	{
		/// <summary>
		/// Enriches only contacts whose DXCC is still 0, awaiting one contact at a time so
		/// enrichment calls never overlap. A contact is marked for update whenever enrichment
		/// leaves it without errors, whether or not a DXCC was actually found.
		/// </summary>
		internal async Task EnrichMissingDxccAsync()
		{
			foreach (QSO qso in this.Contacts)
			{
				try
				{
					ProgressHandler progressCallback = this.Form.progressCallback;
					if (progressCallback != null)
					{
						// Progress is counted before any skip, so ProcessedCount includes every
						// visited contact, not just changed ones. It is not reset here, so several
						// passes run on the same state keep adding to it.
						progressCallback(++this.ProcessedCount);
					}
					if (qso.QsoCountry.Dxcc != 0)
					{
						continue;
					}
					await DataEnrichManagement.EnrichQsoDataAsync(qso, false); // the built DataEnrichManagement takes (qso, bypassContinentIntegrity, useExternal)
					LogWriter.Write(StringTable.ii(-1561007793) + qso.Keys, LogWriter.Level.DEBUG);
					if (!qso.HasErrors)
					{
						if (this.Form.selectAllCheck.Checked)
						{
							this.Form.previewList.AddRow(StringTable.ii(-1561007770) + qso.Keys);
						}
						qso.Action = QsoActionEnum.UPDATE;
					}
					// The shutdown check comes after the contact is handled, so a cancelled run
					// still finishes the current contact. Contacts skipped by continue bypass the
					// check entirely.
					if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
					{
						break;
					}
				}
				catch (Exception ex)
				{
					// A failing contact is only logged and the loop moves on to the next one, so
					// one bad record does not abort the batch.
					LogWriter.Write(qso.LogInformation, ex);
				}
			}
		}

		internal void MarkSatelliteQsos()
		{
			foreach (QSO qso in this.Contacts)
			{
				try
				{
					ProgressHandler progressCallback = this.Form.progressCallback;
					if (progressCallback != null)
					{
						progressCallback(++this.ProcessedCount);
					}
					// Only contacts with a satellite name are touched. They are flagged as
					// satellite contacts and given a fixed propagation mode.
					if (string.IsNullOrWhiteSpace(qso.SatName))
					{
						continue;
					}
					qso.SatelliteQso = true;
					qso.PropMode = StringTable.ii(-1561004575);
					LogWriter.Write(StringTable.ii(-1561007793) + qso.Keys, LogWriter.Level.DEBUG);
					if (!qso.HasErrors)
					{
						if (this.Form.selectAllCheck.Checked)
						{
							this.Form.previewList.AddRow(StringTable.ii(-1561007770) + qso.Keys);
						}
						qso.Action = QsoActionEnum.UPDATE;
					}
					if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
					{
						break;
					}
				}
				catch (Exception ex)
				{
					LogWriter.Write(qso.LogInformation, ex);
				}
			}
		}

		internal void ApplyCountryData()
		{
			foreach (QSO qso in this.Contacts)
			{
				try
				{
					ProgressHandler progressCallback = this.Form.progressCallback;
					if (progressCallback != null)
					{
						progressCallback(++this.ProcessedCount);
					}
					// Contacts without a valid country are skipped before the country table is
					// indexed by their DXCC number.
					if (!qso.QsoCountry.Valid)
					{
						continue;
					}
					Country country = ProgramStorage.TheCountries[qso.QsoCountry.Dxcc];
					if (country.Valid)
					{
						qso.QsoCountry.CountryName = country.CountryName;
						qso.QsoCountry.Continent = country.Continent;
						// Fresh lists are built and filled with AddRange, so the contact holds its
						// own copy of the zone numbers and later edits to it do not change the
						// country table entry.
						qso.QsoCountry.CqZoneList = new List<int>();
						qso.QsoCountry.CqZoneList.AddRange(country.CqZoneList);
						qso.QsoCountry.ItuZoneList = new List<int>();
						qso.QsoCountry.ItuZoneList.AddRange(country.ItuZoneList);
						LogWriter.Write(StringTable.ii(-1561007793) + qso.Keys, LogWriter.Level.DEBUG);
						if (!qso.HasErrors)
						{
							if (this.Form.selectAllCheck.Checked)
							{
								this.Form.previewList.AddRow(StringTable.ii(-1561007770) + qso.Keys);
							}
							qso.Action = QsoActionEnum.UPDATE;
						}
					}
					// This check also runs when the looked-up country was invalid and nothing
					// changed.
					if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
					{
						break;
					}
				}
				catch (Exception ex)
				{
					LogWriter.Write(qso.LogInformation, ex);
				}
			}
		}

		internal void ExtractPrefixes()
		{
			foreach (QSO qso in this.Contacts)
			{
				try
				{
					ProgressHandler progressCallback = this.Form.progressCallback;
					if (progressCallback != null)
					{
						progressCallback(++this.ProcessedCount);
					}
					// With optionTwoCheck checked, every prefix is recomputed; otherwise only
					// empty prefixes are filled. The prefix is the fourth output of
					// FwHam.ExtractCallsign, and an empty result leaves the contact untouched.
					if (this.Form.optionTwoCheck.Checked || string.IsNullOrEmpty(qso.Pfx))
					{
						FwHam.ExtractCallsign(qso.Callsign, out var _, out var _, out var _, out var cs);
						if (!string.IsNullOrEmpty(cs))
						{
							qso.Pfx = cs;
							LogWriter.Write(StringTable.ii(-1561007793) + qso.Keys, LogWriter.Level.DEBUG);
							if (!qso.HasErrors)
							{
								if (this.Form.selectAllCheck.Checked)
								{
									this.Form.previewList.AddRow(StringTable.ii(-1561007770) + qso.Keys);
								}
								qso.Action = QsoActionEnum.UPDATE;
							}
						}
					}
					if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
					{
						break;
					}
				}
				catch (Exception ex)
				{
					LogWriter.Write(qso.LogInformation, ex);
				}
			}
		}

		internal void ApplyStationIdentity()
		{
			foreach (QSO qso in this.Contacts)
			{
				try
				{
					ProgressHandler progressCallback = this.Form.progressCallback;
					if (progressCallback != null)
					{
						progressCallback(++this.ProcessedCount);
					}
					// An existing station callsign is kept unless optionTwoCheck is checked, while
					// a blank one is replaced. Unlike the earlier passes, this one sets the update
					// flag without checking HasErrors.
					if (!this.Form.optionTwoCheck.Checked && !string.IsNullOrWhiteSpace(qso.StationCallsign))
					{
						continue;
					}
					qso.StationCallsign = ProgramStorage.RunningConfig.StationCallsign;
					qso.Operator = ProgramStorage.RunningConfig.Operator;
					qso.OwnerCallsign = ProgramStorage.RunningConfig.OwnerCallsign;
					LogWriter.Write(StringTable.ii(-1561008022) + qso.Keys, LogWriter.Level.DEBUG);
					if (this.Form.selectAllCheck.Checked)
					{
						this.Form.previewList.AddRow(StringTable.ii(-1561007201) + qso.Keys);
					}
					qso.Action = QsoActionEnum.UPDATE;
					if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
					{
						break;
					}
				}
				catch (Exception ex)
				{
					LogWriter.Write(qso.LogInformation, ex);
				}
			}
		}

		internal void ApplyStationAddress()
		{
			foreach (QSO qso in this.Contacts)
			{
				try
				{
					ProgressHandler progressCallback = this.Form.progressCallback;
					if (progressCallback != null)
					{
						progressCallback(++this.ProcessedCount);
					}
					// Only contacts logged under the configured station callsign get the address,
					// unless optionOneCheck is checked, which extends it to every contact.
					if (!(qso.StationCallsign == ProgramStorage.RunningConfig.StationCallsign) && !this.Form.optionOneCheck.Checked)
					{
						continue;
					}
					// Takes a clone of the configured station country instead of the configured
					// instance itself.
					qso.StationCountry = (Country)ProgramStorage.RunningConfig.StationCountry.Clone();
					qso.MyCity = ProgramStorage.RunningConfig.MyCity;
					qso.MyCnty = ProgramStorage.RunningConfig.MyCounty;
					qso.MyName = ProgramStorage.RunningConfig.MyName;
					qso.MyPostalCode = ProgramStorage.RunningConfig.MyPostCode;
					qso.MyState = ProgramStorage.RunningConfig.MyState;
					qso.MyStreet = ProgramStorage.RunningConfig.MyStreet;
					LogWriter.Write(StringTable.ii(-1561007338) + qso.Keys, LogWriter.Level.DEBUG);
					if (this.Form.selectAllCheck.Checked)
					{
						this.Form.previewList.AddRow(StringTable.ii(-1561007309) + qso.Keys);
					}
					qso.Action = QsoActionEnum.UPDATE;
					if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
					{
						break;
					}
				}
				catch (Exception ex)
				{
					LogWriter.Write(qso.LogInformation, ex);
				}
			}
		}

		internal void ApplyAssociations()
		{
			foreach (QSO qso in this.Contacts)
			{
				try
				{
					ProgressHandler progressCallback = this.Form.progressCallback;
					if (progressCallback != null)
					{
						progressCallback(++this.ProcessedCount);
					}
					// Contacts that already list associations keep them unless optionTwoCheck is
					// checked. An empty list is replaced by the configured one.
					if (!this.Form.optionTwoCheck.Checked && qso.MyAssociations.Count > 0)
					{
						continue;
					}
					qso.MyAssociations = ProgramStorage.RunningConfig.MyAssociations;
					LogWriter.Write(StringTable.ii(-1561007153) + qso.Keys, LogWriter.Level.DEBUG);
					if (this.Form.selectAllCheck.Checked)
					{
						this.Form.previewList.AddRow(StringTable.ii(-1561007127) + qso.Keys);
					}
					qso.Action = QsoActionEnum.UPDATE;
					if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
					{
						break;
					}
				}
				catch (Exception ex)
				{
					LogWriter.Write(qso.LogInformation, ex);
				}
			}
		}

		internal void ApplyGridSquare()
		{
			foreach (QSO qso in this.Contacts)
			{
				try
				{
					ProgressHandler progressCallback = this.Form.progressCallback;
					if (progressCallback != null)
					{
						progressCallback(++this.ProcessedCount);
					}
					// A valid own grid square is kept unless optionTwoCheck is checked. An invalid
					// or missing one is replaced by the configured station locator, which the log
					// and preview lines echo.
					if (!this.Form.optionTwoCheck.Checked && GridSquare.Valid(qso.MyGridSquare))
					{
						continue;
					}
					qso.MyGridSquare = ProgramStorage.RunningConfig.StationLocator;
					LogWriter.Write(StringTable.ii(-1561007269) + ProgramStorage.RunningConfig.StationLocator + StringTable.ii(-1560977233) + qso.Keys, LogWriter.Level.DEBUG);
					if (this.Form.selectAllCheck.Checked)
					{
						this.Form.previewList.AddRow(StringTable.ii(-1561007237) + ProgramStorage.RunningConfig.StationLocator + StringTable.ii(-1560977233) + qso.Keys);
					}
					qso.Action = QsoActionEnum.UPDATE;
					if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
					{
						break;
					}
				}
				catch (Exception ex)
				{
					LogWriter.Write(qso.LogInformation, ex);
				}
			}
		}

		internal void ApplyBands()
		{
			foreach (QSO qso in this.Contacts)
			{
				try
				{
					ProgressHandler progressCallback = this.Form.progressCallback;
					if (progressCallback != null)
					{
						progressCallback(++this.ProcessedCount);
					}
					// A band already in the known band list is kept unless optionTwoCheck is
					// checked.
					if (!this.Form.optionTwoCheck.Checked && ProgramStorage.TheBands.Contains(qso.Band))
					{
						continue;
					}
					// The band is derived from the frequency through the user band plan, so a
					// contact with a frequency of 0 or below stays unchanged even when its band is
					// unknown. The shutdown check sits inside this branch, so only contacts that
					// receive a new band can end the loop.
					if (qso.Freq > 0m)
					{
						qso.Band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(qso.Freq, out var _);
						LogWriter.Write(StringTable.ii(-1561007450) + qso.Band + StringTable.ii(-1560977233) + qso.Keys, LogWriter.Level.DEBUG);
						if (this.Form.selectAllCheck.Checked)
						{
							this.Form.previewList.AddRow(StringTable.ii(-1561007427) + qso.Band + StringTable.ii(-1560977233) + qso.Keys);
						}
						qso.Action = QsoActionEnum.UPDATE;
						if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
						{
							break;
						}
					}
				}
				catch (Exception ex)
				{
					LogWriter.Write(qso.LogInformation, ex);
				}
			}
		}

		internal void NormalizeStates()
		{
			foreach (QSO qso in this.Contacts)
			{
				try
				{
					ProgressHandler progressCallback = this.Form.progressCallback;
					if (progressCallback != null)
					{
						progressCallback(++this.ProcessedCount);
					}
					if (string.IsNullOrEmpty(qso.State))
					{
						continue;
					}
					// Without a DXCC the state cannot be checked. Such a contact gets a preview
					// row whether or not selectAllCheck is checked, and it is not marked for
					// update.
					if (qso.QsoCountry.Dxcc == 0)
					{
						LogWriter.Write(StringTable.ii(-1561007401) + qso.Keys, LogWriter.Level.DEBUG);
						this.Form.previewList.AddRow(StringTable.ii(-1561007603) + qso.Keys);
					}
					else
					{
						// The trimmed upper-case original is compared with the trimmed upper-case
						// result of FixState, so a change only in case or spacing is not counted.
						// For example, if FixState turns " ny " into "NY", both sides compare as
						// "NY" and nothing is flagged, although the stored value was still
						// replaced.
						string fixedState = qso.State.Trim().ToUpper();
						qso.State = DataEnrichManagement.FixState(qso.QsoCountry.Dxcc, qso.State);
						if (qso.State.Trim().ToUpper() != fixedState)
						{
							LogWriter.Write(StringTable.ii(-1561007546) + fixedState + StringTable.ii(-1561007528) + qso.State + StringTable.ii(-1560977233) + qso.Keys, LogWriter.Level.DEBUG);
							if (this.Form.selectAllCheck.Checked)
							{
								this.Form.previewList.AddRow(StringTable.ii(-1561007517) + fixedState + StringTable.ii(-1561007528) + qso.State + StringTable.ii(-1560977233) + qso.Keys);
							}
							qso.Action = QsoActionEnum.UPDATE;
							// Shutdown is only checked after a state actually changes.
							if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
							{
								break;
							}
						}
					}
				}
				catch (Exception ex)
				{
					LogWriter.Write(qso.LogInformation, ex);
				}
			}
		}
	}
}
