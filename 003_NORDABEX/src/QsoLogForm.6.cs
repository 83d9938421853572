/*
 * Applies one chosen value to a single field of every contact in a batch, and runs a database
 * backup and a save action from the log form. ApplyUpdates walks Log and picks the assignment by
 * FieldType and ColumnName. For each record it adds a row to the form's logListBox, marks the
 * record rec_update and reports progress through the form's criteria delegate.
 * RunBackgroundTaskAsync and OnSaveClick start on the UI thread, await their work and log
 * exceptions to LogWriter. The backup path sets the isBusy flag and the form cursor before its
 * await and restores both in finally.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;
using NORDABEX.Controls;
using NORDABEX.Common;
using NORDABEX.BE.Contact;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class QsoLogForm : NORDABEXFormBase
{
    private sealed partial class ContactSearchContext
    {
        /// <summary>
        /// Expects FieldType, ColumnName, TargetProperty and the value field matching the type to
        /// be set before the call; records are changed in place, one at a time, in Log's
        /// enumeration order.
        /// </summary>
        internal void ApplyUpdates()
        {
            foreach (QSO qso in Log)
            {
                /// increment
                ProgressHandler handler = Form.criteria;
                // ProcessedCount is pre-incremented, so the first record reports 1 and the tenth
                // reports 10; the second argument is always -1.
                if (handler != null) handler(++ProcessedCount, -1);

                switch (FieldType)
                {
                    case NORDABEX.Common.FieldTypeEnum.Bool:
                        {
                            // Bool and Datetime do not consult ClearValues, so FlagValue or
                            // DateValue is written as is through reflection.
                            TargetProperty.SetValue(qso, FlagValue, null);
                            Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581500810));
                        }
                        break;

                    case NORDABEX.Common.FieldTypeEnum.Datetime:
                        {
                            TargetProperty.SetValue(qso, DateValue, null);
                            Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581500810));
                        }
                        break;

                    case NORDABEX.Common.FieldTypeEnum.Int:
                        {
                            // With ClearValues set the property becomes 0 instead of IntValue.
                            TargetProperty.SetValue(qso, ClearValues ? 0 : IntValue, null);
                            Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581500810));
                        }
                        break;

                    case NORDABEX.Common.FieldTypeEnum.Decimal:
                        {
                            TargetProperty.SetValue(qso, ClearValues ? 0M : DecimalValue, null);
                            Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581500810));
                        }
                        break;

                    case NORDABEX.Common.FieldTypeEnum.Double:
                        {
                            // Double properties reuse DecimalValue, converted; e.g. 7.1M is
                            // written as 7.1d, or 0d when ClearValues is set.
                            TargetProperty.SetValue(qso, ClearValues ? 0d : (double)DecimalValue, null);
                            Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581500810));
                        }
                        break;

                    case NORDABEX.Common.FieldTypeEnum.Text:
                        {
                            // Clearing writes an empty string, not null.
                            TargetProperty.SetValue(qso, ClearValues ? string.Empty : StringValue, null);
                            Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581500810));
                        }
                        break;

                    case NORDABEX.Common.FieldTypeEnum.Country:
                        {
                            // The first three column names target QsoCountry and the next two
                            // target StationCountry; any other column leaves the record's country
                            // unchanged.
                            if (ColumnName == ResourceStrings.GetString(1581497973) || ColumnName == ResourceStrings.GetString(1581500827) || ColumnName == ResourceStrings.GetString(1581500844))
                            {
                                // When the record's ITU and CQ zones both belong to the chosen
                                // country, only name, DXCC and continent are copied, so the zone
                                // values already on QsoCountry stay.
                                if (Country.ItuZoneList.Contains(qso.ItuZone) && Country.CqZoneList.Contains(qso.CqZone))
                                {
                                    qso.QsoCountry.CountryName = Country.CountryName;
                                    qso.QsoCountry.Dxcc = Country.Dxcc;
                                    qso.QsoCountry.Continent = Country.Continent;
                                    Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581500849) + Country.CountryName + ResourceStrings.GetString(1581500748) + Country.Dxcc + ResourceStrings.GetString(1581500754) + Country.Continent);
                                }
                                else
                                {
                                    // Otherwise the whole country object is replaced by a clone,
                                    // so the record also takes the chosen country's zone values.
                                    qso.QsoCountry = (NORDABEX.BE.Country)Country.Clone();
                                    Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581500768) + qso.QsoCountry.CountryName + ResourceStrings.GetString(1581500699));
                                }
                            }
                            else if (ColumnName == ResourceStrings.GetString(1581501135) || ColumnName == ResourceStrings.GetString(1581501138))
                            {
                                // Same rule for the station side, tested against MyItuZone and
                                // MyCqZone.
                                if (Country.ItuZoneList.Contains(qso.MyItuZone) && Country.CqZoneList.Contains(qso.MyCqZone))
                                {
                                    qso.StationCountry.CountryName = Country.CountryName;
                                    qso.StationCountry.Dxcc = Country.Dxcc;
                                    qso.StationCountry.Continent = Country.Continent;
                                    Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581501154) + Country.CountryName + ResourceStrings.GetString(1581501179) + Country.Dxcc + ResourceStrings.GetString(1581501067) + Country.Continent);
                                }
                                else
                                {
                                    Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581501083) + qso.StationCountry.CountryName + ResourceStrings.GetString(1581500699));
                                    qso.StationCountry = (NORDABEX.BE.Country)Country.Clone();
                                }
                            }
                        }
                        break;

                    case NORDABEX.Common.FieldTypeEnum.Itu:
                        {
                            if (ColumnName == ResourceStrings.GetString(1581501027))
                            {
                                // The zone is accepted if it is in the ITU list of the entity
                                // found in TheCountries under the record's Dxcc, or if it is 0;
                                // e.g. 0 is always written, while a zone outside the list only
                                // adds a log row naming the country.
                                if (NORDABEX.Storage.ProgramStorage.TheCountries[qso.Dxcc].ItuZoneList.Contains(IntValue) || IntValue == 0)
                                {
                                    qso.QsoCountry.ItuZone = IntValue;
                                    Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581501041));
                                }
                                else
                                {
                                    Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581500942) + qso.QsoCountry.CountryName + ResourceStrings.GetString(1581501376));
                                }
                            }
                            else if (ColumnName == ResourceStrings.GetString(1581501398))
                            {
                                // The station side looks up the entity by MyDxcc instead.
                                if (NORDABEX.Storage.ProgramStorage.TheCountries[qso.MyDxcc].ItuZoneList.Contains(IntValue) || IntValue == 0)
                                {
                                    qso.StationCountry.ItuZone = IntValue;
                                    Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581501414));
                                }
                                else
                                {
                                    Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581501433) + qso.StationCountry.CountryName + ResourceStrings.GetString(1581501376));
                                }
                            }
                        } break;

                    case NORDABEX.Common.FieldTypeEnum.Cqz:
                        {
                            if (ColumnName == ResourceStrings.GetString(1581501370))
                            {
                                // CQ zones follow the same acceptance rule, checked against
                                // CqZoneList.
                                if (NORDABEX.Storage.ProgramStorage.TheCountries[qso.Dxcc].CqZoneList.Contains(IntValue) || IntValue == 0)
                                {
                                    qso.QsoCountry.CqZone = IntValue;
                                    Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581501257));
                                }
                                else
                                {
                                    Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581501287) + qso.QsoCountry.CountryName + ResourceStrings.GetString(1581501376));
                                }
                            }
                            else if (ColumnName == ResourceStrings.GetString(1581501221))
                            {
                                if (NORDABEX.Storage.ProgramStorage.TheCountries[qso.MyDxcc].CqZoneList.Contains(IntValue) || IntValue == 0)
                                {
                                    qso.StationCountry.CqZone = IntValue;
                                    Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581501226));
                                }
                                else
                                {
                                    Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581501634) + qso.StationCountry.CountryName + ResourceStrings.GetString(1581501376));
                                }
                            }
                        } break;

                    case NORDABEX.Common.FieldTypeEnum.Mode:
                        {
                            // Each record gets its own clone of the selected Mode.
                            qso.Mode = (NORDABEX.BE.Mode)Mode.Clone();
                            Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581501577));
                        } break;

                    case NORDABEX.Common.FieldTypeEnum.Band:
                        {
                            // Two separate tests rather than else-if; each matching column name
                            // writes BandValue to one band property.
                            if (ColumnName == ResourceStrings.GetString(1581499178))
                            {
                                qso.Band = BandValue;
                                Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581501605));
                            }
                            if (ColumnName == ResourceStrings.GetString(1581501617))
                            {
                                qso.BandRx = BandValue;
                                Form.logListBox.AddRow(qso.Keys + ResourceStrings.GetString(1581501508));
                            }
                        } break;
                }

                // Set after the switch for every record, including those whose value was rejected
                // or whose column matched no branch.
                qso.Action = NORDABEX.Common.QsoActionEnum.rec_update;
                LogWriter.Write(ResourceStrings.GetString(1581501522) + qso.Keys, LogWriter.Level.DEBUG);
                // Cancellation is checked only after a record is finished, so the loop stops
                // between records; records already processed keep their changes and their
                // rec_update flag.
                if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress) { return; }
            }
        }
    }

    /// <summary>
    /// Runs a backup away from the UI thread and reports success in headerClock.
    /// </summary>
    private async Task RunBackgroundTaskAsync()
    {
        // Returns at once while an earlier run has not yet reached its finally block.
        if (isBusy)
        {
            return;
        }

        // Without a database connection a message is shown with a duration argument of 5, and
        // isBusy and the cursor are left untouched.
        if (!NORDABEX.Storage.ProgramStorage.DbConnected)
        {
            headerClock.SetMessage(ResourceStrings.GetString(1581502241), Color.Orange, Color.Black, 5);
            return;
        }

        isBusy = true;
        Cursor = Cursors.WaitCursor;

        try
        {
            // Task.Run moves the backup to a thread pool thread; under WinForms the await resumes
            // on the form's synchronization context, where the header and cursor are updated.
            await Task.Run(() => new NORDABEX.BL.BackupManagement().Backup());

            // Reached only when Backup returned without throwing.
            headerClock.SetMessage(ResourceStrings.GetString(1581486150), Color.Green, Color.White, 5);
        }
        catch (Exception ex)
        {
            // Failures are only logged; no message is shown in the header.
            LogWriter.Write(ex);
        }
        finally
        {
            // Runs after both success and failure, so the cursor and isBusy are restored either
            // way.
            Cursor = Cursors.Default;
            isBusy = false;
        }
    }

    /// <summary>
    /// An async void event handler has no caller that could observe an exception, so anything
    /// thrown by ReloadQsosAsync is caught and logged here.
    /// </summary>
    private async void OnSaveClick(object sender, EventArgs e)
    {
        try
        {
            await ReloadQsosAsync();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
}
