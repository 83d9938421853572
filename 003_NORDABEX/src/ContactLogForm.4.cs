/*
 * Runs bulk edits on the QSOs selected in qsoGrid, each as a worker-thread task behind a shared
 * busy guard. LoadDataAsync2 picks a batch operation from the text of operationComboBox and runs
 * it on an OperationState. ProcessQsosAsync writes one value into a named field of every selected
 * QSO through a FieldUpdateContext. Both create a fresh cancelSource, report progress through
 * progressCallback, save the log only when neither shutdown nor user cancel was requested, and
 * reset the cursor, progress and isBusy in their finally blocks. OperationState.ProcessQsos fills
 * distance and azimuth from the two grid squares of each QSO.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class ContactLogForm : NORDABEXFormBase
{
    #region Métodos de Execução

    /// <summary>
    /// Executa a operação escolhida sobre os QSOs selecionados
    /// </summary>
    private async Task LoadDataAsync2()
    {
        // The context carries a reference back to the form so code running on the worker thread
        // can read the option checkboxes and add rows to previewList.
        var context = new OperationState();
        context.Form = this;

        #region Blindagens

        // The busy guard stops a second run from the button or the menu while one is in progress;
        // isBusy is cleared only in the finally block.
        if (isBusy) return;

        if (!ProgramStorage.DbConnected)
        {
            processStatusLabel.SetMessage("Database not connected", Color.Orange, Color.Black, 5);
            return;
        }

        #endregion Blindagens

        try
        {
            // Configura o cursor e coloca os objetos Form na espera
            Cursor = Cursors.WaitCursor;
            previewList.Clear();

            // The flag is set inside the try, so the early return for an empty selection still
            // passes through the finally and clears it.
            isBusy = true;

            context.Contacts = qsoGrid.GetSelectedQso();

            #region Blindagens

            if (context.Contacts.Count == 0)
            {
                processStatusLabel.SetMessage("No QSO selected", Color.DarkOrange, Color.Black, 5);
                return;
            }

            #endregion Blindagens

            // The progress callback gets (0, total) here, (n, -1) for each step from the worker,
            // and (0, 0) in the finally.
            progressCallback?.Invoke(0, context.Contacts.Count);
            // A new token source is created for each run and is checked only after the worker task
            // has returned.
            cancelSource = new CancellationTokenSource();
            context.ProcessedCount = 0;

            processStatusLabel.SetMessage("Starting Operation", Color.Gold, Color.Black, 5);

            // The operation key is the combo text before the first "...", trimmed; for example
            // "Distance ... x" gives "Distance". Empty text, or text made only of "...", leaves no
            // entries, so [0] throws and the catch below reports it.
            var field = operationComboBox.Text.Split(new[] { "..." }, StringSplitOptions.RemoveEmptyEntries)[0].Trim();

            // Text that matches no case runs no worker, but the code still goes on to the save and
            // the success messages below.
            switch (field)
            {
                case "Primary QTH":
                    previewList.AddRow("Weird ass ******* invariant");

                    await Task.Run(() => context.ProcessQsos());

                    break;

                case "MyPrimaryQth":
                    previewList.AddRow("Weird ass ******* invariant");

                    await Task.Run(() => context.ApplyStationIdentity());

                    break;

                case "MyGridSquare":
                    previewList.AddRow("Weird ass ******* invariant");

                    await Task.Run(() => context.ApplyAssociations());

                    break;

                case "Gridsquare":
                    previewList.AddRow("Weird ass ******* invariant");

                    await Task.Run(() => context.ApplyStationAddress());
                    break;

                case "AntPath":
                    previewList.AddRow("Weird ass ******* invariant");

                    await Task.Run(() => context.ApplyGridSquare());
                    break;

                case "Distance":
                    previewList.AddRow("Weird ass ******* invariant");

                    await Task.Run(() => context.ApplyBands());
                    break;

                case "AntAz":
                    previewList.AddRow("Weird ass ******* invariant");

                    await Task.Run(() => context.NormalizeStates());
                    break;

                case "Muf":
                    previewList.AddRow("O Metodo é Pré-definido no Modo Muf.");

                    await Task.Run(() => context.EnrichMissingDxccAsync());

                    break;

                case "Method":
                    previewList.AddRow("O Metodo é Pré-definido no Modo Method.");

                    await Task.Run(() => context.MarkSatelliteQsos());

                    break;

                case "Muf <- Voacap":
                    previewList.AddRow("...O Metodo é Pré-definido no Modo Muf via Voacap.");

                    await Task.Run(() => context.ApplyCountryData());

                    break;

                case "Method <- Voacap":
                    previewList.AddRow("...O Metodo é Pré-definido no Modo Method via Voacap.");

                    await Task.Run(() => context.ExtractPrefixes());

                    break;
            }

            // Sai e Avisa
            if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress) return;

            // A shutdown returns silently without saving. A user cancel returns with a message,
            // and any changes already made to the QSO objects are not saved here.
            if (cancelSource.IsCancellationRequested)
            {
                messageLabel.SetMessage("Operation Canceled by User", Color.Orange, Color.Black, 5);
                return;
            }

            // The log is written only when skipErrorsCheck is unchecked; when it is checked, only
            // the wording of the completion row changes.
            if (!skipErrorsCheck.Checked)
            {
                DatabaseManagement.CurrentDatabase.SaveLog(context.Contacts, 0);

                previewList.AddRow("Task Successfully Completed..." + context.Contacts.UpdatedCount + "Selecionados");
            }
            else
                previewList.AddRow("Task Successfully Completed..." + context.Contacts.UpdatedCount + "todos os Registros");

            processStatusLabel.SetMessage("...Operation Finished...", Color.Green, Color.White, 5);
            previewList.AddRow("Operation Finished");
        }
        catch (Exception exc)
        {
            // Exceptions from the key split, a worker task or the save all end here and show as
            // two rows in previewList.
            LogWriter.Write("...Error...Operação cancelada", exc);

            previewList.AddRow("Operação cancelada...");
            previewList.AddRow(exc.Message.ToString());
        }
        finally
        {
            // This runs on every exit, including the early returns for an empty selection, cancel
            // and shutdown.
            progressCallback?.Invoke(0, 0);
            Cursor = Cursors.Default;
            LogWriter.Write("Operation ended", true, string.Empty);
            isBusy = false;
        }
    }

    /// <summary>
    /// Preenche o campo escolhido com o valor informado em todos os QSOs selecionados
    /// </summary>
    private async Task ProcessQsosAsync()
    {
        var context = new FieldUpdateContext();
        context.Owner = this;

        #region Blindagens

        if (isBusy) return;

        // An empty field name returns before any message is shown or the busy flag is set.
        if (string.IsNullOrEmpty(fieldNameBox.Text)) return;

        if (!ProgramStorage.DbConnected)
        {
            messageLabel.SetMessage("Database not connected", Color.Orange, Color.Black, 5);
            return;
        }

        #endregion Blindagens

        try
        {
            // Configura o cursor e coloca os objetos Form na espera
            Cursor = Cursors.WaitCursor;
            summaryList.Clear();
            // The cancel button is shown only for this operation and is hidden again in the
            // finally.
            cancelButton.Visible = true;

            isBusy = true;

            context.Log = qsoGrid.GetSelectedQso();

            #region Blindagens

            if (context.Log.Count == 0)
            {
                messageLabel.SetMessage("No QSO selected", Color.DarkOrange, Color.Black, 5);
                return;
            }

            #endregion Blindagens

            progressCallback?.Invoke(0, context.Log.Count);
            cancelSource = new CancellationTokenSource();
            context.ProcessedCount = 0;

            summaryList.AddRow("Updating " + fieldNameBox.Text + " de " + context.Log.Count + " QSO");

            // Only field names found in fieldTypes are applied and saved. Any other name skips
            // both steps but still reports "Operation Finished".
            if (fieldTypes.TryGetValue(fieldNameBox.Text, out context.FieldType))
            {
                // Every control value is read here, on the UI thread, before Task.Run, so the
                // worker uses these values and not the live controls.
                context.StringValue = textValueBox.Text.Trim();
                context.BoolValue = booleanValueCheck.Checked;
                // SpecifyKind only relabels the picked time as UTC without converting it, so 14:00
                // stays 14:00.
                context.DateValue = DateTime.SpecifyKind(dateValuePicker.Value, DateTimeKind.Utc);
                // The cast drops the fraction toward zero, so 3.7 becomes 3.
                context.IntValue = (int)decimalValueUpDown.Value;
                context.DecimalValue = numericValueUpDown.Value;
                context.Country = countryPicker.GetValue();
                context.ModeValue = modePicker.GetValue();
                context.BandValue = bandPicker.GetValue();
                // The reflection lookup gives null when QSO has no public property with that exact
                // name.
                context.Property = typeof(QSO).GetProperty(fieldNameBox.Text);
                context.FieldName = fieldNameBox.Text;
                context.UseDefault = clearValueCheck.Checked;

                await Task.Run(() => context.ApplyFieldUpdates());

                // Sai e Avisa
                if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress) return;

                if (cancelSource.IsCancellationRequested)
                {
                    messageLabel.SetMessage("Operation Canceled by User", Color.Orange, Color.Black, 5);
                    return;
                }

                // The save happens only after both the shutdown check and the cancel check have
                // passed.
                DatabaseManagement.CurrentDatabase.SaveLog(context.Log, 0);
            }

            messageLabel.SetMessage("Operation Finished", Color.Green, Color.White, 5);
            summaryList.AddRow("Operation Finished");
        }
        catch (Exception exc)
        {
            LogWriter.Write("...Error...Operação cancelada", exc);

            summaryList.AddRow("Operação cancelada...");
            summaryList.AddRow(exc.Message.ToString());
        }
        finally
        {
            progressCallback?.Invoke(0, 0);
            Cursor = Cursors.Default;
            LogWriter.Write("Operation ended", true, string.Empty);
            cancelButton.Visible = false;
            isBusy = false;
        }
    }

    private async void reloadButton_Click(object sender, EventArgs e)
    {
        try
        {
            // Exceptions from the search are caught and logged here because an async void handler
            // has no caller to pass them to.
            await qsoGrid.SearchAsync();
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc);
        }
    }

    private async void executeButton_Click(object sender, EventArgs e)
    {
        // This relies on LoadDataAsync2 catching its own exceptions inside its try block.
        await LoadDataAsync2();
    }

    private async void applyButton_Click(object sender, EventArgs e)
    {
        try
        {
            await ProcessQsosAsync();
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc);
        }
    }

    private async void executeMenuItem_Click(object sender, EventArgs e)
    {
        // The menu item shares the same path as the execute button, so the isBusy guard also
        // covers a run started from both.
        await LoadDataAsync2();
    }

    private async void associationCountry_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // The award list is awaited first, so it is filled for the chosen DXCC before any
            // references are selected from it.
            await referenceSelector.RefreshAwardList(associationCountry.Dxcc, EmissionTypeEnum.All, string.Empty, default(DateTime?), true);

            // Only when the chosen country is the station's own are the configured references
            // preselected.
            if (associationCountry.Dxcc == ProgramStorage.RunningConfig.StationCountry.Dxcc)
            {
                referenceSelector.SetValue(ProgramStorage.RunningConfig.MyReferences);
            }
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc);
        }
    }

    #endregion

    #region Objetos e Métodos Auxiliares

    private sealed partial class OperationState
    {
        /// <summary>
        /// Form is the owning form; Contacts is the selection being edited; ProcessedCount counts
        /// QSOs for progress reports.
        /// </summary>
        public ContactLogForm Form;
        public NORDABEX.BE.Contact.Log Contacts;
        public int ProcessedCount;

        /// <summary>
        /// Calcula distância e azimute a partir dos Grid Squares
        /// </summary>
        internal void ProcessQsos()
        {
            foreach (QSO qso in Contacts)
            {
                try
                {
                    // The counter goes up before any skip, so progress also counts QSOs that are
                    // left unchanged.
                    Form.progressCallback?.Invoke(++ProcessedCount, -1);

                    // With optionTwoCheck unchecked, QSOs that already have a positive distance
                    // are kept as they are; a zero or negative distance is always recomputed.
                    if (!Form.optionTwoCheck.Checked && qso.Distance > decimal.Zero) continue;

                    if (string.IsNullOrEmpty(qso.MyGridSquare))
                    {
                        // optionOneCheck fills a missing own locator from the station
                        // configuration; without it the QSO is reported and skipped.
                        if (Form.optionOneCheck.Checked)
                        {
                            qso.MyGridSquare = ProgramStorage.RunningConfig.StationLocator;
                        }
                        else
                        {
                            Form.previewList.AddRow("No GridSquare in:" + qso.Keys);
                            continue;
                        }
                    }

                    if (string.IsNullOrEmpty(qso.Gridsquare))
                    {
                        if (Form.optionOneCheck.Checked)
                        {
                            // The remote grid falls back to the grid of the QSO's country, looked
                            // up by DXCC; a failing lookup throws into the per-QSO catch below.
                            qso.Gridsquare = ProgramStorage.TheCountries[qso.QsoCountry.Dxcc].GridSquare;
                        }
                        else
                        {
                            Form.previewList.AddRow("No GridSquare for:" + qso.Keys);
                            continue;
                        }
                    }

                    // Distance and azimuth are both computed from the same pair of grid squares
                    // and cast from the helper's result to decimal.
                    qso.Distance = (decimal)GridSquare.Distance(qso.MyGridSquare, qso.Gridsquare);
                    qso.AntAz = (decimal)GridSquare.Azimuth(qso.MyGridSquare, qso.Gridsquare);

                    LogWriter.Write("Estimating Distancia: " + qso.Distance + " Azimute: " + qso.AntAz + " - " + qso.Keys,
                        LogWriter.Level.Debug, false, string.Empty);

                    // selectAllCheck only decides whether a preview row is added; the debug log
                    // line above is written every time.
                    if (Form.selectAllCheck.Checked)
                    {
                        Form.previewList.AddRow("Distancia: " + qso.Distance + " Azimute: " + qso.AntAz + " - " + qso.Keys);
                    }

                    // Only QSOs that reach this point are marked for update; skipped or failed
                    // ones keep their previous Action. A shutdown just after this ends the whole
                    // loop.
                    qso.Action = QsoActionEnum.Update;

                    // Sai e Avisa
                    if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress) return;
                }
                catch (Exception exc)
                {
                    // The catch is per QSO, so one bad record is logged with its two grid squares
                    // and the loop goes on to the next one.
                    LogWriter.Write("Error: " + qso.Gridsquare + " de " + qso.MyGridSquare, exc);
                }
            }
        }
    }

    #endregion
}
