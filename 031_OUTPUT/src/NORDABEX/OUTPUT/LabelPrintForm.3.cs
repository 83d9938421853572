/*
 * Event handlers for a label printing form. On load, label layout files from the labels folder
 * fill the preset combo. Choosing a preset deserializes the matching file into labelFormat. Saving
 * gathers cloned QSOs with an updated card sent status into one Log and writes it to the current
 * database. It then clears the checked list, the label details and the shared labels collection,
 * so the reset and save handlers both depend on labels having been filled elsewhere.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;

namespace NORDABEX.OUTPUT;

public partial class LabelPrintForm : NORDABEXFormBase
{
	private void HandleFormLoad(object sender, EventArgs e)
	{
		LoadLabelFiles();
	}

	private void LoadLabelFiles()
	{
		// Clearing first stops repeated calls, such as the one after closing the definitions
		// window, from adding duplicate entries.
		presetComboBox.Items.Clear();
		try
		{
			LogWriter.Write(EmbeddedStringLoader.GetString(615675903));
			DirectoryInfo directory = new DirectoryInfo(Constants.Log4OM2LabelsFolder);
			// A missing or unreadable folder throws here and is only logged, which leaves the
			// combo empty.
			FileInfo[] files = directory.GetFiles(EmbeddedStringLoader.GetString(615675689));
			foreach (FileInfo file in files)
			{
				presetComboBox.Items.Add(Path.GetFileNameWithoutExtension(file.FullName));
			}
			if (presetComboBox.Items.Count > 0)
			{
				// With at least one file, the first name becomes the default; an empty folder
				// leaves nothing selected.
				presetComboBox.SelectedIndex = 0;
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(EmbeddedStringLoader.GetString(615675701), ex);
		}
	}

	private void LoadSelectedFormat(object sender, EventArgs e)
	{
		// With no preset name, the previous labelFormat is kept unchanged.
		if (string.IsNullOrEmpty(presetComboBox.Text))
		{
			return;
		}
		try
		{
			// The path is rebuilt from the displayed name by trimming it and appending the loaded
			// extension string.
			string path = Path.Combine(Constants.Log4OM2LabelsFolder, presetComboBox.Text.Trim() + EmbeddedStringLoader.GetString(615675750));
			labelFormat = (NORDABEX.BE.Labels.LabelFormat)FwFile.DeserializeObject(typeof(NORDABEX.BE.Labels.LabelFormat), path);
		}
		catch (Exception ex)
		{
			LogWriter.Write(EmbeddedStringLoader.GetString(615675763), ex);
			// A failed load leaves labelFormat null rather than keeping the earlier format.
			labelFormat = null;
		}
	}

	private void ResetPrintedLabels(object sender, EventArgs e)
	{
		// This return comes before the try, so the buttons are not touched when there are no
		// labels.
		if (labels.Count == 0)
		{
			return;
		}
		try
		{
			LogWriter.Write(EmbeddedStringLoader.GetString(615675021));
			alignSelectionCheckbox.CheckedListBox.Items.Clear();
			foreach (NORDABEX.BE.QsoLabel item in labels)
			{
				foreach (NORDABEX.BE.LabelData contact in item.Contacts)
				{
					// Only Printed contacts go back to NotPrinted; Excluded and other states stay
					// as they are.
					if (contact.Printed == LabelPrintEnum.Printed)
					{
						contact.Printed = LabelPrintEnum.NotPrinted;
					}
				}
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
			return;
		}
		finally
		{
			// This runs after a caught exception too, so the button states are always restored.
			browseButton.Enabled = true;
			okButton.Enabled = false;
		}
	}

	private void SaveAndPrintLabels(object sender, EventArgs e)
	{
		try
		{
			if (string.IsNullOrEmpty(sentStatusCombo.Text))
			{
				// If no entry matches exactly, the selection becomes -1 and Enum.Parse below
				// throws, which the catch logs.
				sentStatusCombo.SelectedIndex = sentStatusCombo.FindStringExact(SentStatusEnum.Printed.ToString());
			}
			SentStatusEnum value = (SentStatusEnum)Enum.Parse(typeof(SentStatusEnum), sentStatusCombo.Text);
			LogWriter.Write(EmbeddedStringLoader.GetString(615675063) + value);
			NORDABEX.BE.Contact.Log log = new NORDABEX.BE.Contact.Log();
			foreach (object checkedItem in alignSelectionCheckbox.GetCheckedItems())
			{
				NORDABEX.BE.LabelData labelData = (NORDABEX.BE.LabelData)checkedItem;
				// The QSO is cloned so the label's own QSO changes only through the saved log.
				NORDABEX.BE.Contact.QSO qso = (NORDABEX.BE.Contact.QSO)labelData.Qso.Clone();
				qso.QsoConfirmations[ConfirmationTypeEnum.PreferredCard, true].Sent = value;
				// Only the date part is stored, and only when the picker is checked or the status
				// is Requested.
				if (datePicker.Checked || value == SentStatusEnum.Requested)
				{
					qso.QsoConfirmations[ConfirmationTypeEnum.PreferredCard, false].SentDate = datePicker.Value.Date;
				}
				qso.Action = QsoActionEnum.Update;
				LogWriter.Write(EmbeddedStringLoader.GetString(615675115) + qso.Keys, LogWriter.Level.Debug);
				log.Add(qso);
			}
			if (applyToLabelsCheck.Checked)
			{
				// From here on, value holds the reversed status rather than the chosen one.
				value = (SentStatusEnum)Enum.Parse(typeof(SentStatusEnum), reversedStatusComboBox.Text);
				// A label qualifies if any of its contacts is Printed, and then every one of its
				// contacts is marked Excluded.
				foreach (NORDABEX.BE.QsoLabel item in from p in labels
					where p.Contacts.Any((NORDABEX.BE.LabelData l) => l.Printed == LabelPrintEnum.Printed)
					select p)
				{
					foreach (NORDABEX.BE.LabelData contact in item.Contacts)
					{
						contact.Printed = LabelPrintEnum.Excluded;
						NORDABEX.BE.Contact.QSO labelQso = (NORDABEX.BE.Contact.QSO)contact.Qso.Clone();
						labelQso.QsoConfirmations[ConfirmationTypeEnum.PreferredCard, true].Sent = value;
						labelQso.Action = QsoActionEnum.Update;
						log.Add(labelQso);
					}
				}
			}
			if (autoPrintCheckBox.Checked)
			{
				value = (SentStatusEnum)Enum.Parse(typeof(SentStatusEnum), reversedStatusComboBox.Text);
				foreach (NORDABEX.BE.QsoLabel item2 in labels)
				{
					foreach (NORDABEX.BE.LabelData contact2 in item2.Contacts)
					{
						// Contacts marked Excluded above no longer match NotPrinted and are
						// skipped.
						if (contact2.Printed == LabelPrintEnum.NotPrinted)
						{
							NORDABEX.BE.Contact.QSO pendingQso = (NORDABEX.BE.Contact.QSO)contact2.Qso.Clone();
							pendingQso.QsoConfirmations[ConfirmationTypeEnum.PreferredCard, true].Sent = value;
							pendingQso.Action = QsoActionEnum.Update;
							log.Add(pendingQso);
						}
					}
				}
			}
			// All updates are saved in one call; if it throws, the labels and lists are kept.
			DatabaseManagement.CurrentDatabase.SaveLog(log, 0);
			alignSelectionCheckbox.CheckedListBox.Items.Clear();
			ClearLabelDetails();
			labels.Clear();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
	}

	private void OpenLabelDefinitions(object sender, EventArgs e)
	{
		try
		{
			// An open definitions window is reused instead of opening a second one.
			foreach (Form openForm in Application.OpenForms)
			{
				if (openForm.GetType() == typeof(LabelDefinitionForm))
				{
					openForm.Show();
					openForm.Activate();
					openForm.BringToFront();
					openForm.TopLevel = true;
					return;
				}
			}
			// The dialog is modal, so the finally block reloads the presets only after it closes
			// and picks up new or renamed files.
			LabelDefinitionForm definitionForm = new LabelDefinitionForm();
			((Form)definitionForm).ShowDialog();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
		finally
		{
			LoadLabelFiles();
		}
	}

	private void SyncSubsetState(object sender, EventArgs e)
	{
		try
		{
			// Totals follow the grid option and cannot be set while the grid option is off.
			includeTotalsCheck.Checked = includeGridCheck.Checked;
			includeTotalsCheck.Enabled = includeGridCheck.Checked;
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
	}
}
