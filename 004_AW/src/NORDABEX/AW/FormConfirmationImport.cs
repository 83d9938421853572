/*
 * Gathers the import settings from the form's controls and runs a confirmation import from a
 * spreadsheet through Contact.ImportConfirmFromExcel on a background task. It also reads a list of
 * lines from the path in lblPathLog and passes that list to the import. Progress and errors are
 * reported through the RecordChanged callback, and a stop-progress message is raised on every exit
 * path.
 */
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.BL.AWARDS;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace NORDABEX.AW
{
    public partial class FormConfirmationImport : NORDABEXFormBase
    {
        /// <summary>
        /// UseHeaderRow and ReplaceExisting are passed to the import unchanged. The method itself
        /// only collects settings and reports status.
        /// </summary>
        private async Task ImportAsync(bool UseHeaderRow, bool ReplaceExisting)
        {
            try
            {
                // Returns quietly if the form is disposed or has no window handle. Because this
                // return is inside the try, the finally block still raises the stop-progress
                // message.
                if (this.IsDisposed || !this.IsHandleCreated) return;
                // A null or empty filePath ends the import the same way, and no error is reported.
                if (string.IsNullOrEmpty(this.filePath)) return;

                this.RecordChanged?.Invoke($"{AWConstant.AW_0057_EXCEL_PATH}{this.filePath}{AWConstant.AW_0066_TEXT}");

                // Each column index starts at -1 and stays -1 when its combo box has no Tag, so -1
                // marks a field with no column chosen.
                int SourceId = -1, CategoryId = -1, TitleId = -1, FirstNameId = -1, LastNameId = -1;
                int PhoneId = -1, EmailId = -1, CityId = -1, ZipId = -1;
                List<string> StreetLines = new List<string>();
                int CountryId = -1;
                List<string> AddressLines = new List<string>();
                int GenderId = -1, PostalCodeId = -1, DefaultCountryId = -1, StatusId = -1;
                string FirstNameKey = string.Empty;
                List<string> TagLines = new List<string>();
                string CountryName = string.Empty;
                List<string> Notes = new List<string>();
                var Name = this.cboName.Text;
                var Surname = this.cboSurname.Text;
                // When the name combo shows the AW_0057_AVAILABLE_DATE text, the value passed on
                // is replaced by AW_0039_AVAILABLE_DATE_TYPE.
                if (Name == AWConstant.AW_0057_AVAILABLE_DATE) Name = AWConstant.AW_0039_AVAILABLE_DATE_TYPE;
                var DateFormat = this.ctlDateFormat.DateFormat;
                var TimeFormat = this.ctlTimeFormat.TimeFormat;
                if (this.cboTitle.Tag != null)
                {
                    // Int32.Parse throws if a Tag is not an integer string. The exception goes to
                    // the catch block below, which logs it and reports the message.
                    TitleId = Int32.Parse(this.cboTitle.Tag.ToString());
                }
                if (this.cboFirstName.Tag != null)
                {
                    FirstNameId = Int32.Parse(this.cboFirstName.Tag.ToString());
                }
                if (this.cboLastName.Tag != null)
                {
                    LastNameId = Int32.Parse(this.cboLastName.Tag.ToString());
                }
                if (this.cboPhone.Tag != null)
                {
                    PhoneId = Int32.Parse(this.cboPhone.Tag.ToString());
                }
                if (this.cboEmail.Tag != null)
                {
                    EmailId = Int32.Parse(this.cboEmail.Tag.ToString());
                }
                if (this.cboCity.Tag != null)
                {
                    CityId = Int32.Parse(this.cboCity.Tag.ToString());
                }
                if (this.cboZip.Tag != null)
                {
                    ZipId = Int32.Parse(this.cboZip.Tag.ToString());
                }
                // Multi-column fields are typed as pipe-separated lists, and empty pieces are
                // dropped. For example, "3||5|" gives ["3", "5"], and an empty text box gives an
                // empty list.
                StreetLines = this.txtStreetColumns.Text.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                if (this.cboCountry.Tag != null)
                {
                    CountryId = Int32.Parse(this.cboCountry.Tag.ToString());
                }
                AddressLines = this.txtAddressColumns.Text.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                if (this.cboPostalCode.Tag != null)
                {
                    PostalCodeId = Int32.Parse(this.cboPostalCode.Tag.ToString());
                }
                TagLines = this.txtTagColumns.Text.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                if (this.cboStatus.Tag != null)
                {
                    StatusId = Int32.Parse(this.cboStatus.Tag.ToString());
                }
                Notes = this.txtNoteColumns.Text.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                if (this.cboSource.Tag != null)
                {
                    SourceId = Int32.Parse(this.cboSource.Tag.ToString());
                }
                if (this.cboCategory.Tag != null)
                {
                    CategoryId = Int32.Parse(this.cboCategory.Tag.ToString());
                }
                // Default country comes either from the Tag, as an index, or from the typed text,
                // trimmed and uppercased, so " norway " becomes "NORWAY". Only one of
                // DefaultCountryId and CountryName is set.
                if (this.cboDefaultCountry.Tag != null)
                {
                    DefaultCountryId = Int32.Parse(this.cboDefaultCountry.Tag.ToString());
                }
                else if (!string.IsNullOrEmpty(this.cboDefaultCountry.Text))
                {
                    CountryName = this.cboDefaultCountry.Text.Trim().ToUpper();
                }
                if (this.cboGender.Tag != null)
                {
                    GenderId = Int32.Parse(this.cboGender.Tag.ToString());
                }
                else if (!string.IsNullOrEmpty(this.cboGender.Text))
                {
                    // The gender combo follows the same rule. A Tag gives GenderId; otherwise its
                    // trimmed uppercase text becomes FirstNameKey and GenderId stays -1.
                    FirstNameKey = this.cboGender.Text.Trim().ToUpper();
                }
                Contact.Log ImportLog = new Contact.Log();
                // This list is read from the path shown in lblPathLog, not from filePath. It is
                // passed by reference so the import can change it.
                List<string> FileLines = FwFile.LoadFileAsList(this.lblPathLog.Text, AWConstant.AW_0060_EXCEL_EXTENSION, false);

                // The control values were read into locals above, so the lambda uses only those
                // locals and filePath, not the controls. Awaiting the task keeps the form
                // responsive while the import runs.
                await Task.Run(() => Contact.ImportConfirmFromExcel(
                                        this.filePath,
                                        UseHeaderRow,
                                        ReplaceExisting,
                                        ref FileLines,
                                        Name,
                                        TitleId,
                                        FirstNameId,
                                        LastNameId,
                                        CityId,
                                        DateFormat,
                                        TimeFormat,
                                        PhoneId,
                                        EmailId,
                                        SourceId,
                                        CategoryId,
                                        ZipId,
                                        StreetLines,
                                        CountryId,
                                        AddressLines,
                                        FirstNameKey,
                                        Surname,
                                        GenderId,
                                        PostalCodeId,
                                        TagLines,
                                        CountryName,
                                        DefaultCountryId,
                                        StatusId,
                                        Notes,
                                        ref ImportLog));
            }
            catch (Exception ex)
            {
                // Any exception from parsing, loading or importing is written to the file log at
                // high priority with the fixed code 735. It is then reported through RecordChanged
                // with its message.
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constant.CATEGORY_ERROR, Constant.PRIORITY_HIGH, 735);
                this.RecordChanged?.Invoke(AWConstant.AW_0070_IMPORT_ERROR + ex.Message);
            }
            finally
            {
                // This runs after success, after failure and after both early returns, so
                // listeners can always stop their progress display.
                this.RecordChanged?.Invoke(AWConstant.AW_006_CALL_ACTION_STOP_PROGRESS);
            }
        }
    }
}
