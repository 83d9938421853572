/*
 * Handles the OK button of the award search form by turning the form's state into a
 * QueryParameters set plus separate lists, then awaiting dosearch with them. The separate lists
 * are confirmation types, grant codes, bands, continents, groups and subgroups. When cmbType has
 * no text, the filters come from the on-form controls (trimmed to bands only when chkPersonal is
 * checked). Otherwise they come from a clone of the AwardConfig selected in cmbType. The call,
 * reference, DXCC, zone, worked-status and confirmation filters are built first and shared by both
 * paths. m_bFillin is held true for the whole search and cleared in finally, together with the
 * wait cursor and the wait panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Database;
using NORDABEX.BL;
using NORDABEX.BL.AWARDS;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.DAL.INTERFACES;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Logger;
using NORDABEX.Storage;

using Newtonsoft.Json;

namespace NORDABEX.AW
{
	public partial class UCAward : NORDABEXControlBase
	{
		/// <summary>
		/// An async void event handler, so no caller can observe its exceptions; all failures are
		/// caught and logged inside the method instead.
		/// </summary>
		private async void Cmd_OK_Click_1(object sender, EventArgs e)
		{
			// Returns without searching while m_bFillin is already set or when no award is loaded,
			// since every reference filter below reads currentAward.AwardCode.
			if (m_bFillin || currentAward == null)
				return;

			try
			{
				// The wait cursor, the wait panel and the m_bFillin flag are set before any
				// awaited work, and the finally block restores all three on every exit from the
				// try.
				this.Cursor = Cursors.WaitCursor;
				grbWait.Visible = true;
				m_bFillin = true;
				ResetView(false);
				List<ConfirmationTypeEnum> ConfirmationType = new List<ConfirmationTypeEnum>();
				// A checked chkConfirm replaces any list selection with the single value All; with
				// nothing checked or selected the list stays empty.
				if (chkConfirm.Checked)
				{
					ConfirmationType.Add(ConfirmationTypeEnum.All);
				}
				else
				{
					// With exactly one selection, the ListBox text is parsed by name through
					// Enum.Parse, which throws into the catch below if the text matches no member.
					// With several selections, each selected item is cast directly to
					// ConfirmationTypeEnum.
					if (lbxConfirm.ListBox.SelectedItems.Count == 1)
					{
						ConfirmationType.Add((ConfirmationTypeEnum)Enum.Parse(typeof(ConfirmationTypeEnum), lbxConfirm.ListBox.Text));
					}
					if (lbxConfirm.ListBox.SelectedItems.Count > 1)
					{
						foreach (var item in lbxConfirm.ListBox.SelectedItems)
						{
							ConfirmationType.Add((ConfirmationTypeEnum)item);
						}
					}
				}

				// Collects every query filter; _with1 is reused for each of the optional text
				// filters that follow.
				QueryParameters SearchParam = new QueryParameters();
				QueryParameter _with1;

				if (!string.IsNullOrWhiteSpace(lblcall.Text))
				{
					// The call is trimmed and upper-cased and must match exactly, while the
					// reference number uses Contains, so a partial reference matches.
					_with1 = new QueryParameter(AwardQso.TABLE_QSO, QsoStandard.TABLE_COL_CALL, ComparisonValueEnum.Equal, lblcall.Text.Trim().ToUpper());
					SearchParam.Add(_with1);
				}
				if (!string.IsNullOrWhiteSpace(txtRefno.GetValue()))
				{
					_with1 = new QueryParameter(AwardQso.TABLE_QSO, AwardReference.TABLE_COL_AWARDREF, ComparisonValueEnum.Contains, txtRefno.GetValue());
					SearchParam.Add(_with1);
				}
				if (!string.IsNullOrWhiteSpace(txtdxcc.GetStringValue()))
				{
					// DXCC, CQ zone and ITU zone filters all compare against columns of the DXCC
					// table with Equal and are added only when their box is not blank.
					_with1 = new QueryParameter(QsoStandard.TABLE_DXCC, Dxcc.TABLE_COL_DXCCIDS, ComparisonValueEnum.Equal, txtdxcc.GetStringValue());
					SearchParam.Add(_with1);
				}
				if (!string.IsNullOrWhiteSpace(txtCqz.GetStringValue()))
				{
					_with1 = new QueryParameter(QsoStandard.TABLE_DXCC, Dxcc.TABLE_COL_CQZONE, ComparisonValueEnum.Equal, txtCqz.GetStringValue());
					SearchParam.Add(_with1);
				}
				if (!string.IsNullOrWhiteSpace(txtituz.GetStringValue()))
				{
					_with1 = new QueryParameter(QsoStandard.TABLE_DXCC, Dxcc.TABLE_COL_ITUZONE, ComparisonValueEnum.Equal, txtituz.GetStringValue());
					SearchParam.Add(_with1);
				}

				List<string> Bands = new List<string>();
				List<string> Continents = new List<string>();

				WorkedStatusFilterEnum Worked;

				// The radio buttons are tested in order Worked, New, Unworked; if none is checked,
				// the filter falls back to All.
				if (optWorked.Checked)
					Worked = WorkedStatusFilterEnum.Worked;
				else if (optNew.Checked)
					Worked = WorkedStatusFilterEnum.New;
				else if (optUnWorked.Checked)
					Worked = WorkedStatusFilterEnum.Unworked;
				else
					Worked = WorkedStatusFilterEnum.All;

				// An empty cmbType means no predefined award configuration is chosen, so the
				// filters are read from the form controls.
				if (string.IsNullOrEmpty(cmbType.Text))
				{
					List<string> Subgroups = new List<string>();
					List<string> Groups = new List<string>();

					// With chkPersonal checked, only the full band list is set below and groups,
					// subgroups, continents and date filters stay empty.
					if (!chkPersonal.Checked)
					{
						tbpSearch.TabPages[1].Enabled = true;
						infoLabel.Visible = chkYear.Checked;
						countUpDown.Visible = chkYear.Checked;

						// Wkd/Conf requires the award reference on my side. With optMine checked,
						// it also adds an excluded reference on the contact side, and optConfWkd
						// mirrors this with the sides swapped. Each Status is the bitwise
						// complement of the Deleted value.
						if (optWkdConf.Checked)
						{
							SetContactType(ContactTypeEnum.Mine);
							SearchParam.SearchMyReference = new SearchQsoReference(currentAward.AwardCode);
							SearchParam.SearchMyReference.Status = ~ReferenceStatusEnum.Deleted;

							if (optMine.Checked)
							{
								SearchParam.SearchContactReference = new SearchQsoReference(currentAward.AwardCode);
								SearchParam.SearchContactReference.Status = ~ReferenceStatusEnum.Deleted;
								SearchParam.SearchContactReference.Exclude = true;
							}
						}
						else if (optConfWkd.Checked)
						{
							SetContactType(ContactTypeEnum.Theirs);
							SearchParam.SearchContactReference = new SearchQsoReference(currentAward.AwardCode);
							SearchParam.SearchContactReference.Status = ~ReferenceStatusEnum.Deleted;

							if (optMine.Checked)
							{
								SearchParam.SearchMyReference = new SearchQsoReference(currentAward.AwardCode);
								SearchParam.SearchMyReference.Status = ~ReferenceStatusEnum.Deleted;
								SearchParam.SearchMyReference.Exclude = true;
							}
						}
						else if (optWkdConfRev.Checked)
						{
							SetContactType(ContactTypeEnum.WkdConfAward);
							SearchParam.SearchMyReference = new SearchQsoReference(currentAward.AwardCode);
							SearchParam.SearchMyReference.Status = ~ReferenceStatusEnum.Deleted;

							SearchParam.SearchContactReference = new SearchQsoReference(currentAward.AwardCode);
							SearchParam.SearchContactReference.Status = ~ReferenceStatusEnum.Deleted;
						}

						// Selected emission types take precedence, and selected items that are not
						// EmissionTypeEnum are skipped. Only when nothing is selected do the
						// checked level items become an In filter keyed "Mode" plus the value,
						// e.g. SSB gives key ModeSSB.
						if (lstModes.ListBox.SelectedItems.Count > 0)
						{
							foreach (var item in lstModes.ListBox.SelectedItems)
							{
								if (item is EmissionTypeEnum)
								{
									SearchParam.AddModeSearch((EmissionTypeEnum)item, ProgramStorage.TheModes);
								}
							}
						}
						else if (clevel.CheckedListBox.CheckedItems.Count > 0)
						{
							QueryParameter _with2 = new QueryParameter();
							_with2.ParamName = "Mode";
							_with2.TableColumn = TABLE_QSO;
							_with2.ParamOperator = ComparisonValueEnum.In;

							foreach (var item in clevel.CheckedListBox.CheckedItems)
							{
								_with2.InParameters.Add("Mode" + item.ToString(), item.ToString());
							}
							SearchParam.Add(_with2);
						}

						// Bands fall back in order: checked bands, then the award's allowed bands,
						// then the preferred bands from the running config, then all program
						// bands. Assignment shares the list object rather than copying it.
						Bands.Clear();
						foreach (string p in LST_BAND.CheckedListBox.CheckedItems)
						{
							Bands.Add(p);

						}

						if (Bands.Count == 0)
							Bands = currentAward.AllowedBands;
						if (Bands.Count == 0)
						{
							if (ProgramStorage.RunningConfig.PreferredBands.Count > 0)
								Bands = ProgramStorage.RunningConfig.PreferredBands;
							else
								Bands = ProgramStorage.TheBands;
						}

						QueryParameter _with3 = new QueryParameter();
						_with3.ParamName = "Band";
						_with3.ParamOperator = ComparisonValueEnum.In;
						_with3.TableColumn = TABLE_QSO;

						// Each band becomes one In value keyed "Bnd" plus the band text, e.g. 20m
						// gives Bnd20m.
						foreach (string b in Bands)
							_with3.InParameters.Add("Bnd" + b, b);


						SearchParam.Add(_with3);

						// Both satellite options add a filter on the Satellite column with value
						// SAT, one for each checked box.
						if (chkExclSatellites.Checked)
						{
							// Carrega a opção de busca para não considerar satélite
							QueryParameter _with4 = new QueryParameter("Satellite", TABLE_QSO, ComparisonValueEnum.Equal, "SAT");
							SearchParam.Add(_with4);
						}

						if (chkSatOnly.Checked)
						{
							// Carrega a opção de busca somente para satélite
							QueryParameter _with5 = new QueryParameter("Satellite", TABLE_QSO, ComparisonValueEnum.Equal, "SAT");
							SearchParam.Add(_with5);
						}

						// Continents are not added to SearchParam; they are passed to dosearch as
						// a separate list.
						if (List_Continents.CheckedListBox.CheckedItems.Count > 0)
						{
							foreach (var cont in List_Continents.GetCheckedItems())
							{
								Continents.Add(cont.ToString());
							}
						}

						// A yearly search bounds TimeOn strictly between 1 January 00:00:00 UTC
						// and 31 December 23:59:59 UTC of the year in countUpDown. For 2020 that
						// is 2020-01-01 00:00:00 and 2020-12-31 23:59:59.
						if (chkYear.Checked)
						{
							QueryParameter _with6 = new QueryParameter("TimeOn", TABLE_QSO, ComparisonValueEnum.Greater, new DateTime((int)countUpDown.Value, 1, 1, 0, 0, 0, DateTimeKind.Utc));
							QueryParameter _with7 = new QueryParameter("TimeOn", TABLE_QSO, ComparisonValueEnum.Less, new DateTime((int)countUpDown.Value, 12, 31, 23, 59, 59, DateTimeKind.Utc));
							SearchParam.Add(_with6);
							SearchParam.Add(_with7);
						}
						else
						{
							// Without a year, each end of the range uses the picker value when set
							// and otherwise the award's validity dates.
							if (txtDateTime.From.HasValue)
							{
								QueryParameter _with8 = new QueryParameter("TimeOn", TABLE_QSO, ComparisonValueEnum.Greater, txtDateTime.FromTime.Value);
								SearchParam.Add(_with8);
							}
							else
							{
								QueryParameter _with9 = new QueryParameter("TimeOn", TABLE_QSO, ComparisonValueEnum.Greater, currentAward.ValidFrom);
								SearchParam.Add(_with9);
							}

							if (txtDateTime.To.HasValue)
							{
								QueryParameter _with10 = new QueryParameter("TimeOn", TABLE_QSO, ComparisonValueEnum.Less, txtDateTime.ToTime.Value);
								SearchParam.Add(_with10);
							}
							else
							{
								// 23:59:59 is added to ValidTo so that, when it holds a midnight
								// date, contacts made later on that last day still fall below the
								// bound.
								QueryParameter _with11 = new QueryParameter("TimeOn", TABLE_QSO, ComparisonValueEnum.Less, currentAward.ValidTo.Add(new TimeSpan(23, 59, 59)));
								SearchParam.Add(_with11);
							}
						}

						// Checked groups and subgroups are collected as strings for dosearch and
						// are not turned into query parameters here.
						foreach (var grp in lstGroups.GetCheckedItems())
						{
							Groups.Add(grp.ToString());
						}
						foreach (var grp in lstSubGroups.GetCheckedItems())
						{
							Subgroups.Add(grp.ToString());
						}

						// The grid filter is a prefix match: the text as typed plus %, so JO gives
						// JO% under Like.
						if (!string.IsNullOrWhiteSpace(txtGrid.Text.Trim()))
						{
							QueryParameter _with12 = new QueryParameter();
							_with12.ParamName = "Gridsquare";
							_with12.Enabled = true;
							_with12.ParamOperator = ComparisonValueEnum.Like;
							_with12.ParamValue = txtGrid.Text + "%";
							_with12.TableColumn = TABLE_QSO;
							SearchParam.Add(_with12);
						}

						if (!string.IsNullOrWhiteSpace(txtState.Text.Trim()))
						{
							QueryParameter _with13 = new QueryParameter();
							_with13.ParamName = "State";
							_with13.Enabled = true;
							_with13.ParamOperator = ComparisonValueEnum.Like;
							_with13.ParamValue = txtState.Text + "%";
							// State is matched against the station's MY_STATE column instead of
							// the QSO table.
							_with13.TableColumn = "STATION.MY_STATE";
							SearchParam.Add(_with13);
						}

					}
					else
					{
						Bands = ProgramStorage.TheBands;
					}

					// Grants start with the award's own grant codes, then each configuration's
					// grant code is added through AddUnique.
					List<string> Grants = new List<string>();
					Grants.AddRange(currentAward.GrantCode);
					foreach (var cfg in currentAward.AwardConfigurations)
						Grants.AddUnique(cfg.GrantCode);

					// Only the manual path passes the DXCC entities checked in dxccSelector.
					await dosearch(SearchParam, Grants, Worked, chkConfirm.Checked, ConfirmationType, Bands, Continents, chkDateFiltered.Checked, chkSuppressQsl.Checked, Groups, Subgroups, dxccSelector.GetCheckedDxcc());
				}
				else
				{
					// Works on a clone of the selected configuration; the cast assumes cmbType
					// items are AwardConfig. The second tab page is disabled because its filters
					// come from the configuration.
					var _with14 = (AwardConfig)((AwardConfig)cmbType.SelectedItem).Clone();
					tbpSearch.TabPages[1].Enabled = false;
					infoLabel.Visible = _with14.YearlyAward;
					countUpDown.Visible = _with14.YearlyAward;

					SetContactType(_with14.ContactType);

					// Same reference rules as the radio buttons above, but the contact type comes
					// from the configuration. optMine is still read from the form, and any other
					// contact type adds no reference filter.
					switch (_with14.ContactType)
					{
						case ContactTypeEnum.Mine:
							{
								SearchParam.SearchMyReference = new SearchQsoReference(currentAward.AwardCode);
								SearchParam.SearchMyReference.Status = ~ReferenceStatusEnum.Deleted;

								if (optMine.Checked)
								{
									SearchParam.SearchContactReference = new SearchQsoReference(currentAward.AwardCode);
									SearchParam.SearchContactReference.Status = ~ReferenceStatusEnum.Deleted;
									SearchParam.SearchContactReference.Exclude = true;
								}
								break;
							}

						case ContactTypeEnum.Theirs:
							{
								SearchParam.SearchContactReference = new SearchQsoReference(currentAward.AwardCode);
								SearchParam.SearchContactReference.Status = ~ReferenceStatusEnum.Deleted;

								if (optMine.Checked)
								{
									SearchParam.SearchMyReference = new SearchQsoReference(currentAward.AwardCode);
									SearchParam.SearchMyReference.Status = ~ReferenceStatusEnum.Deleted;
									SearchParam.SearchMyReference.Exclude = true;
								}

								break;
							}

						case ContactTypeEnum.WkdConfAward:
							{
								SearchParam.SearchMyReference = new SearchQsoReference(currentAward.AwardCode);
								SearchParam.SearchMyReference.Status = ~ReferenceStatusEnum.Deleted;

								SearchParam.SearchContactReference = new SearchQsoReference(currentAward.AwardCode);
								SearchParam.SearchContactReference.Status = ~ReferenceStatusEnum.Deleted;

								break;
							}
					}

					// Emission types from the configuration win over its plain mode names, as on
					// the manual path.
					if (_with14.EmissionType.Count > 0)
					{
						foreach (EmissionTypeEnum typ in _with14.EmissionType)
						{
							SearchParam.AddModeSearch(typ, ProgramStorage.TheModes);
						}
					}
					else if (_with14.Modes.Count > 0)
					{
						QueryParameter _with15 = new QueryParameter();
						{
							_with15.ParamName = "Mode";
							_with15.TableColumn = TABLE_QSO;
							_with15.ParamOperator = ComparisonValueEnum.In;


							foreach (string item in _with14.Modes)
							{
								_with15.InParameters.Add("Mode" + item, item);
							}

							SearchParam.Add(_with15);
						}
					}

					// The configuration's bands replace the form selection, with the same fallback
					// to the award's, the preferred and then all bands.
					if (_with14.Bands.Count > 0)
						Bands = _with14.Bands;
					else
						Bands = currentAward.AllowedBands;

					if (Bands.Count == 0)
					{
						if (ProgramStorage.RunningConfig.PreferredBands.Count > 0)
							Bands = ProgramStorage.RunningConfig.PreferredBands;
						else
							Bands = ProgramStorage.TheBands;
					}

					QueryParameter _with16 = new QueryParameter();
					_with16.ParamName = "Band";
					_with16.ParamOperator = ComparisonValueEnum.In;
					_with16.TableColumn = TABLE_QSO;

					foreach (string item in Bands)
						_with16.InParameters.Add("Bnd" + item, item);


					SearchParam.Add(_with16);


					if (_with14.ExcludeSatellite)
					{
						// Carrega a opção de busca para não considerar satélite
						QueryParameter _with17 = new QueryParameter("Satellite", TABLE_QSO, ComparisonValueEnum.Equal, "SAT");
						SearchParam.Add(_with17);
					}

					if (_with14.RequireSatellite)
					{
						QueryParameter _with18 = new QueryParameter("Satellite", TABLE_QSO, ComparisonValueEnum.Equal, "SAT");
						SearchParam.Add(_with18);
					}

					// The configuration's continent list object is passed on as is.
					Continents = _with14.Continents;

					if (_with14.YearlyAward)
					{
						// These yearly bounds are built without a DateTimeKind, so their Kind is
						// Unspecified, unlike the UTC bounds on the manual path.
						QueryParameter _with19 = new QueryParameter("TimeOn", TABLE_QSO, ComparisonValueEnum.Greater, new DateTime((int)countUpDown.Value, 1, 1));
						QueryParameter _with20 = new QueryParameter("TimeOn", TABLE_QSO, ComparisonValueEnum.Less, new DateTime((int)countUpDown.Value, 12, 31, 23, 59, 59));
						SearchParam.Add(_with19);
						SearchParam.Add(_with20);
					}
					else
					{
						if (_with14.ValidFrom.HasValue)
						{
							QueryParameter _with21 = new QueryParameter("TimeOn", TABLE_QSO, ComparisonValueEnum.Greater, _with14.ValidFrom.Value);
							SearchParam.Add(_with21);
						}
						else
						{
							QueryParameter _with22 = new QueryParameter("TimeOn", TABLE_QSO, ComparisonValueEnum.Greater, currentAward.ValidFrom);
							SearchParam.Add(_with22);
						}

						if (_with14.ValidTo.HasValue)
						{
							// Only the upper bound gets 23:59:59 added; ValidFrom is used as
							// stored.
							QueryParameter _with23 = new QueryParameter("TimeOn", TABLE_QSO, ComparisonValueEnum.Less, _with14.ValidTo.Value.Add(new TimeSpan(23, 59, 59)));
							SearchParam.Add(_with23);
						}
						else
						{
							QueryParameter _with24 = new QueryParameter("TimeOn", TABLE_QSO, ComparisonValueEnum.Less, currentAward.ValidTo.Add(new TimeSpan(23, 59, 59)));
							SearchParam.Add(_with24);
						}
					}

					// Grants, groups and subgroups come solely from the configuration, and no DXCC
					// selection is passed.
					List<string> Grants = new List<string>();
					Grants.AddUnique(_with14.GrantCode);
					await dosearch(SearchParam, Grants, Worked, chkConfirm.Checked, ConfirmationType, Bands, Continents, chkDateFiltered.Checked, chkSuppressQsl.Checked, _with14.AllowedGroups, _with14.AllowedSubGroups, null);
				}
			}
			catch (Exception ex)
			{
				// Any failure while building or running the search is written to the console log
				// under Award and not rethrown.
				LogWriter.Write(ex, LogWriter.LogTarget.Console, "Error AWARD", "Award");
			}
			finally
			{
				// Clearing m_bFillin here re-enables the click guard even after an exception.
				m_bFillin = false;
				grbWait.Visible = false;
				this.Cursor = Cursors.Default;
			}
		}
	}
}
