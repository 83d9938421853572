/*
 * Edits a single QSO record in a tabbed dialog. The form keeps its working record in qso. LoadQso
 * fills it either from a given object or from the database by id, and ShowQso pushes every
 * property into a control. CollectQsoFromFields copies the controls back into that same object,
 * and save, upload and enrich all call it before handing qso to the business layer. Handlers on
 * mode, band, frequency, both countries and the QSO date keep dependent controls in step: RST
 * lists, band from frequency, state lists and award references. Closing prompts while
 * confirmations or either reference list are unsaved, and a successful save clears those flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Contact;
using NORDABEX.BL;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.BL.ExternalSources;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.ConfirmationControl;
using NORDABEX.Controls.References;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

/// <summary>
/// Form for editing QSOs
/// </summary>
public sealed class QsoEditorForm : NORDABEXFormBase
{
	/// <summary>
	/// Working record shown and edited by the form; it stays null until LoadQso succeeds and is
	/// reset to null by ClearFields(true). Save, save-and-close and delete return early while it is
	/// null.
	/// </summary>
	private QSO qso;
	private IContainer components;
	private TabControl tabControl;
	private TabPage tabPageQso;
	private TabPage tabPageContact;
	private ToolStrip toolStrip;
	private ToolStripButton saveButton;
	private Label freqRxLabel;
	private UCCountry countryControl;
	private UCFrequency freqRxControl;
	private Label gridSquareLabel;
	private UCGridSquare gridSquareControl;
	private Label countryLabel;
	private Label notesLabel;
	private Label rstSentLabel;
	private TextBox notesTextBox;
	private UCFrequency freqControl;
	private Label freqLabel;
	private Label commentLabel;
	private Label qsoDateLabel;
	private UCMode modeControl;
	private Label qsoEndDateLabel;
	private Label modeLabel;
	private Label bandLabel;
	private UCBand bandControl;
	private Label rstRcvdLabel;
	private UCRST rstRcvdControl;
	private UCRST rstSentControl;
	private UCText nameText;
	private UCTextDelayed callsignText;
	private DateTimePicker qsoEndDatePicker;
	private DateTimePicker qsoDatePicker;
	private Label countyLabel;
	private TextBox countyTextBox;
	private TextBox qslViaTextBox;
	private Label stateLabel;
	private Label qslViaLabel;
	private TextBox qslMsgTextBox;
	private Label qthLabel;
	private Label qslMsgLabel;
	private TextBox qthTextBox;
	private TextBox addressTextBox;
	private Label addressLabel;
	private TextBox commentTextBox;
	private TabPage tabPageReferences;
	private UCReferences contactReferences;
	private TabPage tabPageMyReferences;
	private UCReferences myReferences;
	private TabPage tabPageEquipment;
	private CheckBox satelliteCheckBox;
	private UCComboBox satModeCombo;
	private Label satModeLabel;
	private UCComboBox satNameCombo;
	private UCComboBox propModeCombo;
	private Label propModeLabel;
	private UCComboBox antPathCombo;
	private Label antPathLabel;
	private NumericUpDown antAzimuthUpDown;
	private Label antAzimuthLabel;
	private NumericUpDown antElevationUpDown;
	private Label antElevationLabel;
	private Label satNameLabel;
	private TabPage tabPageMyStation;
	private UCText stationCallsignText;
	private Label stationCallsignLabel;
	private Label stationCountryLabel;
	private UCCountry stationCountryControl;
	private UCGridSquare myGridSquareControl;
	private Label myGridSquareLabel;
	private UCText ownerCallsignText;
	private Label ownerCallsignLabel;
	private UCText operatorText;
	private Label operatorLabel;
	private Label bandRxLabel;
	private UCBand bandRxControl;
	private UCText myNameText;
	private Label myNameLabel;
	private UCText mySigInfoText;
	private Label mySigInfoLabel;
	private UCText mySigText;
	private Label mySigLabel;
	private UCText myCountyText;
	private Label myCountyLabel;
	private Label myStateLabel;
	private UCText myPostalCodeText;
	private Label myPostalCodeLabel;
	private UCText myCityText;
	private Label myCityLabel;
	private UCText myStreetText;
	private Label myStreetLabel;
	private NumericUpDown rxPowerUpDown;
	private Label rxPowerLabel;
	private NumericUpDown txPowerUpDown;
	private Label txPowerLabel;
	private ToolStripButton deleteButton;
	private ToolStripButton saveAndCloseButton;
	private ToolStripButton enrichButton;
	private UCAutonomousCombo rigCombo;
	private Label rigLabel;
	private Label antennaLabel;
	private TabPage tabPageConfirmations;
	private Button uploadButton;
	private ToolStripSeparator toolStripSeparator;
	private UCConfirmation confirmationControl;
	private Label srxLabel;
	private TextBox srxTextBox;
	private Label stxLabel;
	private TextBox stxTextBox;
	private UCComboBox contestCombo;
	private Label contestLabel;
	private Label associationsLabel;
	private UCAssociations associationsControl;
	private Label myAssociationsLabel;
	private UCAssociations myAssociationsControl;
	private UCState stateControl;
	private UCState myStateControl;
	private UCText sigInfoText;
	private Label sigInfoLabel;
	private UCText sigText;
	private Label sigLabel;
	private UCAutonomousCombo antennaCombo;
	private TabPage tabPageQslImages;
	private TabControl qslImagesTabControl;
	private TabPage qslImagePage;
	private PictureBox qslPictureBox;
	private TextBox prefixTextBox;
	private Label prefixLabel;
	private UCText emailText;
	private Label emailLabel;

	/// <summary>
	/// Created here rather than in InitializeComponent; the constructor hosts it inside the tool
	/// strip, where it shows coloured result messages for save, upload and enrich.
	/// </summary>
	private UCTimedLabel statusLabel = new UCTimedLabel();

	/// <summary>
	/// Constructor
	/// </summary>
	public QsoEditorForm()
	{
		// Must run first: every statement below uses controls that InitializeComponent creates.
		InitializeComponent();
		try
		{
			// The frequency handlers and EnrichQso skip their work while no handle exists, and
			// InvokeEnrich needs one for Invoke, so the handle is created up front instead of
			// waiting for the form to be shown.
			if (!IsHandleCreated)
			{
				CreateHandle();
			}
			// Layout of both the form and the tool strip stays suspended while items and lists are
			// added; the finally block resumes both even when a step below throws.
			SuspendLayout();
			ToolStripControlHost item = new ToolStripControlHost(statusLabel)
			{
				Alignment = ToolStripItemAlignment.Right
			};
			toolStrip.SuspendLayout();
			// Index 0 with right alignment places the status label at the right end of the strip,
			// apart from the buttons.
			toolStrip.Items.Insert(0, item);
			LoadStationConfigs();
			// The lookup combos are filled from files whose paths FwFile.ComposeFilename builds;
			// the dictionaries are split on ';', while the satellite mode list is loaded as a
			// plain list.
			this.propModeCombo.LoadDictionary(FwFile.ComposeFilename(StringTable.ii(-1561002692), ActionEnum.Open, true, string.Empty, string.Empty), ';');
			this.antPathCombo.LoadDictionary(FwFile.ComposeFilename(StringTable.ii(-1561002678), ActionEnum.Open, true, string.Empty, string.Empty), ';');
			this.satNameCombo.LoadDictionary(FwFile.ComposeFilename(StringTable.ii(-1561002652), ActionEnum.Open, true, string.Empty, string.Empty), ';');
			this.satModeCombo.LoadList(FwFile.ComposeFilename(StringTable.ii(-1561002639), ActionEnum.Open, true, string.Empty, string.Empty));
			this.contestCombo.LoadDictionary(FwFile.ComposeFilename(StringTable.ii(-1561005755), ActionEnum.Open, true, string.Empty, string.Empty), ';');
			// These subscriptions are removed in QsoEditorForm_FormClosing, but only when the
			// close goes ahead.
			this.modeControl.ModeValueChangedEvent += Mode_ValueChanged;
			this.bandControl.BandValueChangedEvent += Band_ValueChanged;
			this.countryControl.CountryValueChangedEvent += Country_ValueChanged;
			this.stationCountryControl.CountryValueChangedEvent += StationCountry_ValueChanged;
			this.freqControl.FrequencyChangedEvent += Frequency_Changed;
			this.freqRxControl.FrequencyChangedEvent += FrequencyRx_Changed;
			// Both pickers use the culture's short date pattern followed by a fixed suffix from
			// the string table, so start and end dates display identically.
			this.qsoDatePicker.CustomFormat = (CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + StringTable.ii(-1561002740));
			this.qsoEndDatePicker.CustomFormat = (CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + StringTable.ii(-1561002740));
			this.bandControl.FullBandList = true;
			this.bandRxControl.FullBandList = true;
			// Overrides the false value set in InitializeComponent so both reference lists can be
			// edited.
			this.contactReferences.AllowUpdate = true;
			this.myReferences.AllowUpdate = true;
		}
		catch (Exception value)
		{
			// A failure here is only logged; the form still opens, possibly with some lists empty.
			LogWriter.Write(value);
		}
		finally
		{
			toolStrip.ResumeLayout();
			ResumeLayout();
		}
	}

	/// <summary>
	/// Initializes user config fields
	/// </summary>
	private void LoadStationConfigs()
	{
		// Clearing first keeps repeated calls from piling up entries. Rig names are added once per
		// station configuration without a duplicate check, while antennas are deduplicated: two
		// configurations both listing antenna "A" give one "A" entry. With no running
		// configuration both lists stay empty.
		try
		{
			this.rigCombo.Clear(true);
			this.antennaCombo.Clear(true);
			if (ProgramStorage.RunningConfig != null)
			{
				foreach (StationConfiguration item in ProgramStorage.RunningConfig.StationConfigs)
				{
					this.rigCombo.ComboBox.Items.Add(item.RadioName);
					foreach (AntennaConfiguration antennaConfig in item.AntennaConfigs)
					{
						if (!this.antennaCombo.ComboBox.Items.Contains(antennaConfig.Antenna))
						{
							this.antennaCombo.ComboBox.Items.Add(antennaConfig.Antenna);
						}
					}
				}
			}
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
	}

	/// <summary>
	/// Shows each tab page, turns on the CQ/ITU display for both country controls, then shows the
	/// first page again.
	/// </summary>
	private void QsoEditorForm_Load(object sender, EventArgs e)
	{
		try
		{
			SuspendLayout();
			foreach (TabPage tabPage in this.tabControl.TabPages)
			{
				tabPage.Show();
			}
			this.countryControl.ShowCQITU = true;
			this.stationCountryControl.ShowCQITU = true;
			tabControl.TabPages[0].Show();
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
		finally
		{
			ResumeLayout();
		}
	}

	/// <summary>
	/// The three checks run in order, and each one prompts only when its area has unsaved changes.
	/// Answering OK moves on to the next check; anything else cancels the close at once, so later
	/// prompts are not shown.
	/// </summary>
	private void QsoEditorForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		try
		{
			if (confirmationControl.Updated && MessageBox.Show(StringTable.ii(-1561005737), StringTable.ii(-1561005940), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
			{
				e.Cancel = true;
			}
			else if (contactReferences.Dirty && MessageBox.Show(StringTable.ii(-1561005914), StringTable.ii(-1561005940), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
			{
				e.Cancel = true;
			}
			else if (myReferences.Dirty && MessageBox.Show(StringTable.ii(-1561005860), StringTable.ii(-1561005940), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
			{
				e.Cancel = true;
			}
			else
			{
				// Handlers are detached only in this branch, so a cancelled close leaves the form
				// fully wired.
				this.modeControl.ModeValueChangedEvent -= Mode_ValueChanged;
				this.bandControl.BandValueChangedEvent -= Band_ValueChanged;
				this.countryControl.CountryValueChangedEvent -= Country_ValueChanged;
				this.stationCountryControl.CountryValueChangedEvent -= StationCountry_ValueChanged;
				this.freqControl.FrequencyChangedEvent -= Frequency_Changed;
				this.freqRxControl.FrequencyChangedEvent -= FrequencyRx_Changed;
			}
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
	}

	/// <summary>
	/// Loads a copy of the given QSO
	/// </summary>
	/// <param name="newQso"></param>
	public void LoadQso(QSO newQso)
	{
		try
		{
			// Edits go to the object returned by Clone rather than to the caller's instance. A
			// null argument throws, which is logged, and leaves qso as it was.
			qso = (QSO)newQso.Clone();
			ShowQso();
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
	}

	/// <summary>
	/// Load QSO by ID
	/// </summary>
	/// <param name="QsoId"></param>
	public void LoadQso(long QsoId)
	{
		try
		{
			// When no database is connected nothing happens and the current record stays. If
			// GetQsoById yields null, ShowQso returns without touching the fields.
			if (ProgramStorage.DbConnected)
			{
				qso = DatabaseManagement.CurrentDatabase.GetQsoById(QsoId);
				ShowQso();
			}
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
	}

	/// <summary>
	/// Shows the QSO values in the fields
	/// </summary>
	public void ShowQso()
	{
		// With no record the controls are left exactly as they are.
		if (qso == null)
		{
			return;
		}
		try
		{
			SuspendLayout();
			// Passing false resets the controls but keeps qso, so anything not set below, such as
			// the QSL image, starts out blank.
			ClearFields(target: false);
			callsignText.Text = qso.Callsign;
			nameText.Text = qso.Name;
			bandControl.SetValue(qso.Band);
			bandRxControl.SetValue(qso.BandRx);
			modeControl.SetValue(qso.Mode);
			countryControl.SetValue(qso.QsoCountry);
			freqControl.Value = qso.Freq;
			freqRxControl.Value = qso.FreqRx;
			gridSquareControl.SetValue(qso.Gridsquare);
			commentTextBox.Text = qso.Comment;
			notesTextBox.Text = qso.Notes;
			prefixTextBox.Text = qso.Pfx;
			rstSentControl.Value = qso.RstSent;
			rstRcvdControl.Value = qso.RstRcvd;
			qsoDatePicker.Value = qso.QsoDate;
			// A missing end date is shown as the start date with the checkbox cleared.
			// CollectQsoFromFields turns an unchecked picker back into null, so the round trip
			// keeps the end date absent.
			if (!qso.QsoEndDate.HasValue)
			{
				qsoEndDatePicker.Value = qso.QsoDate;
				qsoEndDatePicker.Checked = false;
			}
			else
			{
				qsoEndDatePicker.Value = qso.QsoEndDate.Value;
				qsoEndDatePicker.Checked = true;
			}
			countyTextBox.Text = qso.Cnty;
			stateControl.SetValue(qso.State, 0);
			qthTextBox.Text = qso.QTH;
			addressTextBox.Text = qso.Address;
			qslMsgTextBox.Text = qso.QslMsg;
			qslViaTextBox.Text = qso.QslVia;
			associationsControl.Value = qso.ContactAssociations;
			sigText.Text = qso.Sig;
			sigInfoText.Text = qso.SigInfo;
			emailText.Text = qso.EMail;
			contactReferences.SetValue(qso.ContactReferenceList);
			// NumericUpDown throws when Value is below its Minimum, which is left at 0 here, so
			// negative values are shown as 0. For example AntAz -5 displays as 0, and saving then
			// stores 0.
			antAzimuthUpDown.Value = ((qso.AntAz >= decimal.Zero) ? qso.AntAz : decimal.Zero);
			antElevationUpDown.Value = ((qso.AntEl >= decimal.Zero) ? qso.AntEl : decimal.Zero);
			antPathCombo.SetByValue(qso.AntPath);
			propModeCombo.SetByValue(qso.PropMode);
			satelliteCheckBox.Checked = qso.SatelliteQso;
			satNameCombo.SetByValue(qso.SatName);
			satModeCombo.SetByValue(qso.SatMode);
			antennaCombo.Text = qso.Antenna;
			rigCombo.Text = qso.MyRig;
			txPowerUpDown.Value = qso.TxPwr;
			rxPowerUpDown.Value = qso.RxPwr;
			contestCombo.SetByValue(qso.ContestId);
			stxTextBox.Text = qso.STxString;
			srxTextBox.Text = qso.SRxString;
			stationCallsignText.Text = qso.StationCallsign;
			stationCountryControl.SetValue(qso.StationCountry);
			myGridSquareControl.SetValue(qso.MyGridSquare);
			operatorText.Text = qso.Operator;
			ownerCallsignText.Text = qso.OwnerCallsign;
			myNameText.Text = qso.MyName;
			myStreetText.Text = qso.MyStreet;
			myCityText.Text = qso.MyCity;
			myPostalCodeText.Text = qso.MyPostalCode;
			myStateControl.SetValue(qso.MyState, 0);
			myCountyText.Text = qso.MyCnty;
			mySigText.Text = qso.MySig;
			mySigInfoText.Text = qso.MySigInfo;
			myAssociationsControl.Value = qso.MyAssociations;
			myReferences.SetValue(qso.MyReferenceList);
			confirmationControl.SetValue(qso.QsoConfirmations);
			// The inner try confines an image failure to the log; all fields above are already
			// filled.
			try
			{
				List<string> qSLFileList = QSLDocumentManagement.GetQSLFileList(qso, AttachmentTypeEnum.QSLImage);
				if (qSLFileList.Count > 0)
				{
					// Only the first file returned is displayed.
					qslPictureBox.Image = new Bitmap(qSLFileList[0].ToString());
				}
			}
			catch (Exception value)
			{
				LogWriter.Write(value);
			}
		}
		catch (Exception value2)
		{
			LogWriter.Write(value2);
		}
		finally
		{
			ResumeLayout();
		}
	}

	/// <summary>
	/// Async void event handler: every exception must be caught here because none can reach a
	/// caller.
	/// </summary>
	private async void SaveButton_Click(object sender, EventArgs e)
	{
		if (qso == null || !ProgramStorage.DbConnected)
		{
			return;
		}
		try
		{
			Cursor = Cursors.WaitCursor;
			CollectQsoFromFields();
			// On success the three unsaved-change flags are cleared, so FormClosing no longer
			// prompts for this data.
			if (await QsoManagement.UpdateQsoAsync(qso, false))
			{
				statusLabel.SetMessage(StringTable.ii(-1561005771), Color.Green, Color.White, 5);
				confirmationControl.Updated = false;
				contactReferences.Dirty = false;
				myReferences.Dirty = false;
			}
			else
			{
				statusLabel.SetMessage(StringTable.ii(-1561005574), Color.Red, Color.White, 5);
			}
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
		finally
		{
			// The cursor is restored on success, failure and exception alike.
			Cursor = Cursors.Default;
		}
	}

	/// <summary>
	/// Same flow as SaveButton_Click, except that success closes the form instead of showing a
	/// message.
	/// </summary>
	private async void SaveAndCloseButton_Click(object sender, EventArgs e)
	{
		if (qso == null || !ProgramStorage.DbConnected)
		{
			return;
		}
		try
		{
			Cursor = Cursors.WaitCursor;
			CollectQsoFromFields();
			if (await QsoManagement.UpdateQsoAsync(qso, false))
			{
				// The flags are cleared before Close so FormClosing sees nothing unsaved and
				// closes without prompting. On failure the form stays open and shows the red
				// message.
				confirmationControl.Updated = false;
				contactReferences.Dirty = false;
				myReferences.Dirty = false;
				Close();
			}
			else
			{
				statusLabel.SetMessage(StringTable.ii(-1561005574), Color.Red, Color.White, 5);
			}
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
		finally
		{
			Cursor = Cursors.Default;
		}
	}

	/// <summary>
	/// Sets the QSO object values
	/// </summary>
	public void CollectQsoFromFields()
	{
		// Returning before the try means the finally block does not run, so a null record is never
		// marked dirty.
		if (qso == null)
		{
			return;
		}
		try
		{
			// Free-text fields are trimmed, so leading and trailing blanks entered by the user are
			// not stored.
			qso.Callsign = callsignText.Text.Trim();
			qso.Name = nameText.Text.Trim();
			qso.Band = bandControl.GetValue();
			qso.BandRx = bandRxControl.GetValue();
			qso.Mode = modeControl.GetValue();
			qso.QsoCountry = countryControl.GetValue();
			qso.Freq = freqControl.Value;
			qso.FreqRx = freqRxControl.Value;
			qso.Gridsquare = gridSquareControl.GetValue();
			qso.Comment = commentTextBox.Text.Trim();
			qso.Notes = notesTextBox.Text.Trim();
			// The prefix is upper-cased here as well as by the text box's CharacterCasing, so text
			// set programmatically is covered too.
			qso.Pfx = prefixTextBox.Text.Trim().ToUpper();
			qso.RstSent = rstSentControl.Value;
			qso.RstRcvd = rstRcvdControl.Value;
			// SpecifyKind labels the picker's clock time as UTC without converting it. ClearFields
			// seeds the pickers with DateTime.UtcNow, so the shown time is read as UTC.
			qso.QsoDate = DateTime.SpecifyKind(qsoDatePicker.Value, DateTimeKind.Utc);
			if (qsoEndDatePicker.Checked)
			{
				qso.QsoEndDate = DateTime.SpecifyKind(qsoEndDatePicker.Value, DateTimeKind.Utc);
			}
			else
			{
				qso.QsoEndDate = null;
			}
			qso.Cnty = countyTextBox.Text.Trim();
			qso.State = stateControl.GetValue();
			qso.QTH = qthTextBox.Text.Trim();
			qso.Address = addressTextBox.Text.Trim();
			qso.QslMsg = qslMsgTextBox.Text.Trim();
			qso.QslVia = qslViaTextBox.Text.Trim();
			qso.ContactAssociations = associationsControl.GetValue();
			qso.Sig = sigText.Text.Trim();
			qso.SigInfo = sigInfoText.Text.Trim();
			qso.EMail = emailText.Text.Trim();
			qso.ContactReferenceList = contactReferences.GetValue();
			qso.MyReferenceList = myReferences.GetValue();
			qso.AntAz = antAzimuthUpDown.Value;
			qso.AntEl = antElevationUpDown.Value;
			// When a combo has no selection, GetValue gives null and the null-conditional stores
			// null rather than throwing.
			qso.AntPath = antPathCombo.GetValue()?.ToString();
			qso.PropMode = propModeCombo.GetValue()?.ToString();
			qso.SatelliteQso = satelliteCheckBox.Checked;
			qso.SatName = satNameCombo.GetValue()?.ToString();
			qso.SatMode = satModeCombo.GetValue()?.ToString();
			qso.Antenna = antennaCombo.Text;
			qso.MyRig = rigCombo.Text;
			qso.TxPwr = txPowerUpDown.Value;
			qso.RxPwr = rxPowerUpDown.Value;
			qso.ContestId = contestCombo.GetValue()?.ToString();
			qso.STxString = stxTextBox.Text.Trim();
			qso.SRxString = srxTextBox.Text.Trim();
			qso.StationCallsign = stationCallsignText.Text.Trim();
			qso.StationCountry = stationCountryControl.GetValue();
			qso.MyGridSquare = myGridSquareControl.GetValue();
			qso.Operator = operatorText.Text.Trim();
			qso.OwnerCallsign = ownerCallsignText.Text.Trim();
			qso.MyName = myNameText.Text.Trim();
			qso.MyStreet = myStreetText.Text.Trim();
			qso.MyCity = myCityText.Text.Trim();
			qso.MyPostalCode = myPostalCodeText.Text.Trim();
			qso.MyState = myStateControl.GetValue();
			qso.MyCnty = myCountyText.Text.Trim();
			qso.MySig = mySigText.Text.Trim();
			qso.MySigInfo = mySigInfoText.Text.Trim();
			qso.MyAssociations = myAssociationsControl.GetValue();
			// A null result from the confirmation control keeps the confirmations already on the
			// record instead of erasing them.
			if (confirmationControl.GetValue() != null)
			{
				qso.QsoConfirmations = confirmationControl.GetValue();
			}
			// Must come after the confirmations are set, because the contact references are
			// analysed against the award list together with the final confirmations.
			qso.ContactReferenceList.AnalyzeConfirmations(ProgramStorage.AwardsList, qso.QsoConfirmations);
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
		finally
		{
			// In finally, so the record is marked for update even when a step above threw and only
			// some fields were copied.
			qso.Action = QsoActionEnum.Update;
			qso.Dirty = true;
		}
	}

	/// <summary>
	/// The guard keeps a late click on a closing form from starting any work.
	/// </summary>
	private async void EnrichButton_Click(object sender, EventArgs e)
	{
		if (IsDisposed || !IsHandleCreated)
		{
			return;
		}
		try
		{
			// A pool thread calls InvokeEnrich, which marshals EnrichQso back onto the UI thread.
			// Because EnrichQso is async void, Invoke returns at its first await, and this await
			// completes then.
			await Task.Run(delegate
			{
				InvokeEnrich();
			});
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
	}

	private void DeleteButton_Click(object sender, EventArgs e)
	{
		try
		{
			if (qso == null || !ProgramStorage.DbConnected)
			{
				return;
			}
			// Deletion happens only after the user confirms with OK, and it goes by QsoId straight
			// to the current database.
			if (MessageBox.Show(StringTable.ii(-1561006071), StringTable.ii(-1560977297), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
			{
				DatabaseManagement.CurrentDatabase.DeleteQso(qso.QsoId);
				// Clearing the confirmation flag stops FormClosing from asking about confirmations
				// that belonged to the deleted record.
				confirmationControl.Updated = false;
				Close();
			}
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
	}

	/// <summary>
	/// Cleans all components in the form
	/// </summary>
	public void ClearFields(bool target)
	{
		try
		{
			if (target)
			{
				qso = null;
			}
			callsignText.Text = string.Empty;
			nameText.Text = string.Empty;
			bandControl.Clear();
			bandRxControl.Clear();
			modeControl.Clear();
			countryControl.Clear(true);
			freqControl.Value = decimal.Zero;
			freqRxControl.Value = decimal.Zero;
			gridSquareControl.Clear();
			commentTextBox.Text = string.Empty;
			notesTextBox.Text = string.Empty;
			rstSentControl.Clear();
			rstRcvdControl.Clear();
			qslPictureBox.Image = null;
			// Both pickers restart at the current UTC time, and the end date starts unchecked,
			// which means no end date.
			qsoDatePicker.Value = DateTime.UtcNow;
			qsoEndDatePicker.Value = DateTime.UtcNow;
			qsoEndDatePicker.Checked = false;
			countyTextBox.Text = string.Empty;
			qthTextBox.Text = string.Empty;
			addressTextBox.Text = string.Empty;
			qslMsgTextBox.Text = string.Empty;
			qslViaTextBox.Text = string.Empty;
			associationsControl.Clear(true);
			emailText.Text = string.Empty;
			contactReferences.Clear(true, false);
			myReferences.Clear(true, false);
			antAzimuthUpDown.Value = decimal.Zero;
			antElevationUpDown.Value = decimal.Zero;
			// An index of -1 leaves these combos with no selection, so CollectQsoFromFields would
			// read null from them.
			antPathCombo.SelectedIndex = -1;
			propModeCombo.SelectedIndex = -1;
			satelliteCheckBox.Checked = false;
			satNameCombo.SelectedIndex = -1;
			satModeCombo.SelectedIndex = -1;
			rigCombo.Text = string.Empty;
			antennaCombo.Text = string.Empty;
			txPowerUpDown.Value = decimal.Zero;
			rxPowerUpDown.Value = decimal.Zero;
			contestCombo.SelectedIndex = -1;
			stxTextBox.Text = string.Empty;
			srxTextBox.Text = string.Empty;
			stationCallsignText.Text = string.Empty;
			stationCountryControl.Clear(true);
			myGridSquareControl.Clear();
			operatorText.Text = string.Empty;
			ownerCallsignText.Text = string.Empty;
			myNameText.Text = string.Empty;
			myStreetText.Text = string.Empty;
			myCityText.Text = string.Empty;
			myPostalCodeText.Text = string.Empty;
			myCountyText.Text = string.Empty;
			mySigText.Text = string.Empty;
			mySigInfoText.Text = string.Empty;
			confirmationControl.Clear(true);
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
	}

	/// <summary>
	/// Copies the fields into qso first so the upload sends the values on screen, then uploads to
	/// the service chosen in the confirmation control.
	/// </summary>
	private async void UploadConfirmationButton_Click(object sender, EventArgs e)
	{
		try
		{
			Cursor = Cursors.WaitCursor;
			bool uploaded = false;
			CollectQsoFromFields();
			switch (confirmationControl.ActualConfirmationType)
			{
			case ConfirmationTypeEnum.eQSL:
			{
				EqslManagement eqslManagement = new EqslManagement();
				// An eQSL upload counts as successful when any returned line equals the success
				// text; the loop stops at the first match.
				List<string> list = await eqslManagement.UploadEqslQsoAsync(qso, false);
				foreach (string result in list)
				{
					if (result == StringTable.ii(-1561005605))
					{
						uploaded = true;
						break;
					}
				}
				break;
			}
			case ConfirmationTypeEnum.HamQTH:
			{
				HamQTHQslManagement hamQthManagement = new HamQTHQslManagement();
				uploaded = await hamQthManagement.UploadQsoAsync(qso, false);
				break;
			}
			case ConfirmationTypeEnum.HRDLog:
			{
				HRDLogManagement hrdLogManagement = new HRDLogManagement();
				uploaded = await hrdLogManagement.UploadHrdlogQsoAsync(qso, false);
				break;
			}
			case ConfirmationTypeEnum.QRZ:
			{
				QrzComQslManagement qrzManagement = new QrzComQslManagement();
				uploaded = await qrzManagement.UploadQsoAsync(qso, updateQso: false);
				break;
			}
			case ConfirmationTypeEnum.LoTW:
			{
				// LoTW takes a log, so a one-entry log is built. The upload runs on a pool thread,
				// and on success the record's LoTW confirmation is marked sent with today's UTC
				// date.
				Log uploadLog = new Log();
				uploadLog.Add(qso);
				uploaded = await Task.Run(() =>
				{
					bool result = new LOTWManagement().UploadLog(uploadLog, false, false, 0);
					if (result)
					{
						qso.QsoConfirmations[ConfirmationTypeEnum.LoTW, true].Sent = SentStatusEnum.Yes;
						qso.QsoConfirmations[ConfirmationTypeEnum.LoTW, true].SentDate = DateTime.UtcNow.Date;
					}
					return result;
				});
				break;
			}
			// Any confirmation type not listed leaves uploaded false, so nothing is saved.
			case ConfirmationTypeEnum.Clublog:
				uploaded = await ClublogManagement.UploadClublogQsoAsync(qso, false);
				break;
			}
			// The && short-circuits, so the record is written to the database only after a
			// successful upload; a failed upload changes nothing stored.
			if (uploaded && await QsoManagement.UpdateQsoAsync(qso, false))
			{
				statusLabel.SetMessage(StringTable.ii(-1561005589), Color.Green, Color.White, 5);
			}
			// Redisplays the record's confirmations whether or not the upload worked, so status
			// set during the upload becomes visible.
			confirmationControl.SetValue(qso.QsoConfirmations);
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
		finally
		{
			Cursor = Cursors.Default;
		}
	}

	/// <summary>
	/// Disposes the designer component container before the base form releases its own resources.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout code. Besides placing controls it wires the QSO date ValueChanged handler,
	/// the toolbar and upload clicks, and Load and FormClosing. It also sets AllowUpdate to false
	/// on both reference lists, which the constructor later turns back on.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(QsoEditorForm));
		this.tabControl = new System.Windows.Forms.TabControl();
		this.tabPageQso = new System.Windows.Forms.TabPage();
		this.prefixTextBox = new System.Windows.Forms.TextBox();
		this.prefixLabel = new System.Windows.Forms.Label();
		this.srxLabel = new System.Windows.Forms.Label();
		this.srxTextBox = new System.Windows.Forms.TextBox();
		this.stxLabel = new System.Windows.Forms.Label();
		this.stxTextBox = new System.Windows.Forms.TextBox();
		this.contestCombo = new NORDABEX.Controls.UCComboBox();
		this.contestLabel = new System.Windows.Forms.Label();
		this.bandRxLabel = new System.Windows.Forms.Label();
		this.bandRxControl = new NORDABEX.Controls.UCBand();
		this.commentTextBox = new System.Windows.Forms.TextBox();
		this.qsoEndDatePicker = new System.Windows.Forms.DateTimePicker();
		this.qsoDatePicker = new System.Windows.Forms.DateTimePicker();
		this.freqRxLabel = new System.Windows.Forms.Label();
		this.countryControl = new NORDABEX.Controls.UCCountry();
		this.freqRxControl = new NORDABEX.Controls.UCFrequency();
		this.gridSquareLabel = new System.Windows.Forms.Label();
		this.gridSquareControl = new NORDABEX.Controls.UCGridSquare();
		this.countryLabel = new System.Windows.Forms.Label();
		this.notesLabel = new System.Windows.Forms.Label();
		this.rstSentLabel = new System.Windows.Forms.Label();
		this.notesTextBox = new System.Windows.Forms.TextBox();
		this.freqControl = new NORDABEX.Controls.UCFrequency();
		this.freqLabel = new System.Windows.Forms.Label();
		this.commentLabel = new System.Windows.Forms.Label();
		this.qsoDateLabel = new System.Windows.Forms.Label();
		this.modeControl = new NORDABEX.Controls.UCMode();
		this.qsoEndDateLabel = new System.Windows.Forms.Label();
		this.modeLabel = new System.Windows.Forms.Label();
		this.bandLabel = new System.Windows.Forms.Label();
		this.bandControl = new NORDABEX.Controls.UCBand();
		this.rstRcvdLabel = new System.Windows.Forms.Label();
		this.rstRcvdControl = new NORDABEX.Controls.UCRST();
		this.rstSentControl = new NORDABEX.Controls.UCRST();
		this.nameText = new NORDABEX.Controls.UCText();
		this.callsignText = new NORDABEX.Controls.UCTextDelayed();
		this.tabPageContact = new System.Windows.Forms.TabPage();
		this.emailText = new NORDABEX.Controls.UCText();
		this.emailLabel = new System.Windows.Forms.Label();
		this.sigInfoText = new NORDABEX.Controls.UCText();
		this.sigInfoLabel = new System.Windows.Forms.Label();
		this.sigText = new NORDABEX.Controls.UCText();
		this.sigLabel = new System.Windows.Forms.Label();
		this.stateControl = new NORDABEX.Controls.UCState();
		this.associationsLabel = new System.Windows.Forms.Label();
		this.associationsControl = new NORDABEX.Controls.UCAssociations();
		this.countyLabel = new System.Windows.Forms.Label();
		this.countyTextBox = new System.Windows.Forms.TextBox();
		this.qslViaTextBox = new System.Windows.Forms.TextBox();
		this.stateLabel = new System.Windows.Forms.Label();
		this.qslViaLabel = new System.Windows.Forms.Label();
		this.qslMsgTextBox = new System.Windows.Forms.TextBox();
		this.qthLabel = new System.Windows.Forms.Label();
		this.qslMsgLabel = new System.Windows.Forms.Label();
		this.qthTextBox = new System.Windows.Forms.TextBox();
		this.addressTextBox = new System.Windows.Forms.TextBox();
		this.addressLabel = new System.Windows.Forms.Label();
		this.tabPageReferences = new System.Windows.Forms.TabPage();
		this.contactReferences = new NORDABEX.Controls.References.UCReferences();
		this.tabPageEquipment = new System.Windows.Forms.TabPage();
		this.antennaCombo = new NORDABEX.Controls.UCAutonomousCombo();
		this.rigCombo = new NORDABEX.Controls.UCAutonomousCombo();
		this.rigLabel = new System.Windows.Forms.Label();
		this.antennaLabel = new System.Windows.Forms.Label();
		this.rxPowerUpDown = new System.Windows.Forms.NumericUpDown();
		this.rxPowerLabel = new System.Windows.Forms.Label();
		this.txPowerUpDown = new System.Windows.Forms.NumericUpDown();
		this.txPowerLabel = new System.Windows.Forms.Label();
		this.satNameLabel = new System.Windows.Forms.Label();
		this.satelliteCheckBox = new System.Windows.Forms.CheckBox();
		this.satModeCombo = new NORDABEX.Controls.UCComboBox();
		this.satModeLabel = new System.Windows.Forms.Label();
		this.satNameCombo = new NORDABEX.Controls.UCComboBox();
		this.propModeCombo = new NORDABEX.Controls.UCComboBox();
		this.propModeLabel = new System.Windows.Forms.Label();
		this.antPathCombo = new NORDABEX.Controls.UCComboBox();
		this.antPathLabel = new System.Windows.Forms.Label();
		this.antAzimuthUpDown = new System.Windows.Forms.NumericUpDown();
		this.antAzimuthLabel = new System.Windows.Forms.Label();
		this.antElevationUpDown = new System.Windows.Forms.NumericUpDown();
		this.antElevationLabel = new System.Windows.Forms.Label();
		this.tabPageMyStation = new System.Windows.Forms.TabPage();
		this.myStateControl = new NORDABEX.Controls.UCState();
		this.myAssociationsLabel = new System.Windows.Forms.Label();
		this.myAssociationsControl = new NORDABEX.Controls.UCAssociations();
		this.myNameText = new NORDABEX.Controls.UCText();
		this.myNameLabel = new System.Windows.Forms.Label();
		this.mySigInfoText = new NORDABEX.Controls.UCText();
		this.mySigInfoLabel = new System.Windows.Forms.Label();
		this.mySigText = new NORDABEX.Controls.UCText();
		this.mySigLabel = new System.Windows.Forms.Label();
		this.myCountyText = new NORDABEX.Controls.UCText();
		this.myCountyLabel = new System.Windows.Forms.Label();
		this.myStateLabel = new System.Windows.Forms.Label();
		this.myPostalCodeText = new NORDABEX.Controls.UCText();
		this.myPostalCodeLabel = new System.Windows.Forms.Label();
		this.myCityText = new NORDABEX.Controls.UCText();
		this.myCityLabel = new System.Windows.Forms.Label();
		this.myStreetText = new NORDABEX.Controls.UCText();
		this.myStreetLabel = new System.Windows.Forms.Label();
		this.ownerCallsignText = new NORDABEX.Controls.UCText();
		this.ownerCallsignLabel = new System.Windows.Forms.Label();
		this.operatorText = new NORDABEX.Controls.UCText();
		this.operatorLabel = new System.Windows.Forms.Label();
		this.myGridSquareControl = new NORDABEX.Controls.UCGridSquare();
		this.myGridSquareLabel = new System.Windows.Forms.Label();
		this.stationCountryControl = new NORDABEX.Controls.UCCountry();
		this.stationCountryLabel = new System.Windows.Forms.Label();
		this.stationCallsignText = new NORDABEX.Controls.UCText();
		this.stationCallsignLabel = new System.Windows.Forms.Label();
		this.tabPageMyReferences = new System.Windows.Forms.TabPage();
		this.myReferences = new NORDABEX.Controls.References.UCReferences();
		this.tabPageConfirmations = new System.Windows.Forms.TabPage();
		this.confirmationControl = new NORDABEX.Controls.ConfirmationControl.UCConfirmation();
		this.uploadButton = new System.Windows.Forms.Button();
		this.tabPageQslImages = new System.Windows.Forms.TabPage();
		this.qslImagesTabControl = new System.Windows.Forms.TabControl();
		this.qslImagePage = new System.Windows.Forms.TabPage();
		this.qslPictureBox = new System.Windows.Forms.PictureBox();
		this.toolStrip = new System.Windows.Forms.ToolStrip();
		this.saveButton = new System.Windows.Forms.ToolStripButton();
		this.saveAndCloseButton = new System.Windows.Forms.ToolStripButton();
		this.enrichButton = new System.Windows.Forms.ToolStripButton();
		this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.deleteButton = new System.Windows.Forms.ToolStripButton();
		this.tabControl.SuspendLayout();
		this.tabPageQso.SuspendLayout();
		this.tabPageContact.SuspendLayout();
		this.tabPageReferences.SuspendLayout();
		this.tabPageEquipment.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.rxPowerUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txPowerUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.antAzimuthUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.antElevationUpDown)).BeginInit();
		this.tabPageMyStation.SuspendLayout();
		this.tabPageMyReferences.SuspendLayout();
		this.tabPageConfirmations.SuspendLayout();
		this.tabPageQslImages.SuspendLayout();
		this.qslImagesTabControl.SuspendLayout();
		this.qslImagePage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.qslPictureBox)).BeginInit();
		this.toolStrip.SuspendLayout();
		this.SuspendLayout();
		this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
		this.tabControl.Controls.Add(this.tabPageQso);
		this.tabControl.Controls.Add(this.tabPageContact);
		this.tabControl.Controls.Add(this.tabPageReferences);
		this.tabControl.Controls.Add(this.tabPageEquipment);
		this.tabControl.Controls.Add(this.tabPageMyStation);
		this.tabControl.Controls.Add(this.tabPageMyReferences);
		this.tabControl.Controls.Add(this.tabPageConfirmations);
		this.tabControl.Controls.Add(this.tabPageQslImages);
		this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tabControl.Location = new System.Drawing.Point(0, 31);
		this.tabControl.Name = StringTable.ii(-1560996842);
		this.tabControl.SelectedIndex = 0;
		this.tabControl.Size = new System.Drawing.Size(804, 330);
		this.tabControl.TabIndex = 0;
		this.tabPageQso.BackColor = System.Drawing.Color.Transparent;
		this.tabPageQso.Controls.Add(this.prefixTextBox);
		this.tabPageQso.Controls.Add(this.prefixLabel);
		this.tabPageQso.Controls.Add(this.srxLabel);
		this.tabPageQso.Controls.Add(this.srxTextBox);
		this.tabPageQso.Controls.Add(this.stxLabel);
		this.tabPageQso.Controls.Add(this.stxTextBox);
		this.tabPageQso.Controls.Add(this.contestCombo);
		this.tabPageQso.Controls.Add(this.contestLabel);
		this.tabPageQso.Controls.Add(this.bandRxLabel);
		this.tabPageQso.Controls.Add(this.bandRxControl);
		this.tabPageQso.Controls.Add(this.commentTextBox);
		this.tabPageQso.Controls.Add(this.qsoEndDatePicker);
		this.tabPageQso.Controls.Add(this.qsoDatePicker);
		this.tabPageQso.Controls.Add(this.freqRxLabel);
		this.tabPageQso.Controls.Add(this.countryControl);
		this.tabPageQso.Controls.Add(this.freqRxControl);
		this.tabPageQso.Controls.Add(this.gridSquareLabel);
		this.tabPageQso.Controls.Add(this.gridSquareControl);
		this.tabPageQso.Controls.Add(this.countryLabel);
		this.tabPageQso.Controls.Add(this.notesLabel);
		this.tabPageQso.Controls.Add(this.rstSentLabel);
		this.tabPageQso.Controls.Add(this.notesTextBox);
		this.tabPageQso.Controls.Add(this.freqControl);
		this.tabPageQso.Controls.Add(this.freqLabel);
		this.tabPageQso.Controls.Add(this.commentLabel);
		this.tabPageQso.Controls.Add(this.qsoDateLabel);
		this.tabPageQso.Controls.Add(this.modeControl);
		this.tabPageQso.Controls.Add(this.qsoEndDateLabel);
		this.tabPageQso.Controls.Add(this.modeLabel);
		this.tabPageQso.Controls.Add(this.bandLabel);
		this.tabPageQso.Controls.Add(this.bandControl);
		this.tabPageQso.Controls.Add(this.rstRcvdLabel);
		this.tabPageQso.Controls.Add(this.rstRcvdControl);
		this.tabPageQso.Controls.Add(this.rstSentControl);
		this.tabPageQso.Controls.Add(this.nameText);
		this.tabPageQso.Controls.Add(this.callsignText);
		this.tabPageQso.ForeColor = System.Drawing.Color.Maroon;
		this.tabPageQso.Location = new System.Drawing.Point(4, 26);
		this.tabPageQso.Name = StringTable.ii(-1561006039);
		this.tabPageQso.Padding = new System.Windows.Forms.Padding(3);
		this.tabPageQso.Size = new System.Drawing.Size(796, 300);
		this.tabPageQso.TabIndex = 0;
		this.tabPageQso.Text = StringTable.ii(-1561004273);
		this.prefixTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.prefixTextBox.Location = new System.Drawing.Point(578, 58);
		this.prefixTextBox.Name = StringTable.ii(-1561003005);
		this.prefixTextBox.Size = new System.Drawing.Size(64, 22);
		this.prefixTextBox.TabIndex = 124;
		this.prefixLabel.AutoSize = true;
		this.prefixLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.prefixLabel.Location = new System.Drawing.Point(545, 61);
		this.prefixLabel.Name = StringTable.ii(-1560955693);
		this.prefixLabel.Size = new System.Drawing.Size(27, 14);
		this.prefixLabel.TabIndex = 123;
		this.prefixLabel.Text = StringTable.ii(-1561006022);
		this.srxLabel.AutoSize = true;
		this.srxLabel.ForeColor = System.Drawing.Color.Maroon;
		this.srxLabel.Location = new System.Drawing.Point(301, 262);
		this.srxLabel.Name = StringTable.ii(-1560940802);
		this.srxLabel.Size = new System.Drawing.Size(56, 14);
		this.srxLabel.TabIndex = 121;
		this.srxLabel.Text = StringTable.ii(-1561006004);
		this.srxTextBox.BackColor = System.Drawing.SystemColors.Window;
		this.srxTextBox.Location = new System.Drawing.Point(380, 259);
		this.srxTextBox.Name = StringTable.ii(-1561005997);
		this.srxTextBox.Size = new System.Drawing.Size(171, 22);
		this.srxTextBox.TabIndex = 120;
		this.stxLabel.AutoSize = true;
		this.stxLabel.ForeColor = System.Drawing.Color.Maroon;
		this.stxLabel.Location = new System.Drawing.Point(301, 234);
		this.stxLabel.Name = StringTable.ii(-1560946955);
		this.stxLabel.Size = new System.Drawing.Size(33, 14);
		this.stxLabel.TabIndex = 119;
		this.stxLabel.Text = StringTable.ii(-1561012689);
		this.stxTextBox.BackColor = System.Drawing.SystemColors.Window;
		this.stxTextBox.Location = new System.Drawing.Point(380, 231);
		this.stxTextBox.Name = StringTable.ii(-1561005972);
		this.stxTextBox.Size = new System.Drawing.Size(171, 22);
		this.stxTextBox.TabIndex = 118;
		this.contestCombo.AllowBlank = false;
		this.contestCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.contestCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.contestCombo.FormattingEnabled = true;
		this.contestCombo.Location = new System.Drawing.Point(380, 203);
		this.contestCombo.Name = StringTable.ii(-1561005967);
		this.contestCombo.Size = new System.Drawing.Size(319, 22);
		this.contestCombo.TabIndex = 117;
		this.contestCombo.Watermark = "";
		this.contestLabel.AutoSize = true;
		this.contestLabel.ForeColor = System.Drawing.Color.Maroon;
		this.contestLabel.Location = new System.Drawing.Point(301, 206);
		this.contestLabel.Name = StringTable.ii(-1561005182);
		this.contestLabel.Size = new System.Drawing.Size(50, 14);
		this.contestLabel.TabIndex = 116;
		this.contestLabel.Text = StringTable.ii(-1560987949);
		this.bandRxLabel.AutoSize = true;
		this.bandRxLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.bandRxLabel.Location = new System.Drawing.Point(6, 117);
		this.bandRxLabel.Name = StringTable.ii(-1560946892);
		this.bandRxLabel.Size = new System.Drawing.Size(52, 14);
		this.bandRxLabel.TabIndex = 73;
		this.bandRxLabel.Text = StringTable.ii(-1561004116);
		this.bandRxControl.AllowBlankBand = true;
		this.bandRxControl.AllowLock = true;
		this.bandRxControl.Font = new System.Drawing.Font(StringTable.ii(-1560945687), 9f);
		this.bandRxControl.FullBandList = true;
		this.bandRxControl.Location = new System.Drawing.Point(70, 114);
		this.bandRxControl.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
		this.bandRxControl.MaximumSize = new System.Drawing.Size(350, 24);
		this.bandRxControl.MinimumSize = new System.Drawing.Size(58, 24);
		this.bandRxControl.Name = StringTable.ii(-1561004062);
		this.bandRxControl.Ro = false;
		this.bandRxControl.Size = new System.Drawing.Size(166, 24);
		this.bandRxControl.TabIndex = 10;
		this.commentTextBox.Location = new System.Drawing.Point(380, 86);
		this.commentTextBox.Name = StringTable.ii(-1561012652);
		this.commentTextBox.Size = new System.Drawing.Size(404, 22);
		this.commentTextBox.TabIndex = 16;
		this.qsoEndDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		this.qsoEndDatePicker.Location = new System.Drawing.Point(545, 33);
		this.qsoEndDatePicker.Name = StringTable.ii(-1561005153);
		this.qsoEndDatePicker.ShowCheckBox = true;
		this.qsoEndDatePicker.Size = new System.Drawing.Size(240, 22);
		this.qsoEndDatePicker.TabIndex = 7;
		this.qsoDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		this.qsoDatePicker.Location = new System.Drawing.Point(545, 6);
		this.qsoDatePicker.Name = StringTable.ii(-1561005141);
		this.qsoDatePicker.Size = new System.Drawing.Size(239, 22);
		this.qsoDatePicker.TabIndex = 5;
		this.qsoDatePicker.ValueChanged += new System.EventHandler(QsoDate_ValueChanged);
		this.freqRxLabel.AutoSize = true;
		this.freqRxLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.freqRxLabel.Location = new System.Drawing.Point(6, 276);
		this.freqRxLabel.Name = StringTable.ii(-1560947392);
		this.freqRxLabel.Size = new System.Drawing.Size(49, 14);
		this.freqRxLabel.TabIndex = 67;
		this.freqRxLabel.Text = StringTable.ii(-1561003514);
		this.countryControl.CQ = 0;
		this.countryControl.Font = new System.Drawing.Font(StringTable.ii(-1560945687), 9f);
		this.countryControl.ITU = 0;
		this.countryControl.LabelForeColor = System.Drawing.SystemColors.ControlText;
		this.countryControl.Location = new System.Drawing.Point(70, 169);
		this.countryControl.MaximumSize = new System.Drawing.Size(220, 55);
		this.countryControl.MinimumSize = new System.Drawing.Size(220, 55);
		this.countryControl.Name = StringTable.ii(-1561013313);
		this.countryControl.ShowCQITU = false;
		this.countryControl.ShowInactive = true;
		this.countryControl.Size = new System.Drawing.Size(220, 55);
		this.countryControl.TabIndex = 12;
		this.freqRxControl.Font = new System.Drawing.Font(StringTable.ii(-1560945687), 9f);
		this.freqRxControl.LabelForeColor = System.Drawing.Color.Black;
		this.freqRxControl.Location = new System.Drawing.Point(70, 261);
		this.freqRxControl.Margin = new System.Windows.Forms.Padding(0);
		this.freqRxControl.MaximumSize = new System.Drawing.Size(166, 34);
		this.freqRxControl.MinimumSize = new System.Drawing.Size(166, 34);
		this.freqRxControl.Name = StringTable.ii(-1561003286);
		this.freqRxControl.Ro = false;
		this.freqRxControl.Size = new System.Drawing.Size(166, 34);
		this.freqRxControl.TabIndex = 14;
		this.freqRxControl.TabStop = false;
		this.freqRxControl.Value = new decimal(new int[] {
		0,
		0,
		0,
		196608});
		this.gridSquareLabel.AutoSize = true;
		this.gridSquareLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.gridSquareLabel.Location = new System.Drawing.Point(301, 61);
		this.gridSquareLabel.Name = StringTable.ii(-1560944497);
		this.gridSquareLabel.Size = new System.Drawing.Size(28, 14);
		this.gridSquareLabel.TabIndex = 66;
		this.gridSquareLabel.Text = StringTable.ii(-1561004805);
		this.gridSquareControl.BackColor = System.Drawing.SystemColors.Window;
		this.gridSquareControl.ForeColor = System.Drawing.SystemColors.WindowText;
		this.gridSquareControl.Location = new System.Drawing.Point(380, 58);
		this.gridSquareControl.MaxLength = 12;
		this.gridSquareControl.Name = StringTable.ii(-1561004949);
		this.gridSquareControl.Required = false;
		this.gridSquareControl.Ro = false;
		this.gridSquareControl.Size = new System.Drawing.Size(116, 22);
		this.gridSquareControl.TabIndex = 15;
		this.gridSquareControl.Watermark = "";
		this.countryLabel.AutoSize = true;
		this.countryLabel.ForeColor = System.Drawing.Color.White;
		this.countryLabel.Location = new System.Drawing.Point(6, 168);
		this.countryLabel.Name = StringTable.ii(-1560946533);
		this.countryLabel.Size = new System.Drawing.Size(50, 14);
		this.countryLabel.TabIndex = 65;
		this.countryLabel.Text = StringTable.ii(-1561012260);
		this.notesLabel.AutoSize = true;
		this.notesLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.notesLabel.Location = new System.Drawing.Point(301, 117);
		this.notesLabel.Name = StringTable.ii(-1560941875);
		this.notesLabel.Size = new System.Drawing.Size(34, 14);
		this.notesLabel.TabIndex = 64;
		this.notesLabel.Text = StringTable.ii(-1561004234);
		this.rstSentLabel.AutoSize = true;
		this.rstSentLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.rstSentLabel.Location = new System.Drawing.Point(222, 12);
		this.rstSentLabel.Name = StringTable.ii(-1560946409);
		this.rstSentLabel.Size = new System.Drawing.Size(14, 14);
		this.rstSentLabel.TabIndex = 63;
		this.rstSentLabel.Text = StringTable.ii(-1560947842);
		this.notesTextBox.Location = new System.Drawing.Point(380, 114);
		this.notesTextBox.Multiline = true;
		this.notesTextBox.Name = StringTable.ii(-1561004827);
		this.notesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
		this.notesTextBox.Size = new System.Drawing.Size(404, 83);
		this.notesTextBox.TabIndex = 17;
		this.freqControl.Font = new System.Drawing.Font(StringTable.ii(-1560945687), 9f);
		this.freqControl.LabelForeColor = System.Drawing.Color.Black;
		this.freqControl.Location = new System.Drawing.Point(70, 227);
		this.freqControl.Margin = new System.Windows.Forms.Padding(0);
		this.freqControl.MaximumSize = new System.Drawing.Size(166, 34);
		this.freqControl.MinimumSize = new System.Drawing.Size(166, 34);
		this.freqControl.Name = StringTable.ii(-1561004705);
		this.freqControl.Ro = false;
		this.freqControl.Size = new System.Drawing.Size(166, 34);
		this.freqControl.TabIndex = 13;
		this.freqControl.Value = new decimal(new int[] {
		0,
		0,
		0,
		196608});
		this.freqLabel.AutoSize = true;
		this.freqLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.freqLabel.Location = new System.Drawing.Point(7, 242);
		this.freqLabel.Name = StringTable.ii(-1560954889);
		this.freqLabel.Size = new System.Drawing.Size(31, 14);
		this.freqLabel.TabIndex = 54;
		this.freqLabel.Text = StringTable.ii(-1561004412);
		this.commentLabel.AutoSize = true;
		this.commentLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.commentLabel.Location = new System.Drawing.Point(301, 89);
		this.commentLabel.Name = StringTable.ii(-1560957405);
		this.commentLabel.Size = new System.Drawing.Size(60, 14);
		this.commentLabel.TabIndex = 62;
		this.commentLabel.Text = StringTable.ii(-1561004640);
		this.qsoDateLabel.AutoSize = true;
		this.qsoDateLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.qsoDateLabel.Location = new System.Drawing.Point(464, 12);
		this.qsoDateLabel.Name = StringTable.ii(-1560956661);
		this.qsoDateLabel.Size = new System.Drawing.Size(63, 14);
		this.qsoDateLabel.TabIndex = 57;
		this.qsoDateLabel.Text = StringTable.ii(-1561005116);
		this.modeControl.AllowBlankMode = false;
		this.modeControl.AllowLock = true;
		this.modeControl.Font = new System.Drawing.Font(StringTable.ii(-1560945687), 9f);
		this.modeControl.Location = new System.Drawing.Point(70, 142);
		this.modeControl.Margin = new System.Windows.Forms.Padding(0);
		this.modeControl.MaximumSize = new System.Drawing.Size(350, 24);
		this.modeControl.MinimumSize = new System.Drawing.Size(80, 24);
		this.modeControl.Name = StringTable.ii(-1561013867);
		this.modeControl.Ro = false;
		this.modeControl.Size = new System.Drawing.Size(166, 24);
		this.modeControl.TabIndex = 11;
		this.modeControl.UsePreferredList = false;
		this.qsoEndDateLabel.AutoSize = true;
		this.qsoEndDateLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.qsoEndDateLabel.Location = new System.Drawing.Point(464, 40);
		this.qsoEndDateLabel.Name = StringTable.ii(-1560941869);
		this.qsoEndDateLabel.Size = new System.Drawing.Size(57, 14);
		this.qsoEndDateLabel.TabIndex = 56;
		this.qsoEndDateLabel.Text = StringTable.ii(-1561005100);
		this.modeLabel.AutoSize = true;
		this.modeLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.modeLabel.Location = new System.Drawing.Point(6, 145);
		this.modeLabel.Name = StringTable.ii(-1560943710);
		this.modeLabel.Size = new System.Drawing.Size(37, 14);
		this.modeLabel.TabIndex = 50;
		this.modeLabel.Text = StringTable.ii(-1561003335);
		this.bandLabel.AutoSize = true;
		this.bandLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.bandLabel.Location = new System.Drawing.Point(6, 89);
		this.bandLabel.Name = StringTable.ii(-1560941826);
		this.bandLabel.Size = new System.Drawing.Size(34, 14);
		this.bandLabel.TabIndex = 47;
		this.bandLabel.Text = StringTable.ii(-1561004921);
		this.bandControl.AllowBlankBand = true;
		this.bandControl.AllowLock = true;
		this.bandControl.Font = new System.Drawing.Font(StringTable.ii(-1560945687), 9f);
		this.bandControl.FullBandList = true;
		this.bandControl.Location = new System.Drawing.Point(70, 86);
		this.bandControl.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
		this.bandControl.MaximumSize = new System.Drawing.Size(350, 24);
		this.bandControl.MinimumSize = new System.Drawing.Size(58, 24);
		this.bandControl.Name = StringTable.ii(-1561004918);
		this.bandControl.Ro = false;
		this.bandControl.Size = new System.Drawing.Size(166, 24);
		this.bandControl.TabIndex = 9;
		this.rstRcvdLabel.AutoSize = true;
		this.rstRcvdLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.rstRcvdLabel.Location = new System.Drawing.Point(330, 12);
		this.rstRcvdLabel.Name = StringTable.ii(-1560942044);
		this.rstRcvdLabel.Size = new System.Drawing.Size(14, 14);
		this.rstRcvdLabel.TabIndex = 43;
		this.rstRcvdLabel.Text = StringTable.ii(-1561004673);
		this.rstRcvdControl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
		this.rstRcvdControl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.rstRcvdControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.rstRcvdControl.FormattingEnabled = true;
		this.rstRcvdControl.Location = new System.Drawing.Point(350, 7);
		this.rstRcvdControl.Name = StringTable.ii(-1561004763);
		this.rstRcvdControl.Size = new System.Drawing.Size(82, 22);
		this.rstRcvdControl.TabIndex = 3;
		this.rstRcvdControl.Value = "";
		this.rstSentControl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
		this.rstSentControl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.rstSentControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.rstSentControl.FormattingEnabled = true;
		this.rstSentControl.Location = new System.Drawing.Point(242, 7);
		this.rstSentControl.Name = StringTable.ii(-1561004565);
		this.rstSentControl.Size = new System.Drawing.Size(82, 22);
		this.rstSentControl.TabIndex = 2;
		this.rstSentControl.Value = "";
		this.nameText.AllowedCharacters = "";
		this.nameText.BackColor = System.Drawing.SystemColors.Window;
		this.nameText.ForeColor = System.Drawing.SystemColors.ControlText;
		this.nameText.Location = new System.Drawing.Point(9, 58);
		this.nameText.Name = StringTable.ii(-1561001549);
		this.nameText.Required = false;
		this.nameText.Size = new System.Drawing.Size(220, 22);
		this.nameText.TabIndex = 8;
		this.nameText.Watermark = StringTable.ii(-1561001536);
		this.callsignText.AllowedCharacters = StringTable.ii(-1560942479);
		this.callsignText.BackColor = System.Drawing.SystemColors.Window;
		this.callsignText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.callsignText.DelayedTextChangedTimeout = 1000;
		this.callsignText.Font = new System.Drawing.Font(StringTable.ii(-1560945687), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.callsignText.ForeColor = System.Drawing.SystemColors.WindowText;
		this.callsignText.Location = new System.Drawing.Point(9, 6);
		this.callsignText.Name = StringTable.ii(-1560994481);
		this.callsignText.Required = false;
		this.callsignText.Size = new System.Drawing.Size(187, 23);
		this.callsignText.TabIndex = 1;
		this.callsignText.Watermark = StringTable.ii(-1560994472);
		this.tabPageContact.Controls.Add(this.emailText);
		this.tabPageContact.Controls.Add(this.emailLabel);
		this.tabPageContact.Controls.Add(this.sigInfoText);
		this.tabPageContact.Controls.Add(this.sigInfoLabel);
		this.tabPageContact.Controls.Add(this.sigText);
		this.tabPageContact.Controls.Add(this.sigLabel);
		this.tabPageContact.Controls.Add(this.stateControl);
		this.tabPageContact.Controls.Add(this.associationsLabel);
		this.tabPageContact.Controls.Add(this.associationsControl);
		this.tabPageContact.Controls.Add(this.countyLabel);
		this.tabPageContact.Controls.Add(this.countyTextBox);
		this.tabPageContact.Controls.Add(this.qslViaTextBox);
		this.tabPageContact.Controls.Add(this.stateLabel);
		this.tabPageContact.Controls.Add(this.qslViaLabel);
		this.tabPageContact.Controls.Add(this.qslMsgTextBox);
		this.tabPageContact.Controls.Add(this.qthLabel);
		this.tabPageContact.Controls.Add(this.qslMsgLabel);
		this.tabPageContact.Controls.Add(this.qthTextBox);
		this.tabPageContact.Controls.Add(this.addressTextBox);
		this.tabPageContact.Controls.Add(this.addressLabel);
		this.tabPageContact.Location = new System.Drawing.Point(4, 26);
		this.tabPageContact.Name = StringTable.ii(-1561002755);
		this.tabPageContact.Padding = new System.Windows.Forms.Padding(3);
		this.tabPageContact.Size = new System.Drawing.Size(796, 300);
		this.tabPageContact.TabIndex = 1;
		this.tabPageContact.Text = StringTable.ii(-1561005094);
		this.tabPageContact.UseVisualStyleBackColor = true;
		this.emailText.AllowedCharacters = "";
		this.emailText.BackColor = System.Drawing.SystemColors.Window;
		this.emailText.ForeColor = System.Drawing.SystemColors.WindowText;
		this.emailText.Location = new System.Drawing.Point(508, 9);
		this.emailText.Name = StringTable.ii(-1561003248);
		this.emailText.Required = false;
		this.emailText.Size = new System.Drawing.Size(280, 22);
		this.emailText.TabIndex = 79;
		this.emailText.Watermark = StringTable.ii(-1561003934);
		this.emailLabel.AutoSize = true;
		this.emailLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.emailLabel.Location = new System.Drawing.Point(419, 12);
		this.emailLabel.Name = StringTable.ii(-1560955662);
		this.emailLabel.Size = new System.Drawing.Size(83, 14);
		this.emailLabel.TabIndex = 80;
		this.emailLabel.Text = StringTable.ii(-1561003934);
		this.sigInfoText.AllowedCharacters = "";
		this.sigInfoText.BackColor = System.Drawing.SystemColors.Window;
		this.sigInfoText.ForeColor = System.Drawing.SystemColors.WindowText;
		this.sigInfoText.Location = new System.Drawing.Point(71, 262);
		this.sigInfoText.Name = StringTable.ii(-1561014023);
		this.sigInfoText.Required = false;
		this.sigInfoText.Size = new System.Drawing.Size(304, 22);
		this.sigInfoText.TabIndex = 76;
		this.sigInfoText.Watermark = StringTable.ii(-1560942284);
		this.sigInfoLabel.AutoSize = true;
		this.sigInfoLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.sigInfoLabel.Location = new System.Drawing.Point(6, 265);
		this.sigInfoLabel.Name = StringTable.ii(-1560955642);
		this.sigInfoLabel.Size = new System.Drawing.Size(49, 14);
		this.sigInfoLabel.TabIndex = 78;
		this.sigInfoLabel.Text = StringTable.ii(-1561005070);
		this.sigText.AllowedCharacters = "";
		this.sigText.BackColor = System.Drawing.SystemColors.Window;
		this.sigText.ForeColor = System.Drawing.SystemColors.WindowText;
		this.sigText.Location = new System.Drawing.Point(71, 234);
		this.sigText.Name = StringTable.ii(-1561005311);
		this.sigText.Required = false;
		this.sigText.Size = new System.Drawing.Size(304, 22);
		this.sigText.TabIndex = 75;
		this.sigText.Watermark = StringTable.ii(-1560942210);
		this.sigLabel.AutoSize = true;
		this.sigLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.sigLabel.Location = new System.Drawing.Point(6, 237);
		this.sigLabel.Name = StringTable.ii(-1560948478);
		this.sigLabel.Size = new System.Drawing.Size(23, 14);
		this.sigLabel.TabIndex = 77;
		this.sigLabel.Text = StringTable.ii(-1561005291);
		this.stateControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.stateControl.Dxcc = 0;
		this.stateControl.FormattingEnabled = true;
		this.stateControl.Location = new System.Drawing.Point(71, 34);
		this.stateControl.Name = StringTable.ii(-1560941024);
		this.stateControl.Size = new System.Drawing.Size(250, 22);
		this.stateControl.TabIndex = 26;
		this.stateControl.ValidOnly = false;
		this.stateControl.Watermark = "";
		this.associationsLabel.AutoSize = true;
		this.associationsLabel.Location = new System.Drawing.Point(6, 210);
		this.associationsLabel.Name = StringTable.ii(-1560955532);
		this.associationsLabel.Size = new System.Drawing.Size(137, 14);
		this.associationsLabel.TabIndex = 25;
		this.associationsLabel.Text = StringTable.ii(-1561003049);
		this.associationsControl.Font = new System.Drawing.Font(StringTable.ii(-1560945687), 9f);
		this.associationsControl.Location = new System.Drawing.Point(154, 203);
		this.associationsControl.Name = StringTable.ii(-1561014218);
		this.associationsControl.Size = new System.Drawing.Size(397, 27);
		this.associationsControl.TabIndex = 24;
		this.associationsControl.Value = ((System.Collections.Generic.Dictionary<string, string>)(componentResourceManager.GetObject(StringTable.ii(-1561014198))));
		this.countyLabel.AutoSize = true;
		this.countyLabel.Location = new System.Drawing.Point(6, 12);
		this.countyLabel.Name = StringTable.ii(-1560955177);
		this.countyLabel.Size = new System.Drawing.Size(46, 14);
		this.countyLabel.TabIndex = 11;
		this.countyLabel.Text = StringTable.ii(-1561002953);
		this.countyTextBox.Location = new System.Drawing.Point(71, 6);
		this.countyTextBox.Name = StringTable.ii(-1561002940);
		this.countyTextBox.Size = new System.Drawing.Size(171, 22);
		this.countyTextBox.TabIndex = 18;
		this.qslViaTextBox.BackColor = System.Drawing.SystemColors.Window;
		this.qslViaTextBox.Location = new System.Drawing.Point(71, 179);
		this.qslViaTextBox.Name = StringTable.ii(-1561002990);
		this.qslViaTextBox.Size = new System.Drawing.Size(250, 22);
		this.qslViaTextBox.TabIndex = 23;
		this.stateLabel.AutoSize = true;
		this.stateLabel.Location = new System.Drawing.Point(6, 37);
		this.stateLabel.Name = StringTable.ii(-1560941889);
		this.stateLabel.Size = new System.Drawing.Size(37, 14);
		this.stateLabel.TabIndex = 13;
		this.stateLabel.Text = StringTable.ii(-1561002933);
		this.qslViaLabel.AutoSize = true;
		this.qslViaLabel.Location = new System.Drawing.Point(6, 182);
		this.qslViaLabel.Name = StringTable.ii(-1560963311);
		this.qslViaLabel.Size = new System.Drawing.Size(49, 14);
		this.qslViaLabel.TabIndex = 23;
		this.qslViaLabel.Text = StringTable.ii(-1561002975);
		this.qslMsgTextBox.BackColor = System.Drawing.Color.BlanchedAlmond;
		this.qslMsgTextBox.Location = new System.Drawing.Point(71, 152);
		this.qslMsgTextBox.Name = StringTable.ii(-1561002913);
		this.qslMsgTextBox.Size = new System.Drawing.Size(250, 22);
		this.qslMsgTextBox.TabIndex = 22;
		this.qthLabel.AutoSize = true;
		this.qthLabel.Location = new System.Drawing.Point(6, 64);
		this.qthLabel.Name = StringTable.ii(-1560985018);
		this.qthLabel.Size = new System.Drawing.Size(32, 14);
		this.qthLabel.TabIndex = 16;
		this.qthLabel.Text = StringTable.ii(-1561012254);
		this.qslMsgLabel.AutoSize = true;
		this.qslMsgLabel.Location = new System.Drawing.Point(6, 155);
		this.qslMsgLabel.Name = StringTable.ii(-1560963329);
		this.qslMsgLabel.Size = new System.Drawing.Size(54, 14);
		this.qslMsgLabel.TabIndex = 22;
		this.qslMsgLabel.Text = StringTable.ii(-1561002902);
		this.qthTextBox.Location = new System.Drawing.Point(71, 60);
		this.qthTextBox.Name = StringTable.ii(-1561013333);
		this.qthTextBox.Size = new System.Drawing.Size(250, 22);
		this.qthTextBox.TabIndex = 20;
		this.addressTextBox.Location = new System.Drawing.Point(71, 87);
		this.addressTextBox.Multiline = true;
		this.addressTextBox.Name = StringTable.ii(-1561002888);
		this.addressTextBox.Size = new System.Drawing.Size(250, 61);
		this.addressTextBox.TabIndex = 21;
		this.addressLabel.AutoSize = true;
		this.addressLabel.Location = new System.Drawing.Point(6, 90);
		this.addressLabel.Name = StringTable.ii(-1560941911);
		this.addressLabel.Size = new System.Drawing.Size(50, 14);
		this.addressLabel.TabIndex = 20;
		this.addressLabel.Text = StringTable.ii(-1561002104);
		this.tabPageReferences.Controls.Add(this.contactReferences);
		this.tabPageReferences.Location = new System.Drawing.Point(4, 26);
		this.tabPageReferences.Name = StringTable.ii(-1561005281);
		this.tabPageReferences.Padding = new System.Windows.Forms.Padding(3);
		this.tabPageReferences.Size = new System.Drawing.Size(796, 300);
		this.tabPageReferences.TabIndex = 2;
		this.tabPageReferences.Text = StringTable.ii(-1561005265);
		this.tabPageReferences.UseVisualStyleBackColor = true;
		this.contactReferences.AllowUpdate = false;
		this.contactReferences.Font = new System.Drawing.Font(StringTable.ii(-1560945687), 9f);
		this.contactReferences.Location = new System.Drawing.Point(9, 6);
		this.contactReferences.MaximumSize = new System.Drawing.Size(770, 190);
		this.contactReferences.MinimumSize = new System.Drawing.Size(770, 190);
		this.contactReferences.Name = StringTable.ii(-1561002237);
		this.contactReferences.Size = new System.Drawing.Size(770, 190);
		this.contactReferences.TabIndex = 25;
		this.tabPageEquipment.Controls.Add(this.antennaCombo);
		this.tabPageEquipment.Controls.Add(this.rigCombo);
		this.tabPageEquipment.Controls.Add(this.rigLabel);
		this.tabPageEquipment.Controls.Add(this.antennaLabel);
		this.tabPageEquipment.Controls.Add(this.rxPowerUpDown);
		this.tabPageEquipment.Controls.Add(this.rxPowerLabel);
		this.tabPageEquipment.Controls.Add(this.txPowerUpDown);
		this.tabPageEquipment.Controls.Add(this.txPowerLabel);
		this.tabPageEquipment.Controls.Add(this.satNameLabel);
		this.tabPageEquipment.Controls.Add(this.satelliteCheckBox);
		this.tabPageEquipment.Controls.Add(this.satModeCombo);
		this.tabPageEquipment.Controls.Add(this.satModeLabel);
		this.tabPageEquipment.Controls.Add(this.satNameCombo);
		this.tabPageEquipment.Controls.Add(this.propModeCombo);
		this.tabPageEquipment.Controls.Add(this.propModeLabel);
		this.tabPageEquipment.Controls.Add(this.antPathCombo);
		this.tabPageEquipment.Controls.Add(this.antPathLabel);
		this.tabPageEquipment.Controls.Add(this.antAzimuthUpDown);
		this.tabPageEquipment.Controls.Add(this.antAzimuthLabel);
		this.tabPageEquipment.Controls.Add(this.antElevationUpDown);
		this.tabPageEquipment.Controls.Add(this.antElevationLabel);
		this.tabPageEquipment.Location = new System.Drawing.Point(4, 26);
		this.tabPageEquipment.Name = StringTable.ii(-1561005255);
		this.tabPageEquipment.Padding = new System.Windows.Forms.Padding(3);
		this.tabPageEquipment.Size = new System.Drawing.Size(796, 300);
		this.tabPageEquipment.TabIndex = 4;
		this.tabPageEquipment.Text = StringTable.ii(-1561005238);
		this.tabPageEquipment.UseVisualStyleBackColor = true;
		this.antennaCombo.FileName = "";
		this.antennaCombo.Font = new System.Drawing.Font(StringTable.ii(-1560945687), 9f);
		this.antennaCombo.Location = new System.Drawing.Point(458, 59);
		this.antennaCombo.Margin = new System.Windows.Forms.Padding(0);
		this.antennaCombo.Name = StringTable.ii(-1561005221);
		this.antennaCombo.Size = new System.Drawing.Size(231, 25);
		this.antennaCombo.TabIndex = 72;
		this.antennaCombo.Value = ((System.Collections.Generic.List<string>)(componentResourceManager.GetObject(StringTable.ii(-1561005193))));
		this.rigCombo.FileName = "";
		this.rigCombo.Font = new System.Drawing.Font(StringTable.ii(-1560945687), 9f);
		this.rigCombo.Location = new System.Drawing.Point(458, 87);
		this.rigCombo.Margin = new System.Windows.Forms.Padding(0);
		this.rigCombo.Name = StringTable.ii(-1561005431);
		this.rigCombo.Size = new System.Drawing.Size(231, 25);
		this.rigCombo.TabIndex = 71;
		this.rigCombo.Value = ((System.Collections.Generic.List<string>)(componentResourceManager.GetObject(StringTable.ii(-1561005413))));
		this.rigLabel.AutoSize = true;
		this.rigLabel.Location = new System.Drawing.Point(370, 90);
		this.rigLabel.Name = StringTable.ii(-1560947037);
		this.rigLabel.Size = new System.Drawing.Size(55, 14);
		this.rigLabel.TabIndex = 70;
		this.rigLabel.Text = StringTable.ii(-1561005389);
		this.antennaLabel.AutoSize = true;
		this.antennaLabel.Location = new System.Drawing.Point(370, 64);
		this.antennaLabel.Name = StringTable.ii(-1560946985);
		this.antennaLabel.Size = new System.Drawing.Size(73, 14);
		this.antennaLabel.TabIndex = 69;
		this.antennaLabel.Text = StringTable.ii(-1560993207);
		this.rxPowerUpDown.DecimalPlaces = 3;
		this.rxPowerUpDown.Location = new System.Drawing.Point(458, 33);
		this.rxPowerUpDown.Maximum = new decimal(new int[] {
		1000000,
		0,
		0,
		0});
		this.rxPowerUpDown.Name = StringTable.ii(-1561004019);
		this.rxPowerUpDown.Size = new System.Drawing.Size(142, 22);
		this.rxPowerUpDown.TabIndex = 34;
		this.rxPowerUpDown.Value = new decimal(new int[] {
		100,
		0,
		0,
		0});
		this.rxPowerLabel.AutoSize = true;
		this.rxPowerLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.rxPowerLabel.Location = new System.Drawing.Point(371, 36);
		this.rxPowerLabel.Name = StringTable.ii(-1560947059);
		this.rxPowerLabel.Size = new System.Drawing.Size(59, 14);
		this.rxPowerLabel.TabIndex = 56;
		this.rxPowerLabel.Text = StringTable.ii(-1561005374);
		this.txPowerUpDown.DecimalPlaces = 3;
		this.txPowerUpDown.Location = new System.Drawing.Point(458, 6);
		this.txPowerUpDown.Maximum = new decimal(new int[] {
		1000000,
		0,
		0,
		0});
		this.txPowerUpDown.Name = StringTable.ii(-1561005359);
		this.txPowerUpDown.Size = new System.Drawing.Size(142, 22);
		this.txPowerUpDown.TabIndex = 33;
		this.txPowerUpDown.Value = new decimal(new int[] {
		100,
		0,
		0,
		0});
		this.txPowerLabel.AutoSize = true;
		this.txPowerLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.txPowerLabel.Location = new System.Drawing.Point(370, 9);
		this.txPowerLabel.Name = StringTable.ii(-1560957352);
		this.txPowerLabel.Size = new System.Drawing.Size(60, 14);
		this.txPowerLabel.TabIndex = 54;
		this.txPowerLabel.Text = StringTable.ii(-1561005342);
		this.satNameLabel.AutoSize = true;
		this.satNameLabel.Location = new System.Drawing.Point(8, 143);
		this.satNameLabel.Name = StringTable.ii(-1561002368);
		this.satNameLabel.Size = new System.Drawing.Size(50, 14);
		this.satNameLabel.TabIndex = 39;
		this.satNameLabel.Text = StringTable.ii(-1561002349);
		this.satelliteCheckBox.AutoSize = true;
		this.satelliteCheckBox.Location = new System.Drawing.Point(12, 116);
		this.satelliteCheckBox.Name = StringTable.ii(-1561003846);
		this.satelliteCheckBox.Size = new System.Drawing.Size(124, 18);
		this.satelliteCheckBox.TabIndex = 30;
		this.satelliteCheckBox.Text = StringTable.ii(-1561003824);
		this.satelliteCheckBox.UseVisualStyleBackColor = true;
		this.satModeCombo.AllowBlank = true;
		this.satModeCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
		this.satModeCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.satModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.satModeCombo.FormattingEnabled = true;
		this.satModeCombo.Location = new System.Drawing.Point(140, 167);
		this.satModeCombo.Name = StringTable.ii(-1561002455);
		this.satModeCombo.Size = new System.Drawing.Size(140, 22);
		this.satModeCombo.TabIndex = 32;
		this.satModeCombo.Watermark = "";
		this.satModeLabel.AutoSize = true;
		this.satModeLabel.Location = new System.Drawing.Point(8, 171);
		this.satModeLabel.Name = StringTable.ii(-1561002333);
		this.satModeLabel.Size = new System.Drawing.Size(84, 14);
		this.satModeLabel.TabIndex = 35;
		this.satModeLabel.Text = StringTable.ii(-1561002310);
		this.satNameCombo.AllowBlank = false;
		this.satNameCombo.BackColor = System.Drawing.SystemColors.ControlLight;
		this.satNameCombo.FormattingEnabled = true;
		this.satNameCombo.Location = new System.Drawing.Point(140, 140);
		this.satNameCombo.Name = StringTable.ii(-1561002179);
		this.satNameCombo.Size = new System.Drawing.Size(209, 22);
		this.satNameCombo.TabIndex = 31;
		this.satNameCombo.Watermark = "";
		this.propModeCombo.AllowBlank = false;
		this.propModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.propModeCombo.FormattingEnabled = true;
		this.propModeCombo.Location = new System.Drawing.Point(140, 87);
		this.propModeCombo.Name = StringTable.ii(-1561003573);
		this.propModeCombo.Size = new System.Drawing.Size(140, 22);
		this.propModeCombo.TabIndex = 29;
		this.propModeCombo.Watermark = "";
		this.propModeLabel.AutoSize = true;
		this.propModeLabel.Location = new System.Drawing.Point(8, 90);
		this.propModeLabel.Name = StringTable.ii(-1560946734);
		this.propModeLabel.Size = new System.Drawing.Size(72, 14);
		this.propModeLabel.TabIndex = 28;
		this.propModeLabel.Text = StringTable.ii(-1560989355);
		this.antPathCombo.AllowBlank = false;
		this.antPathCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.antPathCombo.FormattingEnabled = true;
		this.antPathCombo.Location = new System.Drawing.Point(140, 60);
		this.antPathCombo.Name = StringTable.ii(-1561002408);
		this.antPathCombo.Size = new System.Drawing.Size(140, 22);
		this.antPathCombo.TabIndex = 28;
		this.antPathCombo.Watermark = "";
		this.antPathLabel.AutoSize = true;
		this.antPathLabel.Location = new System.Drawing.Point(8, 64);
		this.antPathLabel.Name = StringTable.ii(-1560945924);
		this.antPathLabel.Size = new System.Drawing.Size(83, 14);
		this.antPathLabel.TabIndex = 24;
		this.antPathLabel.Text = StringTable.ii(-1561005327);
		this.antAzimuthUpDown.Increment = new decimal(new int[] {
		10,
		0,
		0,
		0});
		this.antAzimuthUpDown.Location = new System.Drawing.Point(140, 33);
		this.antAzimuthUpDown.Maximum = new decimal(new int[] {
		359,
		0,
		0,
		0});
		this.antAzimuthUpDown.Name = StringTable.ii(-1561002263);
		this.antAzimuthUpDown.Size = new System.Drawing.Size(62, 22);
		this.antAzimuthUpDown.TabIndex = 27;
		this.antAzimuthLabel.AutoSize = true;
		this.antAzimuthLabel.Location = new System.Drawing.Point(8, 36);
		this.antAzimuthLabel.Name = StringTable.ii(-1560955782);
		this.antAzimuthLabel.Size = new System.Drawing.Size(98, 14);
		this.antAzimuthLabel.TabIndex = 21;
		this.antAzimuthLabel.Text = StringTable.ii(-1561005556);
		this.antElevationUpDown.Location = new System.Drawing.Point(140, 6);
		this.antElevationUpDown.Maximum = new decimal(new int[] {
		90,
		0,
		0,
		0});
		this.antElevationUpDown.Name = StringTable.ii(-1561002281);
		this.antElevationUpDown.Size = new System.Drawing.Size(62, 22);
		this.antElevationUpDown.TabIndex = 26;
		this.antElevationLabel.AutoSize = true;
		this.antElevationLabel.Location = new System.Drawing.Point(8, 9);
		this.antElevationLabel.Name = StringTable.ii(-1560954911);
		this.antElevationLabel.Size = new System.Drawing.Size(107, 14);
		this.antElevationLabel.TabIndex = 19;
		this.antElevationLabel.Text = StringTable.ii(-1561005542);
		this.tabPageMyStation.Controls.Add(this.myStateControl);
		this.tabPageMyStation.Controls.Add(this.myAssociationsLabel);
		this.tabPageMyStation.Controls.Add(this.myAssociationsControl);
		this.tabPageMyStation.Controls.Add(this.myNameText);
		this.tabPageMyStation.Controls.Add(this.myNameLabel);
		this.tabPageMyStation.Controls.Add(this.mySigInfoText);
		this.tabPageMyStation.Controls.Add(this.mySigInfoLabel);
		this.tabPageMyStation.Controls.Add(this.mySigText);
		this.tabPageMyStation.Controls.Add(this.mySigLabel);
		this.tabPageMyStation.Controls.Add(this.myCountyText);
		this.tabPageMyStation.Controls.Add(this.myCountyLabel);
		this.tabPageMyStation.Controls.Add(this.myStateLabel);
		this.tabPageMyStation.Controls.Add(this.myPostalCodeText);
		this.tabPageMyStation.Controls.Add(this.myPostalCodeLabel);
		this.tabPageMyStation.Controls.Add(this.myCityText);
		this.tabPageMyStation.Controls.Add(this.myCityLabel);
		this.tabPageMyStation.Controls.Add(this.myStreetText);
		this.tabPageMyStation.Controls.Add(this.myStreetLabel);
		this.tabPageMyStation.Controls.Add(this.ownerCallsignText);
		this.tabPageMyStation.Controls.Add(this.ownerCallsignLabel);
		this.tabPageMyStation.Controls.Add(this.operatorText);
		this.tabPageMyStation.Controls.Add(this.operatorLabel);
		this.tabPageMyStation.Controls.Add(this.myGridSquareControl);
		this.tabPageMyStation.Controls.Add(this.myGridSquareLabel);
		this.tabPageMyStation.Controls.Add(this.stationCountryControl);
		this.tabPageMyStation.Controls.Add(this.stationCountryLabel);
		this.tabPageMyStation.Controls.Add(this.stationCallsignText);
		this.tabPageMyStation.Controls.Add(this.stationCallsignLabel);
		this.tabPageMyStation.Location = new System.Drawing.Point(4, 26);
		this.tabPageMyStation.Name = StringTable.ii(-1561005518);
		this.tabPageMyStation.Padding = new System.Windows.Forms.Padding(3);
		this.tabPageMyStation.Size = new System.Drawing.Size(796, 300);
		this.tabPageMyStation.TabIndex = 5;
		this.tabPageMyStation.Text = StringTable.ii(-1561005489);
		this.tabPageMyStation.UseVisualStyleBackColor = true;
		this.myStateControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.myStateControl.Dxcc = 0;
		this.myStateControl.FormattingEnabled = true;
		this.myStateControl.Location = new System.Drawing.Point(485, 116);
		this.myStateControl.Name = StringTable.ii(-1561005476);
		this.myStateControl.Size = new System.Drawing.Size(304, 22);
		this.myStateControl.TabIndex = 78;
		this.myStateControl.ValidOnly = false;
		this.myStateControl.Watermark = "";
		this.myAssociationsLabel.AutoSize = true;
		this.myAssociationsLabel.Location = new System.Drawing.Point(225, 233);
		this.myAssociationsLabel.Name = StringTable.ii(-1560948447);
		this.myAssociationsLabel.Size = new System.Drawing.Size(155, 14);
		this.myAssociationsLabel.TabIndex = 77;
		this.myAssociationsLabel.Text = StringTable.ii(-1560940987);
		this.myAssociationsControl.Font = new System.Drawing.Font(StringTable.ii(-1560945687), 9f);
		this.myAssociationsControl.Location = new System.Drawing.Point(391, 227);
		this.myAssociationsControl.Name = StringTable.ii(-1560940953);
		this.myAssociationsControl.Size = new System.Drawing.Size(397, 27);
		this.myAssociationsControl.TabIndex = 76;
		this.myAssociationsControl.Value = ((System.Collections.Generic.Dictionary<string, string>)(componentResourceManager.GetObject(StringTable.ii(-1560940930))));
		this.myNameText.AllowedCharacters = "";
		this.myNameText.BackColor = System.Drawing.SystemColors.Window;
		this.myNameText.ForeColor = System.Drawing.SystemColors.WindowText;
		this.myNameText.Location = new System.Drawing.Point(485, 5);
		this.myNameText.Name = StringTable.ii(-1560942189);
		this.myNameText.Required = false;
		this.myNameText.Size = new System.Drawing.Size(304, 22);
		this.myNameText.TabIndex = 40;
		this.myNameText.Watermark = StringTable.ii(-1560942174);
		this.myNameLabel.AutoSize = true;
		this.myNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.myNameLabel.Location = new System.Drawing.Point(374, 9);
		this.myNameLabel.Name = StringTable.ii(-1560942160);
		this.myNameLabel.Size = new System.Drawing.Size(57, 14);
		this.myNameLabel.TabIndex = 75;
		this.myNameLabel.Text = StringTable.ii(-1560942174);
		this.mySigInfoText.AllowedCharacters = "";
		this.mySigInfoText.BackColor = System.Drawing.SystemColors.Window;
		this.mySigInfoText.ForeColor = System.Drawing.SystemColors.WindowText;
		this.mySigInfoText.Location = new System.Drawing.Point(485, 199);
		this.mySigInfoText.Name = StringTable.ii(-1560942310);
		this.mySigInfoText.Required = false;
		this.mySigInfoText.Size = new System.Drawing.Size(304, 22);
		this.mySigInfoText.TabIndex = 48;
		this.mySigInfoText.Watermark = StringTable.ii(-1560942284);
		this.mySigInfoLabel.AutoSize = true;
		this.mySigInfoLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.mySigInfoLabel.Location = new System.Drawing.Point(374, 204);
		this.mySigInfoLabel.Name = StringTable.ii(-1560942264);
		this.mySigInfoLabel.Size = new System.Drawing.Size(68, 14);
		this.mySigInfoLabel.TabIndex = 74;
		this.mySigInfoLabel.Text = StringTable.ii(-1560942242);
		this.mySigText.AllowedCharacters = "";
		this.mySigText.BackColor = System.Drawing.SystemColors.Window;
		this.mySigText.ForeColor = System.Drawing.SystemColors.WindowText;
		this.mySigText.Location = new System.Drawing.Point(485, 171);
		this.mySigText.Name = StringTable.ii(-1560942232);
		this.mySigText.Required = false;
		this.mySigText.Size = new System.Drawing.Size(304, 22);
		this.mySigText.TabIndex = 47;
		this.mySigText.Watermark = StringTable.ii(-1560942210);
		this.mySigLabel.AutoSize = true;
		this.mySigLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.mySigLabel.Location = new System.Drawing.Point(374, 174);
		this.mySigLabel.Name = StringTable.ii(-1560942436);
		this.mySigLabel.Size = new System.Drawing.Size(42, 14);
		this.mySigLabel.TabIndex = 73;
		this.mySigLabel.Text = StringTable.ii(-1560942430);
		this.myCountyText.AllowedCharacters = "";
		this.myCountyText.BackColor = System.Drawing.SystemColors.Window;
		this.myCountyText.ForeColor = System.Drawing.SystemColors.WindowText;
		this.myCountyText.Location = new System.Drawing.Point(485, 144);
		this.myCountyText.Name = StringTable.ii(-1560942409);
		this.myCountyText.Required = false;
		this.myCountyText.Size = new System.Drawing.Size(304, 22);
		this.myCountyText.TabIndex = 45;
		this.myCountyText.Watermark = StringTable.ii(-1560942400);
		this.myCountyLabel.AutoSize = true;
		this.myCountyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.myCountyLabel.Location = new System.Drawing.Point(374, 148);
		this.myCountyLabel.Name = StringTable.ii(-1560942384);
		this.myCountyLabel.Size = new System.Drawing.Size(65, 14);
		this.myCountyLabel.TabIndex = 71;
		this.myCountyLabel.Text = StringTable.ii(-1560942400);
		this.myStateLabel.AutoSize = true;
		this.myStateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.myStateLabel.Location = new System.Drawing.Point(374, 120);
		this.myStateLabel.Name = StringTable.ii(-1560942362);
		this.myStateLabel.Size = new System.Drawing.Size(56, 14);
		this.myStateLabel.TabIndex = 70;
		this.myStateLabel.Text = StringTable.ii(-1560942348);
		this.myPostalCodeText.AllowedCharacters = "";
		this.myPostalCodeText.BackColor = System.Drawing.SystemColors.Window;
		this.myPostalCodeText.ForeColor = System.Drawing.SystemColors.WindowText;
		this.myPostalCodeText.Location = new System.Drawing.Point(485, 88);
		this.myPostalCodeText.Name = StringTable.ii(-1560942341);
		this.myPostalCodeText.Required = false;
		this.myPostalCodeText.Size = new System.Drawing.Size(304, 22);
		this.myPostalCodeText.TabIndex = 43;
		this.myPostalCodeText.Watermark = StringTable.ii(-1560942570);
		this.myPostalCodeLabel.AutoSize = true;
		this.myPostalCodeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.myPostalCodeLabel.Location = new System.Drawing.Point(374, 92);
		this.myPostalCodeLabel.Name = StringTable.ii(-1560948338);
		this.myPostalCodeLabel.Size = new System.Drawing.Size(77, 14);
		this.myPostalCodeLabel.TabIndex = 69;
		this.myPostalCodeLabel.Text = StringTable.ii(-1560942559);
		this.myCityText.AllowedCharacters = "";
		this.myCityText.BackColor = System.Drawing.SystemColors.Window;
		this.myCityText.ForeColor = System.Drawing.SystemColors.WindowText;
		this.myCityText.Location = new System.Drawing.Point(485, 60);
		this.myCityText.Name = StringTable.ii(-1560942541);
		this.myCityText.Required = false;
		this.myCityText.Size = new System.Drawing.Size(304, 22);
		this.myCityText.TabIndex = 42;
		this.myCityText.Watermark = StringTable.ii(-1560942526);
		this.myCityLabel.AutoSize = true;
		this.myCityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.myCityLabel.Location = new System.Drawing.Point(374, 64);
		this.myCityLabel.Name = StringTable.ii(-1560947007);
		this.myCityLabel.Size = new System.Drawing.Size(46, 14);
		this.myCityLabel.TabIndex = 68;
		this.myCityLabel.Text = StringTable.ii(-1560942526);
		this.myStreetText.AllowedCharacters = "";
		this.myStreetText.BackColor = System.Drawing.SystemColors.Window;
		this.myStreetText.ForeColor = System.Drawing.SystemColors.WindowText;
		this.myStreetText.Location = new System.Drawing.Point(485, 32);
		this.myStreetText.Name = StringTable.ii(-1560942512);
		this.myStreetText.Required = false;
		this.myStreetText.Size = new System.Drawing.Size(304, 22);
		this.myStreetText.TabIndex = 41;
		this.myStreetText.Watermark = StringTable.ii(-1560942495);
		this.myStreetLabel.AutoSize = true;
		this.myStreetLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.myStreetLabel.Location = new System.Drawing.Point(374, 37);
		this.myStreetLabel.Name = StringTable.ii(-1560947148);
		this.myStreetLabel.Size = new System.Drawing.Size(59, 14);
		this.myStreetLabel.TabIndex = 67;
		this.myStreetLabel.Text = StringTable.ii(-1560942495);
		this.ownerCallsignText.AllowedCharacters = StringTable.ii(-1560942479);
		this.ownerCallsignText.BackColor = System.Drawing.SystemColors.Window;
		this.ownerCallsignText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.ownerCallsignText.ForeColor = System.Drawing.SystemColors.WindowText;
		this.ownerCallsignText.Location = new System.Drawing.Point(122, 140);
		this.ownerCallsignText.Name = StringTable.ii(-1560941659);
		this.ownerCallsignText.Required = false;
		this.ownerCallsignText.Size = new System.Drawing.Size(132, 22);
		this.ownerCallsignText.TabIndex = 39;
		this.ownerCallsignText.Watermark = StringTable.ii(-1560941645);
		this.ownerCallsignLabel.AutoSize = true;
		this.ownerCallsignLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.ownerCallsignLabel.Location = new System.Drawing.Point(7, 143);
		this.ownerCallsignLabel.Name = StringTable.ii(-1560941620);
		this.ownerCallsignLabel.Size = new System.Drawing.Size(86, 14);
		this.ownerCallsignLabel.TabIndex = 41;
		this.ownerCallsignLabel.Text = StringTable.ii(-1560941614);
		this.operatorText.AllowedCharacters = StringTable.ii(-1560942479);
		this.operatorText.BackColor = System.Drawing.SystemColors.Window;
		this.operatorText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.operatorText.ForeColor = System.Drawing.SystemColors.WindowText;
		this.operatorText.Location = new System.Drawing.Point(122, 113);
		this.operatorText.Name = StringTable.ii(-1560941809);
		this.operatorText.Required = false;
		this.operatorText.Size = new System.Drawing.Size(132, 22);
		this.operatorText.TabIndex = 38;
		this.operatorText.Watermark = StringTable.ii(-1560941792);
		this.operatorLabel.AutoSize = true;
		this.operatorLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.operatorLabel.Location = new System.Drawing.Point(7, 116);
		this.operatorLabel.Name = StringTable.ii(-1560948276);
		this.operatorLabel.Size = new System.Drawing.Size(69, 14);
		this.operatorLabel.TabIndex = 40;
		this.operatorLabel.Text = StringTable.ii(-1561005460);
		this.myGridSquareControl.BackColor = System.Drawing.SystemColors.Window;
		this.myGridSquareControl.ForeColor = System.Drawing.SystemColors.WindowText;
		this.myGridSquareControl.Location = new System.Drawing.Point(122, 86);
		this.myGridSquareControl.MaxLength = 12;
		this.myGridSquareControl.Name = StringTable.ii(-1561005441);
		this.myGridSquareControl.Required = false;
		this.myGridSquareControl.Ro = false;
		this.myGridSquareControl.Size = new System.Drawing.Size(116, 22);
		this.myGridSquareControl.TabIndex = 37;
		this.myGridSquareControl.Watermark = "";
		this.myGridSquareLabel.AutoSize = true;
		this.myGridSquareLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.myGridSquareLabel.Location = new System.Drawing.Point(7, 89);
		this.myGridSquareLabel.Name = StringTable.ii(-1560946855);
		this.myGridSquareLabel.Size = new System.Drawing.Size(66, 14);
		this.myGridSquareLabel.TabIndex = 36;
		this.myGridSquareLabel.Text = StringTable.ii(-1561006703);
		this.stationCountryControl.CQ = 0;
		this.stationCountryControl.Font = new System.Drawing.Font(StringTable.ii(-1560945687), 9f);
		this.stationCountryControl.ITU = 0;
		this.stationCountryControl.LabelForeColor = System.Drawing.SystemColors.ControlText;
		this.stationCountryControl.Location = new System.Drawing.Point(122, 32);
		this.stationCountryControl.MaximumSize = new System.Drawing.Size(239, 55);
		this.stationCountryControl.MinimumSize = new System.Drawing.Size(239, 55);
		this.stationCountryControl.Name = StringTable.ii(-1560941740);
		this.stationCountryControl.ShowCQITU = false;
		this.stationCountryControl.ShowInactive = true;
		this.stationCountryControl.Size = new System.Drawing.Size(239, 55);
		this.stationCountryControl.TabIndex = 36;
		this.stationCountryLabel.AutoSize = true;
		this.stationCountryLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.stationCountryLabel.Location = new System.Drawing.Point(7, 36);
		this.stationCountryLabel.Name = StringTable.ii(-1560946937);
		this.stationCountryLabel.Size = new System.Drawing.Size(93, 14);
		this.stationCountryLabel.TabIndex = 34;
		this.stationCountryLabel.Text = StringTable.ii(-1560941856);
		this.stationCallsignText.AllowedCharacters = StringTable.ii(-1560942479);
		this.stationCallsignText.BackColor = System.Drawing.Color.Orange;
		this.stationCallsignText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.stationCallsignText.ForeColor = System.Drawing.SystemColors.WindowText;
		this.stationCallsignText.Location = new System.Drawing.Point(122, 5);
		this.stationCallsignText.Name = StringTable.ii(-1560941946);
		this.stationCallsignText.Required = true;
		this.stationCallsignText.Size = new System.Drawing.Size(132, 22);
		this.stationCallsignText.TabIndex = 35;
		this.stationCallsignText.Watermark = StringTable.ii(-1560941922);
		this.stationCallsignLabel.AutoSize = true;
		this.stationCallsignLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.stationCallsignLabel.Location = new System.Drawing.Point(7, 9);
		this.stationCallsignLabel.Name = StringTable.ii(-1560946771);
		this.stationCallsignLabel.Size = new System.Drawing.Size(88, 14);
		this.stationCallsignLabel.TabIndex = 18;
		this.stationCallsignLabel.Text = StringTable.ii(-1560942039);
		this.tabPageMyReferences.Controls.Add(this.myReferences);
		this.tabPageMyReferences.Location = new System.Drawing.Point(4, 26);
		this.tabPageMyReferences.Name = StringTable.ii(-1561006686);
		this.tabPageMyReferences.Padding = new System.Windows.Forms.Padding(3);
		this.tabPageMyReferences.Size = new System.Drawing.Size(796, 300);
		this.tabPageMyReferences.TabIndex = 3;
		this.tabPageMyReferences.Text = StringTable.ii(-1561006658);
		this.tabPageMyReferences.UseVisualStyleBackColor = true;
		this.myReferences.AllowUpdate = false;
		this.myReferences.Font = new System.Drawing.Font(StringTable.ii(-1560945687), 9f);
		this.myReferences.Location = new System.Drawing.Point(9, 6);
		this.myReferences.MaximumSize = new System.Drawing.Size(770, 190);
		this.myReferences.MinimumSize = new System.Drawing.Size(770, 190);
		this.myReferences.Name = StringTable.ii(-1561006643);
		this.myReferences.Size = new System.Drawing.Size(770, 190);
		this.myReferences.TabIndex = 26;
		this.tabPageConfirmations.Controls.Add(this.confirmationControl);
		this.tabPageConfirmations.Controls.Add(this.uploadButton);
		this.tabPageConfirmations.Location = new System.Drawing.Point(4, 26);
		this.tabPageConfirmations.Name = StringTable.ii(-1560960476);
		this.tabPageConfirmations.Padding = new System.Windows.Forms.Padding(3);
		this.tabPageConfirmations.Size = new System.Drawing.Size(796, 300);
		this.tabPageConfirmations.TabIndex = 6;
		this.tabPageConfirmations.Text = StringTable.ii(-1561006630);
		this.tabPageConfirmations.UseVisualStyleBackColor = true;
		this.confirmationControl.Font = new System.Drawing.Font(StringTable.ii(-1560945687), 9f);
		this.confirmationControl.Location = new System.Drawing.Point(9, 6);
		this.confirmationControl.MaximumSize = new System.Drawing.Size(661, 113);
		this.confirmationControl.MinimumSize = new System.Drawing.Size(372, 113);
		this.confirmationControl.Name = StringTable.ii(-1561006615);
		this.confirmationControl.Size = new System.Drawing.Size(661, 113);
		this.confirmationControl.TabIndex = 25;
		this.uploadButton.BackColor = System.Drawing.Color.DarkOrange;
		this.uploadButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.uploadButton.Location = new System.Drawing.Point(7, 126);
		this.uploadButton.Name = StringTable.ii(-1560995062);
		this.uploadButton.Size = new System.Drawing.Size(87, 25);
		this.uploadButton.TabIndex = 1;
		this.uploadButton.Text = StringTable.ii(-1561006842);
		this.uploadButton.UseVisualStyleBackColor = false;
		this.uploadButton.Click += new System.EventHandler(UploadConfirmationButton_Click);
		this.tabPageQslImages.Controls.Add(this.qslImagesTabControl);
		this.tabPageQslImages.Location = new System.Drawing.Point(4, 26);
		this.tabPageQslImages.Name = StringTable.ii(-1560974879);
		this.tabPageQslImages.Padding = new System.Windows.Forms.Padding(3);
		this.tabPageQslImages.Size = new System.Drawing.Size(796, 300);
		this.tabPageQslImages.TabIndex = 7;
		this.tabPageQslImages.Text = StringTable.ii(-1561006837);
		this.tabPageQslImages.UseVisualStyleBackColor = true;
		this.qslImagesTabControl.Controls.Add(this.qslImagePage);
		this.qslImagesTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
		this.qslImagesTabControl.Location = new System.Drawing.Point(3, 3);
		this.qslImagesTabControl.Name = StringTable.ii(-1561006811);
		this.qslImagesTabControl.SelectedIndex = 0;
		this.qslImagesTabControl.Size = new System.Drawing.Size(790, 294);
		this.qslImagesTabControl.TabIndex = 0;
		this.qslImagePage.Controls.Add(this.qslPictureBox);
		this.qslImagePage.Location = new System.Drawing.Point(4, 23);
		this.qslImagePage.Name = StringTable.ii(-1560995270);
		this.qslImagePage.Padding = new System.Windows.Forms.Padding(3);
		this.qslImagePage.Size = new System.Drawing.Size(782, 267);
		this.qslImagePage.TabIndex = 0;
		this.qslImagePage.Text = StringTable.ii(-1561006799);
		this.qslImagePage.UseVisualStyleBackColor = true;
		this.qslPictureBox.BackColor = System.Drawing.Color.Silver;
		this.qslPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.qslPictureBox.Location = new System.Drawing.Point(3, 3);
		this.qslPictureBox.Name = StringTable.ii(-1561006780);
		this.qslPictureBox.Size = new System.Drawing.Size(776, 261);
		this.qslPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		this.qslPictureBox.TabIndex = 0;
		this.qslPictureBox.TabStop = false;
		this.toolStrip.BackColor = System.Drawing.Color.Gray;
		this.toolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
		this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		this.saveButton,
		this.saveAndCloseButton,
		this.enrichButton,
		this.toolStripSeparator,
		this.deleteButton});
		this.toolStrip.Location = new System.Drawing.Point(0, 0);
		this.toolStrip.Name = StringTable.ii(-1560937632);
		this.toolStrip.Size = new System.Drawing.Size(804, 31);
		this.toolStrip.Stretch = true;
		this.toolStrip.TabIndex = 1;
		this.saveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.saveButton.Image = ((System.Drawing.Image)(Resources2.eek()));
		this.saveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.saveButton.Name = StringTable.ii(-1560998787);
		this.saveButton.Size = new System.Drawing.Size(28, 28);
		this.saveButton.Text = StringTable.ii(-1561016438);
		this.saveButton.ToolTipText = StringTable.ii(-1560993764);
		this.saveButton.Click += new System.EventHandler(SaveButton_Click);
		this.saveAndCloseButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.saveAndCloseButton.Image = ((System.Drawing.Image)(Resources2.eal()));
		this.saveAndCloseButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.saveAndCloseButton.Name = StringTable.ii(-1561006775);
		this.saveAndCloseButton.Size = new System.Drawing.Size(28, 28);
		this.saveAndCloseButton.ToolTipText = StringTable.ii(-1561006758);
		this.saveAndCloseButton.Click += new System.EventHandler(SaveAndCloseButton_Click);
		this.enrichButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.enrichButton.Image = ((System.Drawing.Image)(Resources2.eau()));
		this.enrichButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.enrichButton.Name = StringTable.ii(-1561006730);
		this.enrichButton.Size = new System.Drawing.Size(28, 28);
		this.enrichButton.ToolTipText = StringTable.ii(-1561006971);
		this.enrichButton.Click += new System.EventHandler(EnrichButton_Click);
		this.toolStripSeparator.Name = StringTable.ii(-1561006960);
		this.toolStripSeparator.Size = new System.Drawing.Size(6, 31);
		this.deleteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.deleteButton.Image = ((System.Drawing.Image)(Resources2.efn()));
		this.deleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.deleteButton.Name = StringTable.ii(-1561006934);
		this.deleteButton.Size = new System.Drawing.Size(28, 28);
		this.deleteButton.ToolTipText = StringTable.ii(-1561006919);
		this.deleteButton.Click += new System.EventHandler(DeleteButton_Click);
		this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(804, 361);
		this.Controls.Add(this.tabControl);
		this.Controls.Add(this.toolStrip);
		this.Font = new System.Drawing.Font(StringTable.ii(-1560945687), 9f);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
		this.FormId = StringTable.ii(-1561006902);
		this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject(StringTable.ii(-1560947903))));
		this.MaximumSize = new System.Drawing.Size(820, 400);
		this.MinimumSize = new System.Drawing.Size(820, 400);
		this.Name = StringTable.ii(-1561006902);
		this.Text = StringTable.ii(-1561006876);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QsoEditorForm_FormClosing);
		this.Load += new System.EventHandler(this.QsoEditorForm_Load);
		this.tabControl.ResumeLayout(false);
		this.tabPageQso.ResumeLayout(false);
		this.tabPageQso.PerformLayout();
		this.tabPageContact.ResumeLayout(false);
		this.tabPageContact.PerformLayout();
		this.tabPageReferences.ResumeLayout(false);
		this.tabPageEquipment.ResumeLayout(false);
		this.tabPageEquipment.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.rxPowerUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txPowerUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.antAzimuthUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.antElevationUpDown)).EndInit();
		this.tabPageMyStation.ResumeLayout(false);
		this.tabPageMyStation.PerformLayout();
		this.tabPageMyReferences.ResumeLayout(false);
		this.tabPageConfirmations.ResumeLayout(false);
		this.tabPageQslImages.ResumeLayout(false);
		this.qslImagesTabControl.ResumeLayout(false);
		this.qslImagePage.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.qslPictureBox)).EndInit();
		this.toolStrip.ResumeLayout(false);
		this.toolStrip.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	/// <summary>
	/// Reloads both RST lists for the new mode. When the contact country has a non-zero DXCC, it
	/// also refreshes the contact references with that country and the station references with the
	/// station country, using the current band and QSO date.
	/// </summary>
	private async void Mode_ValueChanged(Mode mode)
	{
		try
		{
			rstSentControl.LoadValues(mode);
			rstRcvdControl.LoadValues(mode);
			if (countryControl.GetValue().Dxcc != 0)
			{
				await contactReferences.RefreshAwardList(countryControl.GetValue().Dxcc, mode.EmissionType, bandControl.GetValue(), qsoDatePicker.Value, true);
				await myReferences.RefreshAwardList(stationCountryControl.GetValue().Dxcc, mode.EmissionType, bandControl.GetValue(), qsoDatePicker.Value, true);
			}
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
	}

	/// <summary>
	/// Looks the frequency up in the user band plan and selects the matching band, ignoring the
	/// mode it returns. A frequency outside every band gives an empty string and clears the band
	/// control.
	/// </summary>
	private void Frequency_Changed(decimal frequency)
	{
		try
		{
			if (IsDisposed || !IsHandleCreated)
			{
				return;
			}
			Mode mode;
			string band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(frequency, out mode);
			if (!string.IsNullOrEmpty(band))
			{
				bandControl.SetValue(band);
			}
			else
			{
				bandControl.Clear();
			}
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
	}

	/// <summary>
	/// Same lookup as Frequency_Changed, applied to the receive frequency and the receive band
	/// control.
	/// </summary>
	private void FrequencyRx_Changed(decimal frequency)
	{
		try
		{
			if (IsDisposed || !IsHandleCreated)
			{
				return;
			}
			Mode mode;
			string band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(frequency, out mode);
			if (!string.IsNullOrEmpty(band))
			{
				bandRxControl.SetValue(band);
			}
			else
			{
				bandRxControl.Clear();
			}
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
	}

	/// <summary>
	/// Setting the state control's DXCC makes its state list follow the new country before the
	/// contact award references are refreshed.
	/// </summary>
	private async void Country_ValueChanged(Country country)
	{
		try
		{
			stateControl.Dxcc = country.Dxcc;
			await contactReferences.RefreshAwardList(country.Dxcc, modeControl.GetValue().EmissionType, bandControl.GetValue(), qsoDatePicker.Value, true);
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
	}

	/// <summary>
	/// Mirror of Country_ValueChanged for the station side: it updates the station state list and
	/// refreshes only the station references.
	/// </summary>
	private async void StationCountry_ValueChanged(Country country)
	{
		try
		{
			myStateControl.Dxcc = country.Dxcc;
			await myReferences.RefreshAwardList(country.Dxcc, modeControl.GetValue().EmissionType, bandControl.GetValue(), qsoDatePicker.Value, true);
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
	}

	/// <summary>
	/// Uses the band passed in by the event rather than reading the control, and refreshes the
	/// contact list before the station list.
	/// </summary>
	private async void Band_ValueChanged(string band)
	{
		try
		{
			await contactReferences.RefreshAwardList(countryControl.GetValue().Dxcc, modeControl.GetValue().EmissionType, band, qsoDatePicker.Value, true);
			await myReferences.RefreshAwardList(stationCountryControl.GetValue().Dxcc, modeControl.GetValue().EmissionType, band, qsoDatePicker.Value, true);
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
	}

	/// <summary>
	/// Wired in InitializeComponent rather than the constructor; it refreshes both reference lists
	/// with the new date.
	/// </summary>
	private async void QsoDate_ValueChanged(object sender, EventArgs e)
	{
		try
		{
			await contactReferences.RefreshAwardList(countryControl.GetValue().Dxcc, modeControl.GetValue().EmissionType, bandControl.GetValue(), qsoDatePicker.Value, true);
			await myReferences.RefreshAwardList(stationCountryControl.GetValue().Dxcc, modeControl.GetValue().EmissionType, bandControl.GetValue(), qsoDatePicker.Value, true);
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
	}

	/// <summary>
	/// Runs on a pool thread. Invoke blocks it until EnrichQso returns on the UI thread, and an
	/// Invoke failure, such as one on a form disposed in the meantime, is logged.
	/// </summary>
	private void InvokeEnrich()
	{
		try
		{
			this.Invoke(new EventHandler(EnrichQso));
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
	}

	/// <summary>
	/// The checks are repeated because the form can close between the click and the marshalled
	/// call. Current edits are collected first so enrichment starts from what is on screen; when
	/// enrichment reports true, ShowQso redisplays the updated record.
	/// </summary>
	private async void EnrichQso(object sender, EventArgs e)
	{
		if (IsDisposed || !IsHandleCreated)
		{
			return;
		}
		try
		{
			CollectQsoFromFields();
			if (await DataEnrichManagement.EnrichQsoDataAsync(qso, true, true))
			{
				ShowQso();
				statusLabel.SetMessage(StringTable.ii(-1561005624), Color.Green, Color.White, 5);
			}
		}
		catch (Exception value)
		{
			LogWriter.Write(value);
		}
	}

	/// <summary>
	/// The getter returns the base site; the setter stores the new site in the base form and then
	/// also passes it to SiteHelper.ha.
	/// </summary>
	public override ISite Site
	{
		get
		{
			return base.Site;
		}
		set
		{
			base.Site = value;
			SiteHelper.ha(value);
		}
	}
}
