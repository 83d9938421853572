/*
 * Turns QSOs selected in the grid into a list of QSL labels, works out each label's mailing route
 * and prints them to a file. Clicking the add button builds the shared labelList field, may start
 * a background callsign check, sets each label's route, manager and flags through
 * DetermineQslRoute, then enables the print controls. PrintLabels reads that same labelList and
 * the form's options, marks labels without a usable address as not to be printed, and lists the
 * printed contacts afterwards. LoadManualCallsignDetails fills the manual-entry fields from an
 * external lookup for a single callsign.
 */
using ExtUtilsCS;
using NORDABEX.BE;
using NORDABEX.Controls;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Logger;
using System;
using System.Linq;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NORDABEX.OUTPUT
{
	public partial class LabelPrintForm : NORDABEXFormBase
	{
		/// <summary>
		/// Async void event handler, so every exception is caught here; on failure the add button
		/// is enabled again so the user can retry.
		/// </summary>
		private async void BtnAddCallsign_ClickAsync(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				if (this.dgvQso.HasSelectedRows)
				{
					Contact.Log log = this.dgvQso.GetSelectedQso();
					this.labelList = new QsoLabelList(log);
					if (this.labelList.Count > 0)
					{
						bool flag = false;
						// The compliance check only runs for at most 200 labels and when the
						// option is ticked; with 250 labels it is skipped.
						if (this.labelList.Count <= 200 && this.chkUseCompliance.Checked)
						{
							flag = true;
						}
						LogWriter.Write("Verifica indicativi...", false, string.Empty);
						if (flag)
						{
							List<string> listCall = new List<string>();
							// AddUnique collapses repeated callsigns, so each distinct callsign is
							// checked once, in callsign then QslVia order.
							foreach (QsoLabel item in this.labelList.OrderBy((QsoLabel x) => x.Callsign).ThenBy((QsoLabel x) => x.QslVia))
							{
								listCall.AddUnique(item.Callsign);
							}
							// The token is read before the background task starts, so cancelling
							// cts stops the checks that are already queued.
							CancellationToken token = this.cts.Token;
							// The background task is not awaited, so routes are set and copies
							// shown while the checks are still running.
							FWTaskHelper.RunBg(async delegate
							{
								// labelList is checked again here because the field can be
								// replaced or emptied before the task runs.
								if (this.labelList != null && this.labelList.Count != 0)
								{
									List<Request<ISourceService>> requests = new List<Request<ISourceService>>();
									foreach (string call in listCall)
									{
										// Each request gets its own service wrapper, and the
										// lambda captures that request's own call.
										IIocWrapper typeOfRepo = Ioc.IocOf<ISourceService>(ExternalSourcesEnum.DXCC | ExternalSourcesEnum.EMAIL);
										Request<ISourceService> request = new Request<ISourceService>
										{
											Item = typeOfRepo,
											Task = (() => typeOfRepo.Service.GetCallsignDetail(call))
										};
										requests.Add(request);
									}
									Request<ISourceService>[] resultFromDX = await requests.FilterCompliance(token);
									LogWriter.WriteAsync("Verifiche completate (" + resultFromDX.Length.ToString() + ")\r\n", LogWriter.Level.Info);
								}
							}, null);
						}
						foreach (QsoLabel current in this.labelList)
						{
							string address;
							bool reqContr;
							bool reqSase;
							// DetermineQslRoute returns the route and gives back the manager
							// address and the contribution and SASE flags through its out
							// parameters.
							current.QslRoute = this.DetermineQslRoute(current.Callsign, current.QslVia, false, false, out address, out reqContr, out reqSase);
							current.Manager = address;
							current.RequireContribution = reqContr;
							current.RequireSase = reqSase;
						}
						this.tabLabel.TabPages[1].Enabled = true;
						this.currentIndex = 1;
						// The second tab is enabled and selected only after the copies for index 1
						// have been awaited.
						await this.PrintCopiesAsync(this.currentIndex);
						this.btnAddCallsign.Enabled = false;
						this.tabLabel.SelectedIndex = 1;
						this.btnPrintLabels.Enabled = true;
						this.btnResetPrint.Enabled = true;
						this.printButton.Enabled = true;
						this.cancelButton.Enabled = false;
					}
				}
				else
				{
					MessageBox.Show(string.Empty, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				return;
			}
			catch (Exception exx)
			{
				LogWriter.Write(exx);
				this.btnAddCallsign.Enabled = true;
				return;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private async void ReloadLabels()
		{
			await this.LoadLabelsAsync();
		}

		private async void AddCallsign4NewCheck(ExternalSourcesEnum externalSource)
		{
			try
			{
				// A lookup is only made when the stored callsign passes FwHam validation; the
				// button is enabled again whatever the outcome.
				if (FwHam.ValidCallsign(this.qsoLabel.Callsign))
				{
					await this.LookupValidatedAsync(ExternalSourcesEnum.QRZ);
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
			}
			finally
			{
				this.btnUpdateCallsignDetail.Enabled = true;
			}
		}

		private async Task LoadManualCallsignDetails(ExternalSourcesEnum externalSource)
		{
			try
			{
				string text = null;
				// ExtractCallsign writes the callsign it finds into text and returns false when
				// there is none, so nothing is looked up.
				if (FwHam.ExtractCallsign(this.callsignTextBox.Text, ref text, true))
				{
					LogWriter.Write("Ricerca " + text, LogWriter.Level.Info, false, string.Empty);
					Contact.QSO qSO = await DataEnrichManagement.RetrieveData(text, externalSource);
					if (qSO != null && qSO.InformationRetrieved)
					{
						// When Name is set it is taken out of Address to avoid printing it twice;
						// Name "Ann" and Address "Ann Via Roma 1" give "Ann", a line break, then "
						// Via Roma 1". An empty Name keeps Address as it is, because
						// String.Replace throws on an empty old value.
						this.txtAddress.Text = qSO.Name + "\r\n" + (string.IsNullOrEmpty(qSO.Name) ? qSO.Address : qSO.Address.Replace(qSO.Name, string.Empty));
						this.txtStampVia.Text = qSO.QslVia;
						this.callsignTextBox.Text = text;
						bool reqContribution;
						bool reqSase;
						string text2;
						QslRouteEnum qslRouteEnum = this.DetermineQslRoute(text, qSO.QslVia, qSO.PaperQsl, qSO.Direct, out text2, out reqContribution, out reqSase);
						// The lookup can tick these boxes but never clears a box the user has
						// already ticked.
						if (!this.contributionCheckBox.Checked)
						{
							this.contributionCheckBox.Checked = reqContribution;
						}
						if (!this.saseCheckBox.Checked)
						{
							this.saseCheckBox.Checked = reqSase;
						}
						switch (qslRouteEnum)
						{
						case QslRouteEnum.BUREAU:
							this.radioRouteInvalid.Checked = true;
							break;
						case QslRouteEnum.MANAGER:
							this.radioRouteCallsign.Checked = true;
							break;
						case QslRouteEnum.CALLSIGN:
							this.radioRouteCallsign.Checked = true;
							break;
						default:
							this.radioRouteCallsign.Checked = true;
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
			}
		}

		private async void PrintLabels()
		{
			// With no labels the method returns before it clears the selector or changes the
			// message types.
			if (this.labelList.Count == 0)
			{
				return;
			}
			try
			{
				LogWriter.Write("Stampa " + this.labelList.Count.ToString() + " buste", false, string.Empty);
				this.labelSelector.CheckedListBox.Items.Clear();
				// If none of these radio buttons is checked, the list keeps its earlier message
				// type; the same holds for the label message type below.
				if (this.rbMessNorm.Checked)
				{
					this.labelList.QslMessageType = QslMessageEnum.NormalLabel;
				}
				else if (this.rbMessAwa.Checked)
				{
					this.labelList.QslMessageType = QslMessageEnum.AwaLabel;
				}
				else if (this.rbMessEds.Checked)
				{
					this.labelList.QslMessageType = QslMessageEnum.EdsLabel;
				}
				if (this.rbSpcmessAwa.Checked)
				{
					this.labelList.LabelMessageType = LabelMessageEnum.Award;
				}
				else if (this.rbSpcmessBcast.Checked)
				{
					this.labelList.LabelMessageType = LabelMessageEnum.Special;
				}
				else if (this.rbSpcmessEvent.Checked)
				{
					this.labelList.LabelMessageType = LabelMessageEnum.None;
				}
				foreach (QsoLabel qsol in this.labelList)
				{
					// Labels routed MANAGER with a blank Address, or DIRECT with a blank
					// ManagerAddress, have all their contacts marked Remove before printing.
					if (qsol.QslRoute == QslRouteEnum.MANAGER && string.IsNullOrWhiteSpace(qsol.Address))
					{
						LogWriter.Write("Indirizzo vuoto. L'indicativo non sarà stampato. " + qsol.Callsign + " manager", false, string.Empty);
						foreach (LabelData contact in qsol.Contacts)
						{
							contact.Printed = LabelPrintEnum.Remove;
						}
					}
					if (qsol.QslRoute == QslRouteEnum.DIRECT && string.IsNullOrWhiteSpace(qsol.ManagerAddress))
					{
						LogWriter.Write("Indirizzo vuoto. L'indicativo non sarà stampato. " + qsol.Callsign + " direct", false, string.Empty);
						foreach (LabelData contact in qsol.Contacts)
						{
							contact.Printed = LabelPrintEnum.Remove;
						}
					}
				}

				LabelPrintManagement labelPrintManagement = new LabelPrintManagement();
				string text = await labelPrintManagement.PrintLabels(this.labelList, this.selectedFormat, this.chkVertical.Checked, this.txtFontName.Text, (int)this.numberFont.Value, this.chkPrintQRCode.Checked, this.chkPrintCallsignAnyway.Checked, this.chkShowNotPrinted.Checked, this.chkPrintAllContacts.Checked, this.sendDateCheckBox.Checked, this.chkPrintOrder.Checked, this.sendDateDetailCheckBox.Checked, this.chkPrintAddress4Burqsl.Checked, this.chkPrintCallsignOnTop.Checked);
				// An empty result means printing failed. Otherwise the file is opened with its
				// default program and the print button is swapped for cancel.
				if (!string.IsNullOrEmpty(text))
				{
					LogWriter.Write("Stampa terminata correttamente. File: " + text, false, string.Empty);
					Process.Start(text);
					this.printButton.Enabled = false;
					this.cancelButton.Enabled = true;
					foreach (QsoLabel label in this.labelList)
					{
						foreach (LabelData contact in label.Contacts)
						{
							// Only contacts still marked Print are added to the selector, each one
							// ticked.
							if (contact.Printed == LabelPrintEnum.Print)
							{
								this.labelSelector.CheckedListBox.Items.Add(contact, true);
							}
						}
					}
					return;
				}
				LogWriter.Write("Errore in stampa\r\n", false, string.Empty);
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
			}
		}
	}
}
