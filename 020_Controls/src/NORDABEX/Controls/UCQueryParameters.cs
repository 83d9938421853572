/*
 * Builds and edits a set of query parameters and converts it to and from a QueryParameters object.
 * The constructor fills the column, condition, record-limit and data-source lists, and the column
 * dictionary it loads is what later decides which value editor is shown and how a new parameter's
 * value is formatted. The user either builds a checked list of parameters, group markers and
 * preset filters, or types a raw query, and the selected radio button decides which one
 * GetParameters reads. SetParameters does the reverse, and the toolbar buttons save that object as
 * JSON, load it back, or clear the inputs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Framework;

namespace NORDABEX.Controls
{
	public partial class UCQueryParameters : NORDABEXControlBase
	{
		/// <summary>
		/// Maps each column name to its field type; filled once in the constructor and used to pick
		/// the value editor and to build new parameters.
		/// </summary>
		private Dictionary<string, FieldTypeEnum> dict = new Dictionary<string, FieldTypeEnum>();
		
		public UCQueryParameters ()
		{
			InitializeComponent ();
			
			try {
				cbParameters.CheckedListBox.SelectedValueChanged += cbParameters_SelectedValueChanged;
				// Shows the culture's short date followed by a 24-hour time, so new date
				// parameters carry seconds.
				dtpValue.CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm:ss";

				// The sorted keys become the column list; if this call throws, the catch below
				// logs it and every later list stays empty.
				dict = DatabaseManagement.GetDataStructure (true);
				foreach (var d in dict.OrderBy(x => x.Key)) {
					cmbParamList.Items.Add (d.Key);
				}

				// Attached after the column list is filled, and detached again in
				// OnHandleDestroyed.
				cmbParamList.SelectedIndexChanged += cmbParamList_SelectedIndexChanged;

				cmbCondition.Items.Clear ();
				foreach (ComparisonValueEnum val in Enum.GetValues(typeof(ComparisonValueEnum))) {
					cmbCondition.Items.Add (val);
				}

				foreach (TabPage tp in tcLogQuery.TabPages) {
					tp.Show ();
				}

				string[] list = FwFile.LoadFileAsArray(
                                    FwFile.ComposeFilename( 
                                            Constants.ReferencesFile,
                                            ActionEnum.LOAD,
                                            true,
                                            string.Empty, string.Empty
                                    ), 
                                    string.Empty
                                );

				// Both lists start with an empty entry, which GetParameters treats as no limit or
				// filter being set.
				cmbResultMax.Items.Clear ();
				cmbResultMax.Items.Add (String.Empty);
				cmbResultMax.Items.AddRange(list);

				cmbDataOf.Items.Clear ();
				cmbDataOf.Items.Add (String.Empty);
				cmbDataOf.Items.AddRange (list);
			} catch (Exception ex) {
				LogWriter.Write (ex, LogWriter.LogTarget.FILE);
			}
		}

		private void QueryParameters_Load (Object sender, EventArgs e)
		{
			try {
				foreach (TabPage tp in tcLogQuery.TabPages) {
					tp.Show ();
				}

				tcLogQuery.TabPages [0].Show ();

				// Choosing the first condition raises cmbCondition_SelectedIndexChanged; if the
				// constructor failed and the list is empty, this throws and is logged.
				cmbCondition.SelectedIndex = 0;
			} catch (Exception ex) {
				LogWriter.Write (ex, LogWriter.LogTarget.FILE);
			}
		}

		protected override void OnHandleDestroyed (EventArgs e)
		{
			try {
				// Removes only the two handlers added in the constructor; those wired in
				// InitializeComponent stay attached.
				cbParameters.CheckedListBox.SelectedValueChanged -= cbParameters_SelectedValueChanged;
				cmbParamList.SelectedIndexChanged -= cmbParamList_SelectedIndexChanged;
			} catch (Exception ex) {
				LogWriter.Write (ex, LogWriter.LogTarget.FILE);
			}
			base.OnHandleDestroyed (e);
		}

		public async Task SetParameters(QueryParameters parameters)
		{
			// An invalid set is ignored and the current inputs are left as they are.
			if (!parameters.Valid)
				return;

			try {
				await _ucSearchContactRef.SetValue(parameters.SearchContactReference);
				await _ucSearchMyRef.SetValue(parameters.SearchMyReference);
				_ucSearchConfirmation.SetValue(parameters.SearchConfirmation);

				cbParameters.CheckedListBox.Items.Clear ();
				// Entries are handled in their stored Order, so the checked list rebuilds in the
				// saved sequence.
				foreach (QueryParameter p in parameters.Parameters.OrderBy(x => x.Order)
				                                                    .ToList()) {
					if (string.IsNullOrEmpty (p.Query)) {
						if (p.ParamName.StartsWith (Constants.ResultMaxParameterPrefix)) {
							try {
								// FindStringExact returns -1 when the value is not in the list,
								// which leaves the combo with no selection.
								cmbResultMax.SelectedIndex = cmbResultMax.FindStringExact (p.ParamValue.ToString ().TrimEnd ('@'));
							} catch (Exception ex) {
								LogWriter.Write (ex, LogWriter.LogTarget.FILE);
							}
						} else if (p.ParamName.StartsWith (Constants.DataOfParameterPrefix)) {
							try {
								cmbDataOf.SelectedIndex = cmbDataOf.FindStringExact (p.ParamValue.ToString ().TrimEnd ('@'));
							} catch (Exception ex) {
								LogWriter.Write (ex, LogWriter.LogTarget.FILE);
							}
						} else {
							// The stored Enabled flag becomes the item's check state.
							cbParameters.CheckedListBox.Items.Add (p, p.Enabled);
						}
					} else {
						// Entries that carry a query fill the raw text box and are not added to
						// the list.
						ucTxtQuery.Text = p.Query;
					}
				}
			} catch (Exception ex) {
				LogWriter.Write (ex, LogWriter.LogTarget.FILE);
			} finally {
				// Runs even after an error: when only raw text was loaded, switching to raw-query
				// mode makes GetParameters read the text box.
				if(cbParameters.CheckedListBox.Items.Count == 0 && !string.IsNullOrWhiteSpace(ucTxtQuery.Text))
					rbFilterQuery.Checked = true;
			}
		}

		public QueryParameters GetParameters ()
		{
			try {
				QueryParameters ret = new QueryParameters ();

				ret.SearchContactReference = _ucSearchContactRef.GetValue();
				ret.SearchMyReference = _ucSearchMyRef.GetValue();
				ret.SearchConfirmation = _ucSearchConfirmation.GetValue();

				int i = 0;
				int order = 0;

				// Only the active mode is read: either the whole checked list or the raw text,
				// never both.
				if (rbFilterParams.Checked) {
					for (i = 0; i < cbParameters.CheckedListBox.Items.Count; i++) {
						((QueryParameter)cbParameters.CheckedListBox.Items [i]).Enabled = (cbParameters.CheckedListBox.GetItemCheckState (i) == CheckState.Checked);
						((QueryParameter)cbParameters.CheckedListBox.Items [i]).Order = order++;
						// Enabled follows the check box, and Order is renumbered 0, 1, 2 by list
						// position, so items added without an Order still end up in display order.
						ret.Add ((QueryParameter)cbParameters.CheckedListBox.Items [i]);
					}
				} else {
					if (!string.IsNullOrWhiteSpace (ucTxtQuery.Text)) {
						var qp = new QueryParameter (ucTxtQuery.Text);
						qp.Enabled = true;
						ret.Add (qp);
					}
				}

				// Record-limit and data-source selections are stored as extra parameters under
				// fixed names, which SetParameters recognises by prefix to restore the combos.
				if (!string.IsNullOrWhiteSpace (cmbResultMax.Text.Trim ())) {
					var param = new QueryParameter ();
					param.ParamName = Constants.ResultMaxParameterPrefix;
					param.Enabled = true;
					param.ParamOperator = ComparisonValueEnum.IS_EQUAL_TO;
					param.ParamValue = cmbResultMax.Text + Constants.PARAM_SUFFIX;
					param.TableColumn = Constants.ResultMaxParameterPrefix;
					ret.Add (param);
				}

				if (!string.IsNullOrWhiteSpace (cmbDataOf.Text.Trim ())) {
					var param = new QueryParameter ();
					param.ParamName = Constants.DataOfParameterPrefix;
					param.Enabled = true;
					param.ParamOperator = ComparisonValueEnum.IS_EQUAL_TO;
					param.ParamValue = cmbDataOf.Text + Constants.PARAM_SUFFIX;
					param.TableColumn = Constants.DataOfParameterPrefix;
					ret.Add (param);
				}

				return ret;
			} catch (Exception ex) {
				LogWriter.Write (ex, LogWriter.LogTarget.FILE);
				// On any error an empty set is returned instead of a partial one.
				return new QueryParameters ();
			}
		}

		private void cbParameters_SelectedValueChanged (Object sender, EventArgs e)
		{
			try {
				if (cbParameters.CheckedListBox.SelectedItem != null) {
					// Setting the value raises nudIndent_ValueChanged, which writes the same
					// indent back; an indent above the maximum of 10 throws and is logged.
					nudIndent.Value = ((QueryParameter)cbParameters.CheckedListBox.SelectedItem).Indent;
				}
			} catch (Exception ex) {
				LogWriter.Write (ex, LogWriter.LogTarget.FILE);
			}
		}

		private void cmbParamList_SelectedIndexChanged (Object sender, EventArgs e)
		{
			try {
				FieldTypeEnum type;
				// Names not in the dictionary are ignored and the visible editor is left
				// unchanged.
				if (string.IsNullOrEmpty (cmbParamList.Text) || ! dict.TryGetValue (cmbParamList.Text, out type))
					return;
				
				txtValue.Visible = false;
				dtpValue.Visible = false;
				chkBoolean.Visible = false;
				ucInteger.Visible = false;
				numDecimal.Visible = false;
				
				// Types without a case here, LONG among them, leave every editor hidden.
				switch (type) {
					case FieldTypeEnum.TEXT:
						txtValue.Text = String.Empty;
						txtValue.Visible = true;
						break;
					case FieldTypeEnum.DECIMAL:
						numDecimal.Value = 0;
						numDecimal.Visible = true;
						break;
					case FieldTypeEnum.INTEGER:
						ucInteger.Value = 0;
						ucInteger.Visible = true;
						break;
					case FieldTypeEnum.DATE:
						// A DATE column starts at the current UTC time.
						dtpValue.Value = DateTime.UtcNow;
						dtpValue.Visible = true;
						break;
					case FieldTypeEnum.BOOLEAN:
						chkBoolean.Checked = false;
						chkBoolean.Visible = true;
						break;
				}
			} catch (Exception ex) {
				LogWriter.Write (ex, LogWriter.LogTarget.FILE);
			}
		}

		private void cmbCondition_SelectedIndexChanged (Object sender, EventArgs e)
		{
			try {
				// An empty selection makes this cast throw, which is logged.
				if ((ComparisonValueEnum)cmbCondition.SelectedItem == ComparisonValueEnum.IN)
					ucTimedLabel1.SetMessage ("% represants 'all' when typing the filter", Color.Green, Color.White, 5);
			} catch (Exception ex) {
				LogWriter.Write (ex, LogWriter.LogTarget.FILE);
			}
		}

		private void btnPasteHex2_Click (Object sender, EventArgs e)
		{
			// A column and a condition are both needed before a parameter can be built.
			if (string.IsNullOrEmpty (cmbParamList.Text) || string.IsNullOrEmpty (cmbCondition.Text))
				return;
			
			try {
				QueryParameter qp = new QueryParameter ();
				FieldTypeEnum type;
				if (dict.TryGetValue (cmbParamList.Text, out type)) {
					// IN is accepted only for TEXT columns; any other type shows a warning and
					// adds nothing.
					if ((ComparisonValueEnum)cmbCondition.SelectedItem == ComparisonValueEnum.IN && type != FieldTypeEnum.TEXT) {
						ucTimedLabel1.SetMessage ("LIKE only used for Texts", Color.Orange, Color.Black, 5);
						return;
					}

					switch (type) {
						case FieldTypeEnum.BOOLEAN:
							// The name is the column plus the current UTC time, for example
							// "Band_143005" at 14:30:05.
							qp.ParamName = cmbParamList.Text + "_" + DateTime.UtcNow.ToString ("HHmmss");
							qp.TableColumn = cmbParamList.Text;
							qp.ParamOperator = (ComparisonValueEnum)cmbCondition.SelectedItem;
							qp.ParamValue = chkBoolean.Checked ? "True" : "False";
							break;
						case FieldTypeEnum.DATE:
							qp.ParamName = cmbParamList.Text + "_" + DateTime.UtcNow.ToString ("HHmmss");
							qp.TableColumn = cmbParamList.Text;
							qp.ParamOperator = (ComparisonValueEnum)cmbCondition.SelectedItem;
							// SpecifyKind marks the picker value as UTC without shifting its clock
							// time.
							qp.ParamValue = DateTime.SpecifyKind (dtpValue.Value, DateTimeKind.Utc);
							break;
						case FieldTypeEnum.DECIMAL:
							qp.ParamName = cmbParamList.Text + "_" + DateTime.UtcNow.ToString ("HHmmss");
							qp.TableColumn = cmbParamList.Text;
							qp.ParamOperator = (ComparisonValueEnum)cmbCondition.SelectedItem;
							// Invariant culture keeps '.' as the decimal separator whatever the
							// user's locale.
							qp.ParamValue = numDecimal.SafeValue.ToString (CultureInfo.InvariantCulture);
							break;
						case FieldTypeEnum.INTEGER:
							qp.ParamName = cmbParamList.Text + "_" + DateTime.UtcNow.ToString ("HHmmss");
							qp.TableColumn = cmbParamList.Text;
							qp.ParamOperator = (ComparisonValueEnum)cmbCondition.SelectedItem;
							qp.ParamValue = ucInteger.SafeValue.ToString (CultureInfo.InvariantCulture);
							break;
						case FieldTypeEnum.LONG:
							qp.ParamName = cmbParamList.Text + "_" + DateTime.UtcNow.ToString ("HHmmss");
							qp.TableColumn = cmbParamList.Text;
							qp.ParamOperator = (ComparisonValueEnum)cmbCondition.SelectedItem;
							qp.ParamValue = ucInteger.SafeValue.ToString (CultureInfo.InvariantCulture);
							break;
						case FieldTypeEnum.TEXT:
							qp.ParamName = cmbParamList.Text + "_" + DateTime.UtcNow.ToString ("HHmmss");
							qp.TableColumn = cmbParamList.Text;
							qp.ParamOperator = (ComparisonValueEnum)cmbCondition.SelectedItem;
							int i = 0;
							if (qp.ParamOperator == ComparisonValueEnum.IN ) {
								string[] parts = txtValue.Text.Split (',');
								foreach (string p in parts) {
									// Because of short-circuiting, i rises only for non-blank
									// pieces: "20m, ,40m" gives keys Name_1 = "20m" and Name_2 =
									// "40m".
									if (!string.IsNullOrWhiteSpace (p) && !qp.InParameters.ContainsKey (qp.ParamName + "_" + ++i))
										qp.InParameters.Add (qp.ParamName + "_" + i, p.Trim ());
								}
								// An IN list with no non-blank values is rejected and nothing is
								// added.
								if (qp.InParameters.Count == 0) {
									ucTimedLabel1.SetMessage ("IN must have values separated by a ',' ...", Color.Red, Color.White, 5);
									return;
								}
							} else {
								qp.ParamValue = txtValue.Text.Trim ();
							}

							break;
						default:
							// Any other field type adds nothing.
							return;
					}
					
					// The new item goes to the end of the list, with the indent currently shown.
					qp.Order = cbParameters.CheckedListBox.Items.Count;
					qp.Indent = (int)nudIndent.Value;
					cbParameters.CheckedListBox.Items.Add (qp, qp.Enabled);
					cmbParamList.Focus ();
				}
			} catch (Exception ex) {
				LogWriter.Write (ex, LogWriter.LogTarget.FILE);
			}
		}

		private void rbFilterParams_CheckedChanged (Object sender, EventArgs e)
		{
			// Both radio buttons sit on the same tab page, so checking rbFilterQuery clears this
			// one and raises this handler; the text box and list swap visibility.
			ucTxtQuery.Visible = ! rbFilterParams.Checked;
			lblRO.Visible = ! rbFilterParams.Checked;
			cbParameters.Visible = rbFilterParams.Checked;

			if (! rbFilterParams.Checked)
				lblRO.Focus ();
		}
		
		private void btnCSWL_Click (Object sender, EventArgs e)
		{
			try {
				// Adds an END_GROUP marker item at the end of the list, with the current indent.
				QueryParameter qp = new QueryParameter (cbParameters.CheckedListBox.Items.Count, DatabaseParameterJunctionEnum.END_GROUP);
				qp.Indent = (int)nudIndent.Value;
				cbParameters.CheckedListBox.Items.Add (qp, qp.Enabled);
			} catch (Exception ex) {
				LogWriter.Write (ex, LogWriter.LogTarget.FILE);
			}
		}

		private void btnCOC2_Click (Object sender, EventArgs e)
		{
			try {
				// Adds a START_GROUP marker item at the end of the list, with the current indent.
				QueryParameter qp = new QueryParameter (cbParameters.CheckedListBox.Items.Count, DatabaseParameterJunctionEnum.START_GROUP);
				qp.Indent = (int)nudIndent.Value;
				cbParameters.CheckedListBox.Items.Add (qp, qp.Enabled);
			} catch (Exception ex) {
				LogWriter.Write (ex, LogWriter.LogTarget.FILE);
			}
		}

		private void nudIndent_ValueChanged (Object sender, EventArgs e)
		{
			try {
				if (cbParameters.CheckedListBox.SelectedItems.Count > 0) {
					// Applies the indent to every selected item, not only the focused one.
					foreach (QueryParameter qp in cbParameters.CheckedListBox.SelectedItems) {
						qp.Indent = (int)nudIndent.Value;
					}
				}
			} catch (Exception ex) {
				LogWriter.Write (ex, LogWriter.LogTarget.FILE);
			} finally {
				// Redraws the list even after an error, so shown indents match the items.
				cbParameters.CheckedListBox.Refresh ();
			}
		}

		private void btnDFilter_Click (Object sender, EventArgs e)
		{
			try {
				// Adds a preset filter for the DIGITAL emission type built from
				// ProgramStorage.TheModes; its Order is assigned later by GetParameters.
				QueryParameter qp = new QueryParameter (EmissionTypeEnum.DIGITAL, ProgramStorage.TheModes);
				qp.Indent = (int)nudIndent.Value;
				cbParameters.CheckedListBox.Items.Add (qp, qp.Enabled);
			} catch (Exception ex) {
				LogWriter.Write (ex, LogWriter.LogTarget.FILE);
			}
		}

		private void btnCFilter_Click (Object sender, EventArgs e)
		{
			try {
				// Same preset filter as btnDFilter_Click, for the CW emission type.
				QueryParameter qp = new QueryParameter (EmissionTypeEnum.CW, ProgramStorage.TheModes);
				qp.Indent = (int)nudIndent.Value;
				cbParameters.CheckedListBox.Items.Add (qp, qp.Enabled);
			} catch (Exception ex) {
				LogWriter.Write (ex, LogWriter.LogTarget.FILE);
			}
		}

		private void btnMFilter_Click (Object sender, EventArgs e)
		{
			try {
				// Same preset filter as btnDFilter_Click, for the NON_SDR emission type.
				QueryParameter qp = new QueryParameter (EmissionTypeEnum.NON_SDR, ProgramStorage.TheModes);
				qp.Indent = (int)nudIndent.Value;
				cbParameters.CheckedListBox.Items.Add (qp, qp.Enabled);
			} catch (Exception ex) {
				LogWriter.Write (ex, LogWriter.LogTarget.FILE);
			}
		}

		private void toolStripButton1_Click (Object sender, EventArgs e)
		{
			try {
				// Remove parameters and references from display
				_ucSearchContactRef.Clear(true);
				_ucSearchMyRef.Clear(true);
				_ucSearchConfirmation.Clear(true);
				// Resetting the indent first raises nudIndent_ValueChanged, which sets indent 0 on
				// any selected items before the list is cleared.
				nudIndent.Value = 0;
				cbParameters.Clear ();
				ucTxtQuery.Text = string.Empty;
			} catch (Exception ex) {
				LogWriter.Write (ex, LogWriter.LogTarget.FILE);
			}
		}
		
		private void tsbSaveToFile_Click (Object sender, EventArgs e)
		{
			try {
				SaveFileDialog sfd = new SaveFileDialog ();
				sfd.InitialDirectory = Constants.Log4OM2UserFilterFolder;
				sfd.Filter = "L4OM2 Filter Definition (*.json) | *.json";
				// The default name is "filter_", the station callsign and the UTC time as
				// ddMMMyy_HHmm, with a .json extension.
				sfd.FileName = "filter_" + ProgramStorage.RunningConfig.StationCallsign + "_" + DateTime.UtcNow.ToString ("ddMMMyy_HHmm") + ".json";
				if (sfd.ShowDialog () == DialogResult.OK) {
					// Saves whatever GetParameters returns, which is an empty set if reading the
					// inputs failed.
					FwFile.JsonSerializeObject (GetParameters (), sfd.FileName);
				}
			} catch (Exception ex) {
				LogWriter.Write (ex, LogWriter.LogTarget.FILE);
			}
		}

		private async void tsbOpenFile_Click (Object sender, EventArgs e)
		{
			try {
				OpenFileDialog ofd = new OpenFileDialog ();
				ofd.InitialDirectory = Constants.Log4OM2UserFilterFolder;
				ofd.Filter = "L4OM2 Filter Definition (*.json) | *.json";
				if (ofd.ShowDialog () != DialogResult.OK)
					return;

                // With as, a file that does not deserialise to QueryParameters gives null, and the
                // Clone call then throws and is logged.
                var parameters = NORDABEX.Framework.FwFile.JsonDeserializeObject(typeof(QueryParameters), ofd.FileName, false) as QueryParameters;
				await SetParameters((QueryParameters)parameters.Clone());
			} catch (Exception ex) {
				LogWriter.Write (ex, LogWriter.LogTarget.FILE);
			}
		}
	}
}
