/*
 * Drives the schedule, validation, web page export and startup parts of the settings form.
 * Schedule entries flagged as system processes are listed by name and id. Picking one loads the
 * Clone() result of the scheduler's entry into read-only labels and four day, hour, minute and
 * second spinners. ApplyScheduleSpan turns those spinners into a second count, checks it against
 * the item's minimum and stores it on the scheduler's own entry. The Validate handlers share one
 * pattern: set or clear an errorProvider message, bring forward the tab holding the control, and
 * cancel the event. Web page settings round-trip between the diagnostics controls and a one-entry
 * WebpageConfigurations, and OnFormLoad fills the lists, picks the user configuration and wires
 * handlers in a fixed order.
 */
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Configuration;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

public sealed partial class SettingsForm : NORDABEXFormBase
{
	/// <summary>
	/// Fills the schedule list box with system-process entries only, each as a name and id pair
	/// whose Value OnScheduleSelected later reads. Other entries are never shown, so they cannot be
	/// picked here. The list is cleared first so repeated calls do not duplicate entries; if
	/// enumeration throws midway, the items already added stay and the error is only logged.
	/// </summary>
	private void PopulateScheduleList()
	{
		try
		{
			this.associationsListBox.ListBox.Items.Clear();
			foreach (ScheduleItem scheduleItem in ProgramStorage.ProgramScheduler.ScheduleItems)
			{
				bool systemProcess = scheduleItem.SystemProcess;
				if (systemProcess)
				{
					KeyValue<string, Guid> keyValue = new KeyValue<string, Guid>(scheduleItem.ScheduleName, scheduleItem.ScheduleId);
					this.associationsListBox.ListBox.Items.Add(keyValue);
				}
			}
		}
		catch (Exception exception)
		{
			LogWriter.Write(exception);
		}
	}

	/// <summary>
	/// Runs when the list box selection changes. With nothing selected it does nothing, so the
	/// previously loaded fields stay as they are. With several items selected only the first is
	/// loaded. The cast relies on every item having been added by PopulateScheduleList.
	/// </summary>
	private void OnScheduleSelected()
	{
		try
		{
			bool flag = this.associationsListBox.ListBox.SelectedItems.Count > 0;
			if (flag)
			{
				KeyValue<string, Guid> keyValue = (KeyValue<string, Guid>)this.associationsListBox.ListBox.SelectedItems[0];
				this.LoadSchedule(keyValue.Value);
			}
		}
		catch (Exception exception)
		{
			LogWriter.Write(exception);
		}
	}

	private void LoadSchedule(Guid schId)
	{
		try
		{
			// Clearing first resets secondarySchedule, the labels, the spinners and the picture
			// box. Without it, a schedule with no assigned span would still show the picture box
			// left over from the previous one.
			this.ClearScheduleFields();
			// The form keeps the Clone() result for display. ApplyScheduleSpan writes to the
			// scheduler's own entry, looked up by id, not to this object.
			this.secondarySchedule = (ScheduleItem)ProgramStorage.ProgramScheduler[schId].Clone();
			bool flag = this.secondarySchedule != null;
			if (flag)
			{
				this.associationsLabelEight.Text = this.secondarySchedule.Active.ToString();
				this.associationsLabelSeven.Text = this.secondarySchedule.ScheduleName;
				this.associationsLabelTwo.Text = this.secondarySchedule.Schedule.ToString();
				this.associationsLabelTen.Text = this.secondarySchedule.SystemProcess.ToString();
				this.associationsLabelTwelve.Text = this.secondarySchedule.RunOnStart.ToString();
				this.associationsLabelFourteen.Text = this.secondarySchedule.Activity.ToString();
				this.associationsLabelFour.Text = this.secondarySchedule.NextRun.ToString();
				this.associationsLabelSixteen.Text = this.secondarySchedule.SpanTime.ToString();
				// The same format string takes four values (days, hours, minutes and seconds of
				// the TimeSpan) and is reused for MinimumSpan below.
				this.associationsLabelSeventeen.Text = string.Format(StringTable.ii(-1560951192), new object[]
				{
						secondarySchedule.Span.Days,
						secondarySchedule.Span.Hours,
						secondarySchedule.Span.Minutes,
						secondarySchedule.Span.Seconds
				});
				this.associationsLabelTwentyThree.Text = this.secondarySchedule.MinimumSpanTime.ToString();
				this.associationsLabelTwentyFour.Text = string.Format(StringTable.ii(-1560951192), new object[]
				{
						this.secondarySchedule.MinimumSpan.Days,
						this.secondarySchedule.MinimumSpan.Hours,
						this.secondarySchedule.MinimumSpan.Minutes,
						this.secondarySchedule.MinimumSpan.Seconds
				});
				// The spinners start from the current Span components. For example, a span of
				// 1.02:03:04 gives 1, 2, 3 and 4, which ApplyScheduleSpan turns back into seconds.
				this.associationsNumberOne.Value = secondarySchedule.Span.Days;
				this.associationsNumberTwo.Value = secondarySchedule.Span.Hours;
				this.associationsNumberThree.Value = secondarySchedule.Span.Minutes;
				this.associationsNumberFour.Value = secondarySchedule.Span.Seconds;
				// The picture box is shown only when AssignedSpanTime is above zero, marking that
				// an assigned span is in effect.
				bool flag2 = this.secondarySchedule.AssignedSpanTime > 0.0;
				if (flag2)
				{
					this.associationsPictureBox.Visible = true;
				}
			}
		}
		catch (Exception exception)
		{
			LogWriter.Write(exception);
		}
	}

	/// <summary>
	/// Called first by LoadSchedule. Setting secondarySchedule to null makes ApplyScheduleSpan do
	/// nothing until a schedule is loaded again.
	/// </summary>
	private void ClearScheduleFields()
	{
		try
		{
			this.secondarySchedule = null;
			this.associationsLabelEight.Text = string.Empty;
			this.associationsLabelSeven.Text = string.Empty;
			this.associationsLabelTwo.Text = string.Empty;
			this.associationsLabelTen.Text = string.Empty;
			this.associationsLabelTwelve.Text = string.Empty;
			this.associationsLabelFourteen.Text = string.Empty;
			this.associationsLabelFour.Text = string.Empty;
			this.associationsLabelSixteen.Text = string.Empty;
			this.associationsLabelSeventeen.Text = string.Empty;
			this.associationsLabelTwentyThree.Text = string.Empty;
			this.associationsLabelTwentyFour.Text = string.Empty;
			this.associationsNumberOne.Value = decimal.Zero;
			this.associationsNumberTwo.Value = decimal.Zero;
			this.associationsNumberThree.Value = decimal.Zero;
			this.associationsNumberFour.Value = decimal.Zero;
			this.associationsPictureBox.Visible = false;
		}
		catch (Exception exception)
		{
			LogWriter.Write(exception);
		}
	}

	/// <summary>
	/// Applies the spinner values to the loaded schedule. It returns at once when no schedule is
	/// loaded.
	/// </summary>
	private void ApplyScheduleSpan(object sender, EventArgs e)
	{
		bool flag = this.secondarySchedule == null;
		if (!flag)
		{
			try
			{
				// Converts the four spinners to whole seconds. For example, 1 day, 2 hours, 3
				// minutes and 4 seconds gives 86400 + 7200 + 180 + 4 = 93784. The int cast drops
				// any fraction from the double arithmetic.
				int num = (int)((double)this.associationsNumberOne.Value * 24.0 * 3600.0 + (double)this.associationsNumberTwo.Value * 3600.0 + (double)this.associationsNumberThree.Value * 60.0 + (double)this.associationsNumberFour.Value);
				// A total below the schedule's minimum is refused: a warning is shown, the
				// spinners are set to the MinimumSpan components, and nothing is stored.
				bool flag2 = num < this.secondarySchedule.MinimumSpanTime;
				if (flag2)
				{
					MessageBox.Show(string.Format(StringTable.ii(-1560952416), new object[]
					{
							this.secondarySchedule.Span.Days,
							this.secondarySchedule.Span.Hours,
							this.secondarySchedule.Span.Minutes,
							this.secondarySchedule.Span.Seconds
					}), StringTable.ii(-1560952575), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.associationsNumberOne.Value = (decimal)this.secondarySchedule.MinimumSpan.Days;
					this.associationsNumberTwo.Value = (decimal)this.secondarySchedule.MinimumSpan.Hours;
					this.associationsNumberThree.Value = (decimal)this.secondarySchedule.MinimumSpan.Minutes;
					this.associationsNumberFour.Value = (decimal)this.secondarySchedule.MinimumSpan.Seconds;
				}
				else
				{
					// If the scheduler no longer holds this id, nothing is stored and no
					// confirmation is shown.
					ScheduleItem scheduleItem = ProgramStorage.ProgramScheduler[this.secondarySchedule.ScheduleId];
					bool flag3 = scheduleItem != null;
					if (flag3)
					{
						scheduleItem.AssignedSpanTime = num;
						MessageBox.Show(StringTable.ii(-1560952555), StringTable.ii(-1560952509), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}
			catch (Exception exception)
			{
				LogWriter.Write(exception);
			}
			finally
			{
				// Runs in every outcome and reloads from the scheduler, so the labels, spinners
				// and picture box show what is actually stored. In the refused case this also
				// replaces the minimum values just put in the spinners with the stored Span.
				this.LoadSchedule(this.secondarySchedule.ScheduleId);
			}
		}
	}

	/// <summary>
	/// Validating handler for the callsign box. A blank callsign, or one rejected by
	/// FwHam.ValidCallsign, sets the error text, brings forward the tab with the given tag and
	/// cancels the event so focus stays on the box. A valid one clears the error by passing null.
	/// Exceptions are only logged and leave e.Cancel unset, so validation then passes.
	/// </summary>
	private void ValidateCallsign(object sender, CancelEventArgs e)
	{
		try
		{
			bool flag = string.IsNullOrEmpty(this.addressTextTen.Text) || !FwHam.ValidCallsign(this.addressTextTen.Text);
			if (flag)
			{
				this.errorProvider.SetError(this.addressTextTen, StringTable.ii(-1560952490));
				this.SelectTabByTag(this.mainTabControl, StringTable.ii(-1560952462));
				e.Cancel = true;
			}
			else
			{
				this.errorProvider.SetError(this.addressTextTen, null);
			}
		}
		catch (Exception exception)
		{
			LogWriter.Write(exception);
		}
	}

	/// <summary>
	/// Same pattern for the country picker. It fails when the Valid flag of its GetValue() result
	/// is false.
	/// </summary>
	private void ValidateCountry(object sender, CancelEventArgs e)
	{
		try
		{
			bool flag = !this.countryPicker.GetValue().Valid;
			if (flag)
			{
				this.errorProvider.SetError(this.countryPicker, StringTable.ii(-1560952693));
				this.SelectTabByTag(this.mainTabControl, StringTable.ii(-1560952462));
				e.Cancel = true;
			}
			else
			{
				this.errorProvider.SetError(this.countryPicker, null);
			}
		}
		catch (Exception exception)
		{
			LogWriter.Write(exception);
		}
	}

	/// <summary>
	/// Fails only when the map control has no grid square at all; the square's format is not
	/// checked here.
	/// </summary>
	private void ValidateGridSquare(object sender, CancelEventArgs e)
	{
		try
		{
			bool flag = string.IsNullOrEmpty(this.mapControl.GridSquare);
			if (flag)
			{
				this.errorProvider.SetError(this.mapControl, StringTable.ii(-1560952650));
				this.SelectTabByTag(this.mainTabControl, StringTable.ii(-1560952462));
				e.Cancel = true;
			}
			else
			{
				this.errorProvider.SetError(this.mapControl, null);
			}
		}
		catch (Exception exception)
		{
			LogWriter.Write(exception);
		}
	}

	/// <summary>
	/// A zero counts as missing. Any non-zero value passes, including a negative one if the
	/// control's minimum allows it.
	/// </summary>
	private void ValidateNumericValue(object sender, CancelEventArgs e)
	{
		try
		{
			bool flag = this.addressNumberUpDown.Value == decimal.Zero;
			if (flag)
			{
				this.errorProvider.SetError(this.addressNumberUpDown, StringTable.ii(-1560952612));
				this.SelectTabByTag(this.mainTabControl, StringTable.ii(-1560952462));
				e.Cancel = true;
			}
			else
			{
				this.errorProvider.SetError(this.addressNumberUpDown, null);
			}
		}
		catch (Exception exception)
		{
			LogWriter.Write(exception);
		}
	}

	/// <summary>
	/// ValidateGroupFieldOne, Two and Three share one trigger, pricingCheckBoxTwo. While it is
	/// checked, pricingTextTwo, gridText and ituText must each be non-blank, and whitespace counts
	/// as blank. While it is unchecked the error is always cleared. On failure the outer tab is
	/// selected before the pricing sub-tab, so the inner tab ends up visible.
	/// </summary>
	private void ValidateGroupFieldOne(object sender, CancelEventArgs e)
	{
		try
		{
			bool flag = this.pricingCheckBoxTwo.Checked && string.IsNullOrWhiteSpace(this.pricingTextTwo.Text);
			if (flag)
			{
				this.errorProvider.SetError(this.pricingTextTwo, StringTable.ii(-1560952730));
				this.SelectTabByTag(this.mainTabControl, StringTable.ii(-1560952774));
				this.SelectTabByTag(this.pricingTabControl, StringTable.ii(-1560951906));
				e.Cancel = true;
			}
			else
			{
				this.errorProvider.SetError(this.pricingTextTwo, null);
			}
		}
		catch (Exception exception)
		{
			LogWriter.Write(exception);
		}
	}

	/// <summary>
	/// Same condition as ValidateGroupFieldOne, applied to gridText.
	/// </summary>
	private void ValidateGroupFieldTwo(object sender, CancelEventArgs e)
	{
		try
		{
			bool flag = this.pricingCheckBoxTwo.Checked && string.IsNullOrWhiteSpace(this.gridText.Text);
			if (flag)
			{
				this.errorProvider.SetError(this.gridText, StringTable.ii(-1560951892));
				this.SelectTabByTag(this.mainTabControl, StringTable.ii(-1560952774));
				this.SelectTabByTag(this.pricingTabControl, StringTable.ii(-1560951906));
				e.Cancel = true;
			}
			else
			{
				this.errorProvider.SetError(this.gridText, null);
			}
		}
		catch (Exception exception)
		{
			LogWriter.Write(exception);
		}
	}

	/// <summary>
	/// Same condition again, applied to ituText.
	/// </summary>
	private void ValidateGroupFieldThree(object sender, CancelEventArgs e)
	{
		try
		{
			bool flag = this.pricingCheckBoxTwo.Checked && string.IsNullOrWhiteSpace(this.ituText.Text);
			if (flag)
			{
				this.errorProvider.SetError(this.ituText, StringTable.ii(-1560951836));
				this.SelectTabByTag(this.mainTabControl, StringTable.ii(-1560952774));
				this.SelectTabByTag(this.pricingTabControl, StringTable.ii(-1560951906));
				e.Cancel = true;
			}
			else
			{
				this.errorProvider.SetError(this.ituText, null);
			}
		}
		catch (Exception exception)
		{
			LogWriter.Write(exception);
		}
	}

	/// <summary>
	/// eqslText is required only while lotwCheck is checked. A failure opens a different pricing
	/// sub-tab from the three group fields.
	/// </summary>
	private void ValidateSecondaryFieldRequired(object sender, CancelEventArgs e)
	{
		try
		{
			bool flag = this.lotwCheck.Checked && string.IsNullOrWhiteSpace(this.eqslText.Text);
			if (flag)
			{
				this.errorProvider.SetError(this.eqslText, StringTable.ii(-1560952313));
				this.SelectTabByTag(this.mainTabControl, StringTable.ii(-1560952774));
				this.SelectTabByTag(this.pricingTabControl, StringTable.ii(-1560952121));
				e.Cancel = true;
			}
			else
			{
				this.errorProvider.SetError(this.eqslText, null);
			}
		}
		catch (Exception exception)
		{
			LogWriter.Write(exception);
		}
	}

	/// <summary>
	/// contestText is required while autoLookupCheck is checked.
	/// </summary>
	private void ValidateTertiaryFieldRequired(object sender, CancelEventArgs e)
	{
		try
		{
			bool flag = this.autoLookupCheck.Checked && string.IsNullOrWhiteSpace(this.contestText.Text);
			if (flag)
			{
				this.errorProvider.SetError(this.contestText, StringTable.ii(-1560936990));
				this.SelectTabByTag(this.mainTabControl, StringTable.ii(-1560952774));
				this.SelectTabByTag(this.pricingTabControl, StringTable.ii(-1560937197));
				e.Cancel = true;
			}
			else
			{
				this.errorProvider.SetError(this.contestText, null);
			}
		}
		catch (Exception exception)
		{
			LogWriter.Write(exception);
		}
	}

	/// <summary>
	/// clubText is required when autoLookupCheck is checked or when contestText already has text.
	/// So filling the contest box alone makes the club box mandatory: an unchecked box, contest "X"
	/// and a blank club fail.
	/// </summary>
	private void ValidateDependentField(object sender, CancelEventArgs e)
	{
		try
		{
			bool flag = (this.autoLookupCheck.Checked || !string.IsNullOrWhiteSpace(this.contestText.Text)) && string.IsNullOrWhiteSpace(this.clubText.Text);
			if (flag)
			{
				this.errorProvider.SetError(this.clubText, StringTable.ii(-1560937178));
				this.SelectTabByTag(this.mainTabControl, StringTable.ii(-1560952774));
				this.SelectTabByTag(this.pricingTabControl, StringTable.ii(-1560937197));
				e.Cancel = true;
			}
			else
			{
				this.errorProvider.SetError(this.clubText, null);
			}
		}
		catch (Exception exception)
		{
			LogWriter.Write(exception);
		}
	}

	/// <summary>
	/// While autoLookupCheck is checked, bandText must name an existing file. File.Exists returns
	/// false both for missing files and for paths it cannot reach, so both fail. While it is
	/// unchecked, any text passes.
	/// </summary>
	private void ValidateFileExists(object sender, CancelEventArgs e)
	{
		try
		{
			bool flag = this.autoLookupCheck.Checked && (string.IsNullOrWhiteSpace(this.bandText.Text) || !File.Exists(this.bandText.Text));
			if (flag)
			{
				this.errorProvider.SetError(this.bandText, StringTable.ii(-1560937133));
				this.SelectTabByTag(this.mainTabControl, StringTable.ii(-1560952774));
				this.SelectTabByTag(this.pricingTabControl, StringTable.ii(-1560937197));
				e.Cancel = true;
			}
			else
			{
				this.errorProvider.SetError(this.bandText, null);
			}
		}
		catch (Exception exception)
		{
			LogWriter.Write(exception);
		}
	}

	/// <summary>
	/// Same trigger as ValidateDependentField, checked against the currency combo's text. Typed
	/// text satisfies it even if it matches no list entry.
	/// </summary>
	private void ValidateDependentFieldTwo(object sender, CancelEventArgs e)
	{
		try
		{
			bool flag = (this.autoLookupCheck.Checked || !string.IsNullOrWhiteSpace(this.contestText.Text)) && string.IsNullOrWhiteSpace(this.currencyComboBox.Text);
			if (flag)
			{
				this.errorProvider.SetError(this.currencyComboBox, StringTable.ii(-1560937323));
				this.SelectTabByTag(this.mainTabControl, StringTable.ii(-1560952774));
				this.SelectTabByTag(this.pricingTabControl, StringTable.ii(-1560937197));
				e.Cancel = true;
			}
			else
			{
				this.errorProvider.SetError(this.currencyComboBox, null);
			}
		}
		catch (Exception exception)
		{
			LogWriter.Write(exception);
		}
	}

	/// <summary>
	/// Puts the chosen path in diagnosticsTextOne, which BuildWebpageConfigurations stores as
	/// SourceFile. Cancelling the dialog leaves the box unchanged.
	/// </summary>
	private void BrowseForFile(object sender, EventArgs e)
	{
		try
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = StringTable.ii(-1560937268);
			bool flag = openFileDialog.ShowDialog() == DialogResult.OK;
			if (flag)
			{
				this.diagnosticsTextOne.Text = openFileDialog.FileName;
			}
		}
		catch (Exception exception)
		{
			LogWriter.Write(exception);
		}
	}

	/// <summary>
	/// Puts the chosen folder in diagnosticsTextThree, which is stored as OutputFolder. Cancelling
	/// leaves it unchanged.
	/// </summary>
	private void BrowseForFolder(object sender, EventArgs e)
	{
		try
		{
			FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
			bool flag = folderBrowserDialog.ShowDialog() == DialogResult.OK;
			if (flag)
			{
				this.diagnosticsTextThree.Text = folderBrowserDialog.SelectedPath;
			}
		}
		catch (Exception exception)
		{
			LogWriter.Write(exception);
		}
	}

	/// <summary>
	/// Puts the web page controls back to their defaults. LoadWebpageConfigurations calls it first,
	/// so a skipped or interrupted load leaves these values. BuildWebpageConfigurations reads 300,
	/// 100 and 21 back as RefreshInterval, ExportRange and FtpPort. The export field selector is
	/// not touched here.
	/// </summary>
	public void ResetWebpageFields()
	{
		this.diagnosticsCheckBox.Checked = false;
		this.diagnosticsCheckBoxFour.Checked = false;
		this.diagnosticsTextOne.Text = string.Empty;
		this.diagnosticsTextThree.Text = string.Empty;
		this.diagnosticsTextTwo.Text = string.Empty;
		this.diagnosticsNumberTwo.Value = new decimal(300);
		this.diagnosticsNumberOne.Value = new decimal(100);
		this.diagnosticsCheckBoxThree.Checked = false;
		this.diagnosticsCheckBoxTwo.Checked = false;
		this.diagnosticsTextEight.Text = string.Empty;
		this.diagnosticsNumberThree.Value = new decimal(21);
		this.diagnosticsTextSeven.Text = string.Empty;
		this.diagnosticsTextSix.Text = string.Empty;
		this.diagnosticsTextFive.Text = string.Empty;
		this.diagnosticsTextFour.Text = string.Empty;
		this.diagnosticsCheckBoxSix.Checked = false;
	}

	/// <summary>
	/// The candidate names are the properties that DatabaseExtension.GetProperties returns for a
	/// new QSO. The drag-drop box receives all of them plus exportFields as the chosen ones, and
	/// GetSelectedExportFields later reads the chosen ones from its right list.
	/// </summary>
	private void PopulateExportFields(List<string> exportFields)
	{
		try
		{
			List<PropertyInfo> properties = DatabaseExtension.GetProperties<NORDABEX.BE.Contact.QSO>(new NORDABEX.BE.Contact.QSO());
			List<string> list = new List<string>();
			foreach (PropertyInfo propertyInfo in properties)
			{
				list.Add(propertyInfo.Name);
			}
			this.diagnosticsDragDropListBox.SetValues(list, exportFields, null);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
	}

	/// <summary>
	/// Returns the right-hand list's items in display order. If any item cannot be cast to string,
	/// the error is logged and an empty list is returned, so a save then stores no export fields.
	/// </summary>
	private List<string> GetSelectedExportFields()
	{
		List<string> result = new List<string>();
		try
		{
			result = this.diagnosticsDragDropListBox.RightListBox.Items.Cast<string>().ToList<string>();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
		return result;
	}

	/// <summary>
	/// Builds a collection with at most one entry from the diagnostics controls. A new WebpageId is
	/// made on every call, so any id that was loaded is not carried back out.
	/// </summary>
	public WebpageConfigurations BuildWebpageConfigurations()
	{
		WebpageConfigurations configurations = new WebpageConfigurations();
		try
		{
			WebpageConfiguration configuration = new WebpageConfiguration();
			configuration.WebpageId = Guid.NewGuid();
			configuration.Enabled = this.diagnosticsCheckBox.Checked;
			configuration.ExportAsCSV = this.diagnosticsCheckBoxFour.Checked;
			// Source file, output file name, remote file name and user name are trimmed; the
			// folders, server and password are stored as typed.
			configuration.SourceFile = this.diagnosticsTextOne.Text.Trim();
			configuration.OutputFolder = this.diagnosticsTextThree.Text;
			configuration.OutputFileName = this.diagnosticsTextTwo.Text.Trim();
			// NumericUpDown values are decimal, and the int casts drop any fraction.
			configuration.RefreshInterval = (int)this.diagnosticsNumberTwo.Value;
			configuration.ExportRange = (int)this.diagnosticsNumberOne.Value;
			configuration.EnableFtp = this.diagnosticsCheckBoxThree.Checked;
			configuration.LocalFtp = this.diagnosticsCheckBoxTwo.Checked;
			configuration.FtpServer = this.diagnosticsTextEight.Text;
			configuration.FtpPort = (int)this.diagnosticsNumberThree.Value;
			configuration.RemoteFolder = this.diagnosticsTextSeven.Text;
			configuration.RemoteFileName = this.diagnosticsTextSix.Text.Trim();
			configuration.FtpUserName = this.diagnosticsTextFive.Text.Trim();
			configuration.FtpPassword = this.diagnosticsTextFour.Text;
			configuration.NoTimeDisplay = this.diagnosticsCheckBoxSix.Checked;
			configuration.ExportFields = this.GetSelectedExportFields();
			// The entry is added only after every field is set, so an exception above returns an
			// empty collection instead of a half-filled entry.
			configurations.Add(configuration);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
		return configurations;
	}

	/// <summary>
	/// Loads only when the collection holds exactly one entry. Zero or several entries leave the
	/// ResetWebpageFields defaults and leave the export field selector unfilled.
	/// </summary>
	public void LoadWebpageConfigurations(WebpageConfigurations configurations)
	{
		try
		{
			this.ResetWebpageFields();
			if (configurations.Count == 1)
			{
				WebpageConfiguration configuration = configurations[0];
				this.diagnosticsCheckBox.Checked = configuration.Enabled;
				this.diagnosticsCheckBoxFour.Checked = configuration.ExportAsCSV;
				this.diagnosticsTextOne.Text = configuration.SourceFile;
				this.diagnosticsTextThree.Text = configuration.OutputFolder;
				this.diagnosticsTextTwo.Text = configuration.OutputFileName;
				// Assigning a NumericUpDown value outside its Minimum to Maximum range throws
				// ArgumentOutOfRangeException. The catch logs it, and every field after that point
				// keeps its default.
				this.diagnosticsNumberTwo.Value = configuration.RefreshInterval;
				this.diagnosticsNumberOne.Value = configuration.ExportRange;
				this.diagnosticsCheckBoxThree.Checked = configuration.EnableFtp;
				this.diagnosticsCheckBoxTwo.Checked = configuration.LocalFtp;
				this.diagnosticsTextEight.Text = configuration.FtpServer;
				this.diagnosticsNumberThree.Value = configuration.FtpPort;
				this.diagnosticsTextSeven.Text = configuration.RemoteFolder;
				this.diagnosticsTextSix.Text = configuration.RemoteFileName;
				this.diagnosticsTextFive.Text = configuration.FtpUserName;
				this.diagnosticsTextFour.Text = configuration.FtpPassword;
				this.diagnosticsCheckBoxSix.Checked = configuration.NoTimeDisplay;
				this.PopulateExportFields(configuration.ExportFields);
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
	}

	/// <summary>
	/// Load handler. One try block runs all steps in order: fill combos and lists, wire change
	/// handlers, choose the user configuration, then fill the schedule and audio lists. An
	/// exception at any step skips every later step except the finally block.
	/// </summary>
	private void OnFormLoad(object sender, EventArgs e)
	{
		try
		{
			this.contactsComboBoxTwo.SelectedIndex = 0;
			this.contactsComboBoxOne.SelectedIndex = 0;
			this.memberSelection.AllowDelete = true;
			this.memberSelectionTwo.AllowDelete = true;
			this.historySelection.AllowDelete = true;
			this.logSelector.AllowDelete = true;
			this.detailsOkCancelDelete.ShowAdd = true;
			this.detailsOkCancelDelete.ShowDelete = true;
			this.detailsOkCancelDelete.ShowSave = true;
			this.databaseTypeBox.Items.AddRange(DatabaseManagement.AvailableDatabase().ToArray());
			// These handlers are attached during load, after the database type list is filled.
			this.databaseTypeBox.SelectedIndexChanged += new EventHandler(this.RebuildDatabaseControl);
			this.countryPicker.CountryValueChangedEvent += new UCCountry.CountryValueChangedHandler(this.ApplyCountryAsync);
			this.associationsListBox.SelectedIndexChanged += new UCListBox.SelectedChangedHandler(this.OnScheduleSelected);
			TabControlExtensions.Awake(this.devicesTabControl, 0);

			// Only digital modes are offered, each as a new Mode built from its RadioModeName.
			foreach (Mode mode in ProgramStorage.TheModes)
			{
				if (mode.IsDigital)
				{
					this.confirmationComboBox.Items.Add(new Mode(mode.RadioModeName));
				}
			}

			this.offsetCombo.Items.Clear();
			// The CAT and keyer combos list every enum value in declaration order and start on the
			// first one.
			foreach (CATSoftwareEnum catSoftware in Enum.GetValues(typeof(CATSoftwareEnum)))
			{
				this.offsetCombo.Items.Add(catSoftware);
			}
			this.offsetCombo.SelectedIndex = 0;

			this.hamlibComboBox.Items.Clear();
			foreach (KeyerSoftwareEnum keyerSoftware in Enum.GetValues(typeof(KeyerSoftwareEnum)))
			{
				this.hamlibComboBox.Items.Add(keyerSoftware);
			}
			this.hamlibComboBox.SelectedIndex = 0;

			this.confirmationList.Items.Clear();
			foreach (ConfirmationTypeEnum confirmationType in Enum.GetValues(typeof(ConfirmationTypeEnum)))
			{
				// All and Undefined are left out, so only concrete confirmation types can be
				// chosen.
				if (confirmationType != ConfirmationTypeEnum.All && confirmationType != ConfirmationTypeEnum.Undefined)
				{
					this.confirmationList.Items.Add(confirmationType);
				}
			}

			this.memberComboBox.Items.Clear();
			this.historyComboBox.Items.Clear();
			// Every inbound type except None goes into both the member and history combos;
			// outbound types fill memberComboBoxTwo below.
			foreach (NetworkInboundMessageTypeEnum inboundType in Enum.GetValues(typeof(NetworkInboundMessageTypeEnum)))
			{
				if (inboundType != NetworkInboundMessageTypeEnum.None)
				{
					this.memberComboBox.Items.Add(inboundType);
					this.historyComboBox.Items.Add(inboundType);
				}
			}

			this.memberComboBoxTwo.Items.Clear();
			foreach (NetworkOutboundMessageTypeEnum outboundType in Enum.GetValues(typeof(NetworkOutboundMessageTypeEnum)))
			{
				if (outboundType != NetworkOutboundMessageTypeEnum.None)
				{
					this.memberComboBoxTwo.Items.Add(outboundType);
				}
			}

			// The six source priority combos all get the same SourcePriorityEnum list.
			ComboBox[] priorityCombos = new ComboBox[]
			{
				this.licenseComboBoxSix,
				this.eqslPriorityCombo,
				this.licenseComboBoxFour,
				this.hamQthPriorityCombo,
				this.clublogPriorityCombo,
				this.dxccPriorityCombo
			};
			foreach (ComboBox priorityCombo in priorityCombos)
			{
				priorityCombo.Items.Clear();
				priorityCombo.Items.AddRange(FwHam.EnumerationToArray(typeof(SourcePriorityEnum), false));
			}

			this.listComboBox.Items.Clear();
			this.listComboBox.Items.Add(LogWriter.Level.Info);
			this.listComboBox.Items.Add(LogWriter.Level.Debug);
			this.listComboBox.Items.Add(LogWriter.Level.Trace);

			// Each of these four combos starts with an empty entry so that no choice can be made.
			// Award codes or file lines are appended after it.
			this.languageCombo.Items.Clear();
			this.languageCombo.Items.Add(string.Empty);
			this.statusComboBoxOne.Items.Clear();
			this.statusComboBoxOne.Items.Add(string.Empty);
			this.diagnosticsComboBoxTwo.Items.Clear();
			this.diagnosticsComboBoxTwo.Items.Add(string.Empty);
			this.diagnosticsComboBoxOne.Items.Clear();
			this.diagnosticsComboBoxOne.Items.Add(string.Empty);

			this.devicesDragDropListBox.Clear(false);
			List<string> awardCodes = new List<string>();
			Dictionary<string, string> awardNames = new Dictionary<string, string>();
			// Valid awards are taken in code order and go into the language and status combos.
			// Only Award and Chase types go to the drag-drop box, with names keyed by code. A
			// repeated AwardCode among those makes Dictionary.Add throw ArgumentException, which
			// ends the load at this point.
			foreach (Award award in ProgramStorage.AwardsList.OrderBy(item => item.AwardCode))
			{
				if (award.Valid)
				{
					this.languageCombo.Items.Add(award.AwardCode);
					this.statusComboBoxOne.Items.Add(award.AwardCode);
					if (award.AwardType == AwardTypeEnum.Award || award.AwardType == AwardTypeEnum.Chase)
					{
						awardCodes.Add(award.AwardCode);
						awardNames.Add(award.AwardCode, award.AwardName);
					}
				}
			}
			this.devicesDragDropListBox.SetLeftItems(awardCodes, awardNames);

			// Each line of the composed file becomes an entry in both diagnostics combos after the
			// empty one.
			string[] fileLines = FwFile.LoadFileAsArray(FwFile.ComposeFilename(StringTable.ii(-1560937442), ActionEnum.Read, true, string.Empty, string.Empty), string.Empty);
			this.diagnosticsComboBoxTwo.Items.AddRange(fileLines);
			this.diagnosticsComboBoxOne.Items.AddRange(fileLines);

			this.LoadLotwStations();

			// On a new configuration with no user configurations, a default one is created with a
			// fresh id, added and selected. With some present, the first Valid one becomes the
			// running id and is selected; if none is Valid, nothing is selected. Otherwise the
			// stored RunningConfigurationId is selected.
			if (ProgramStorage.ProgramConfig.IsNew)
			{
				if (ProgramStorage.ProgramConfig.UserConfigs.Count == 0)
				{
					UserConfiguration userConfiguration = new UserConfiguration();
					userConfiguration.GenerateNewId();
					userConfiguration.FriendlyDescription = StringTable.ii(-1560937431);
					ProgramStorage.ProgramConfig.UserConfigs.Add(userConfiguration);
					this.SelectUserConfiguration(userConfiguration.ConfigurationId);
				}
				else
				{
					foreach (UserConfiguration userConfiguration in ProgramStorage.ProgramConfig.UserConfigs)
					{
						if (userConfiguration.Valid)
						{
							ProgramStorage.ProgramConfig.RunningConfigurationId = userConfiguration.ConfigurationId;
							this.SelectUserConfiguration(userConfiguration.ConfigurationId);
							break;
						}
					}
				}
			}
			else
			{
				this.SelectUserConfiguration(ProgramStorage.ProgramConfig.RunningConfigurationId);
			}

			// The schedule list is filled only after the user configuration has been selected.
			this.PopulateScheduleList();
			this.die();

			this.exportComboBoxFour.Items.Clear();
			this.exportComboBoxThree.Items.Clear();
			this.exportComboBoxTwo.Items.Clear();
			this.exportComboBox.Items.Clear();
			// Recording devices fill exportComboBoxFour and exportComboBoxTwo, and playing devices
			// fill exportComboBoxThree and exportComboBox. Each pair selects its first entry only
			// when a device exists, because SelectedIndex 0 on an empty combo throws.
			foreach (KeyValuePair<string, int> recordingDevice in AudioManagement.GetRecordingDevices())
			{
				this.exportComboBoxFour.Items.Add(recordingDevice);
				this.exportComboBoxTwo.Items.Add(recordingDevice);
			}
			if (this.exportComboBoxFour.Items.Count > 0)
			{
				this.exportComboBoxFour.SelectedIndex = 0;
				this.exportComboBoxTwo.SelectedIndex = 0;
			}
			foreach (KeyValuePair<string, int> playingDevice in AudioManagement.GetPlayingDevices())
			{
				this.exportComboBoxThree.Items.Add(playingDevice);
				this.exportComboBox.Items.Add(playingDevice);
			}
			if (this.exportComboBoxThree.Items.Count > 0)
			{
				this.exportComboBoxThree.SelectedIndex = 0;
				this.exportComboBox.SelectedIndex = 0;
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
		finally
		{
			// Placed in finally so the tree's AfterSelect handler is attached and the control box
			// hidden even when loading fails. Attaching it here also keeps tree selections made
			// during loading from reaching HandleTreeAfterSelect.
			this.configTree.AfterSelect += new TreeViewEventHandler(this.HandleTreeAfterSelect);
			base.ControlBox = false;
		}
	}

	/// <summary>
	/// Refills configCombo with every user configuration id and selects the given one.
	/// HandleRefreshAsync is detached while the list is cleared and refilled so those changes do
	/// not trigger it. It is reattached before the selection so that choosing the id does trigger
	/// it.
	/// </summary>
	private void SelectUserConfiguration(Guid configurationId)
	{
		try
		{
			this.configCombo.SelectedIndexChanged -= new EventHandler(this.HandleRefreshAsync);
			this.configCombo.Items.Clear();
			foreach (UserConfiguration userConfiguration in ProgramStorage.ProgramConfig.UserConfigs)
			{
				this.configCombo.Items.Add(userConfiguration.ConfigurationId);
			}
			this.configCombo.SelectedIndexChanged += new EventHandler(this.HandleRefreshAsync);
			// FindStringExact compares displayed text, here each Guid's ToString() against
			// configurationId.ToString() in the same default format. No match gives -1.
			this.configCombo.SelectedIndex = this.configCombo.FindStringExact(configurationId.ToString());
			if (this.configCombo.SelectedIndex == -1)
			{
				// An unknown id leaves the combo with no selection and resets the form.
				this.ResetForm();
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
	}
}
