/*
 * Matches each line of a loaded confirmation CSV against QSOs in the current database and updates
 * the award reference on every QSO it finds. processCSVList runs on the nested ImportState, which
 * holds the file lines, the column indexes and the value sets. It reads the options and the
 * cancellation flag from the owning form through Owner, and sends progress and errors out through
 * the form's OnAddLogRow callback. For each line it splits the fields and builds a QueryParameters
 * filter from the callsign, band, mode and time columns. It then fetches the matching QSOs and
 * sets status, submitted and granted values on their reference. Updated QSOs collect in ImportLog,
 * which is passed to AwardParser.AnalyzeGrantedCredits and saved unless ReplaceExisting is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BL.AW;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.AW
{
    public partial class FormConfirmationImport : NORDABEXFormBase
    {
        private sealed partial class ImportState
        {
            /// <summary>
            /// Walks FileLines in order and adds every QSO it updates to ImportLog; the column
            /// indexes such as TitleId or ReferenceId must already be set, and an index of -1
            /// disables the column where the code checks for it. A line that fails a check is
            /// reported through OnAddLogRow and skipped, so one bad line never stops the rest of
            /// the file.
            /// </summary>
            internal void processCSVList()
            {
                int maxFields = 0;
                for (int i = 0; i < this.FileLines.Count; ++i)
                {
                    // The try covers a single line, so any exception, including an index past the
                    // split fields for a configured column, is reported for that line and the loop
                    // moves on to the next one.
                    try
                    {
                        // When Name differs from fieldSeparator, every occurrence of the separator
                        // is removed from the stored line before the split below.
                        if (this.Name != this.Owner.fieldSeparator)
                            this.FileLines[i] = this.FileLines[i].Replace(this.Owner.fieldSeparator, string.Empty);

                        if (i == 0 && this.Owner.cmbbxCsvSeparatorQTpe.Checked)
                        {
                            maxFields = Regex.Split(this.FileLines[i], this.Name + this.Owner.fieldSeparator, RegexOptions.Compiled).Length;
                            continue;
                        }
                        // Cancellation is checked once per line and leaves the loop with break,
                        // not return, so the lines handled so far still reach the credit analysis
                        // and the save after the loop.
                        if (this.Owner.ucProgressBarArrows.IsCancellationRequested)
                        {
                            this.Owner.OnAddLogRow?.Invoke(Messages.ImportCancelled);
                            break;
                        }
                        // The split pattern is Name followed by fieldSeparator and is treated as a
                        // regular expression.
                        string[] fields = Regex.Split(this.FileLines[i], this.Name + this.Owner.fieldSeparator, RegexOptions.Compiled);
                        maxFields = (fields.Length > maxFields) ? fields.Length : maxFields;

                        // A line the combined pattern leaves in one piece is split again on Name
                        // alone, with tabs removed first; only if that also gives a single piece
                        // is the line rejected.
                        if (fields.Length <= 1)
                        {
                            fields = Regex.Split(this.FileLines[i].Replace('\t'.ToString(), string.Empty), this.Name, RegexOptions.Compiled);
                            if (fields.Length <= 1)
                            {
                                this.Owner.OnAddLogRow?.Invoke(Messages.fileLineErrorFormat + i.ToString() + Messages.CurrentLine + this.FileLines[i]);
                                continue;
                            }
                        }

                        // Each accepted line builds its own filter set, so conditions never carry
                        // over from one line to the next.
                        QueryParameters order = new QueryParameters();
                        QueryParameter fieldOrder1 = new QueryParameter()
                        {
                            ParamName = "ID",
                            TableColumn = "PLOG.qso_operator",
                            ParamOperator = ComparisonValueEnum.Like
                        };
                        // The TitleId column is matched with Like against PLOG.qso_operator, using
                        // the callsign ExtractCallsign returns when it succeeds, or else the whole
                        // cleaned, uppercased field.
                        if (FwHam.ExtractCallsign(fields[this.TitleId].Replace('\t'.ToString(), string.Empty).Trim().ToUpper(), out string id, false))
                        {
                            fieldOrder1.ParamValue = id;
                            order.Add(fieldOrder1);
                        }
                        else
                        {
                            fieldOrder1.ParamValue = fields[this.TitleId].Replace('\t'.ToString(), string.Empty).Trim().ToUpper();
                            order.Add(fieldOrder1);
                        }

                        // The FirstNameId column holds a band name, lowercased so it can be
                        // compared with ProgramStorage.TheBands.
                        if (this.FirstNameId > -1)
                        {
                            string newValue = fields[this.FirstNameId].Replace('\t'.ToString(), string.Empty).Trim().ToLower();
                            // Only a value that is not already a known band is rewritten through
                            // the alias table. For example, "50MH" becomes "50mh" and then
                            // "50mhz", and the rewritten value must still be in TheBands to be
                            // used.
                            if (!ProgramStorage.TheBands.Contains(newValue) && newValue != null)
                            {
                                switch (newValue)
                                {
                                    case "1288mhz":
                                        newValue = "1246mh";
                                        break;
                                    case "1255mhz":
                                        newValue = "1240mh";
                                        break;
                                    case "50mh":
                                        newValue = "50mhz";
                                        break;
                                    case "70mh":
                                        newValue = "70mhz";
                                        break;
                                    case "10ghz":
                                        newValue = "10gh";
                                        break;
                                    case "47ghz":
                                        newValue = "47gh";
                                        break;
                                    case "18ghz":
                                        newValue = "18gh";
                                        break;
                                    case "13ghz":
                                        newValue = "13gh";
                                        break;
                                    case "24ghz":
                                        newValue = "24gh";
                                        break;
                                    case "28mhz":
                                        newValue = "28mh";
                                        break;
                                    case "10mhz":
                                        newValue = "10mh";
                                        break;
                                    case "440mhz":
                                        newValue = "430mhz";
                                        break;
                                    case "144mhz":
                                        newValue = "144mh";
                                        break;
                                    case "630mhz":
                                        newValue = "630mhz";
                                        break;
                                }
                            }
                            // A known band adds an exact match on PLOG.qso_bandnick. An unknown
                            // band rejects the line unless cmbbxShowInvalidLogs is checked, in
                            // which case the line goes on with no band filter at all.
                            if (ProgramStorage.TheBands.Contains(newValue))
                            {
                                order.Add(new QueryParameter()
                                {
                                    ParamName = "BAND",
                                    TableColumn = "PLOG.qso_bandnick",
                                    ParamOperator = ComparisonValueEnum.Equal,
                                    ParamValue = newValue
                                });
                            }
                            else if (!this.Owner.cmbbxShowInvalidLogs.Checked)
                            {
                                this.Owner.OnAddLogRow?.Invoke(Messages.lineError + i.ToString() + Messages.WithCallsign + fields[this.TitleId] + Messages.OnCurrentLine + this.FileLines[i]);
                                continue;
                            }
                        }

                        // The LastNameId column picks a mode filter. PHONE, DATA and CW expand
                        // through AddModeSearch to the modes of that emission type in TheModes,
                        // MODE becomes an In list of sstv, fax and tv, and any other value must be
                        // a mode in TheModes.
                        if (this.LastNameId > -1)
                        {
                            string str = fields[this.LastNameId].Replace('\t'.ToString(), string.Empty).Trim().ToUpper();
                            if (str == "PHONE")
                            {
                                order.AddModeSearch(EmissionTypeEnum.Phone, ProgramStorage.TheModes);
                            }
                            else if (str == "DATA")
                            {
                                order.AddModeSearch(EmissionTypeEnum.Digital, ProgramStorage.TheModes);
                            }
                            else if (str == "CW")
                            {
                                order.AddModeSearch(EmissionTypeEnum.CW, ProgramStorage.TheModes);
                            }
                            else if (str == "MODE")
                            {
                                QueryParameter queryParameter2 = new QueryParameter()
                                {
                                    ParamName = "QsoMode",
                                    TableColumn = "PLOG.qso_mode",
                                    ParamOperator = ComparisonValueEnum.In
                                };
                                queryParameter2.InParameters.Add("sstv", Messages.Sstv);
                                queryParameter2.InParameters.Add("fax", Messages.Fax);
                                queryParameter2.InParameters.Add("tv", Messages.Tv);
                                order.Add(queryParameter2);
                            }
                            else if (ProgramStorage.TheModes.Contains(fields[this.LastNameId].Replace('\t'.ToString(), string.Empty).Trim().ToUpper()))
                            {
                                order.Add(new QueryParameter()
                                {
                                    ParamName = "QsoMode",
                                    TableColumn = "PLOG.qso_mode",
                                    ParamOperator = ComparisonValueEnum.Equal,
                                    ParamValue = fields[this.LastNameId].Replace('\t'.ToString(), string.Empty).Trim().ToUpper()
                                });
                            }
                            else if (!this.Owner.cmbbxShowInvalidLogs.Checked)
                            {
                                this.Owner.OnAddLogRow?.Invoke(Messages.modeLineError + i.ToString() + Messages.WithCallsign + fields[this.TitleId] + Messages.OnCurrentLine + this.FileLines[i]);
                                continue;
                            }
                        }

                        // DateTime.MinValue is the marker for "no usable time", both when parsing
                        // fails and when no time is added.
                        DateTime logDateTime = DateTime.MinValue;
                        if (this.DateTimeId > -1)
                        {
                            // A single DateTimeId column is parsed with DateFormat and TimeFormat
                            // joined by a space.
                            logDateTime = FwDateTime.StringToDate(fields[this.DateTimeId].Replace('\t'.ToString(), string.Empty).Trim(), this.DateFormat + " " + this.TimeFormat);
                            if (logDateTime == DateTime.MinValue && !this.Owner.cmbbxShowInvalidLogs.Checked)
                            {
                                this.Owner.OnAddLogRow?.Invoke(Messages.dateTimeLineError + i.ToString() + Messages.WithCallsign + fields[this.TitleId] + Messages.OnCurrentLine + this.FileLines[i]);
                                continue;
                            }
                        }
                        else
                        {
                            // Without a combined column, the date comes from the PhoneId column
                            // and the time from the EmailId column. In this branch the failure
                            // check runs only when the EmailId column is set.
                            logDateTime = FwDateTime.StringToDate(fields[this.PhoneId].Replace('\t'.ToString(), string.Empty).Trim(), this.DateFormat).Date;
                            if (this.EmailId > -1)
                            {
                                logDateTime += FwDateTime.StringToTimeSpan(fields[this.EmailId].Replace('\t'.ToString(), string.Empty).Trim(), this.TimeFormat);
                                if (logDateTime == DateTime.MinValue && !this.Owner.cmbbxShowInvalidLogs.Checked)
                                {
                                    this.Owner.OnAddLogRow?.Invoke(Messages.dateTimeLineError + i.ToString() + Messages.WithCallsign + fields[this.TitleId] + Messages.OnCurrentLine + this.FileLines[i]);
                                    continue;
                                }
                            }
                        }

                        // A parsed time adds a window of 30 minutes either side on
                        // PLOG.qso_timeOff; for a time of 14:10 the window runs from 13:40 to
                        // 14:40. Without a time, no time filter is added, and a QSO at any time
                        // can match.
                        if (logDateTime > DateTime.MinValue)
                        {
                            order.Add(new QueryParameter()
                            {
                                ParamName = "TimeOn",
                                TableColumn = "PLOG.qso_timeOff",
                                ParamOperator = ComparisonValueEnum.GraterEqual,
                                ParamValue = (logDateTime.AddMinutes(-30.0))
                            });
                            order.Add(new QueryParameter()
                            {
                                ParamName = "TimeOn",
                                TableColumn = "PLOG.qso_timeOff",
                                ParamOperator = ComparisonValueEnum.LowerEqual,
                                ParamValue = (logDateTime.AddMinutes(30.0))
                            });
                        }

                        // The query joins the callsign filter with whichever band, mode and time
                        // filters were added above.
                        Log log = DatabaseManagement.CurrentDatabase.GetLog(order);
                        if (log.Count == 0)
                        {
                            this.Owner.OnAddLogRow?.Invoke(Messages.LogNotFoundForLine + i.ToString() + Messages.WithCallsign + fields[this.TitleId] + Messages.OnCurrentLine + this.FileLines[i]);
                            continue;
                        }
                        // With duplicates shown and more than one QSO found, a second QSO that
                        // already carries the ReferenceId reference rejects the whole line; a
                        // single carrier is allowed. This lookup passes false as the third index,
                        // while the later one passes true.
                        if (this.Owner.btnShowDuplicates.Checked && log.Count > 1)
                        {
                            bool count = false;
                            bool flag = false;
                            foreach (QSO qso in log)
                            {
                                if (qso.ContactReferenceList[this.Owner.currentAwardCode, fields[this.ReferenceId].Replace('\t'.ToString(), string.Empty).Trim(), false] != null)
                                {
                                    if (!count)
                                    {
                                        count = true;
                                    }
                                    else
                                    {
                                        this.Owner.OnAddLogRow?.Invoke(Messages.DuplicateRefences + log.Count.ToString() + Messages.OnReferenceCode + fields[this.TitleId] + Messages.OnCurrentLine + this.FileLines[i]);
                                        flag = true;
                                        break;
                                    }
                                }
                            }
                            if (flag)
                                continue;
                        }

                        // Every QSO the query returned is updated separately. A continue inside
                        // this loop skips only that QSO, not the rest of the line.
                        foreach (QSO qso in log)
                        {
                            // A non-empty MyReferenceId field adds a reference for the current
                            // award to the QSO's own MyReferenceList, trimmed and uppercased.
                            if (this.MyReferenceId > -1 && !string.IsNullOrEmpty(fields[this.MyReferenceId].Trim()))
                            {
                                qso.MyReferenceList.Add(new QsoReference(this.Owner.currentAwardCode, fields[this.MyReferenceId].Trim().ToUpper(), string.Empty, string.Empty, (List<string>)null, (List<string>)null));
                            }

                            QsoReference qsoReference = null;
                            // With a ReferenceId column, the contact reference is looked up by
                            // that code for the current award.
                            if (this.ReferenceId > -1)
                            {
                                qsoReference = qso.ContactReferenceList[this.Owner.currentAwardCode, fields[this.ReferenceId].Replace('\t'.ToString(), string.Empty).Trim(), true];
                            }
                            else
                            {
                                // Without a reference column, the QSO must carry exactly one
                                // reference for the current award. Zero or several references are
                                // reported, and that QSO is left out.
                                List<QsoReference> contactReferenceList = qso.ContactReferenceList[this.Owner.currentAwardCode];
                                if (contactReferenceList.Count != 1)
                                {
                                    this.Owner.OnAddLogRow?.Invoke(Messages.lineWithContactError + qso.Keys + Messages.inLogFIle + i.ToString() + Messages.HasMoreManyReference);
                                    continue;
                                }
                                qsoReference = contactReferenceList[0];
                            }

                            // When no reference is found, the QSO is neither changed nor added to
                            // ImportLog.
                            if (qsoReference != null)
                            {
                                // The award and reference codes are added to the comment only when
                                // the uppercased comment does not already hold the code. The Trim
                                // removes the leading space this adds to an empty comment.
                                if (!qso.Comment.ToUpper().Contains(qsoReference.ReferenceCode))
                                {
                                    qso.Comment = qso.Comment + " " + qsoReference.AwardCode + " " + qsoReference.ReferenceCode;
                                    qso.Comment = qso.Comment.Trim();
                                }
                                // The status rules are checked in order, and the first checked box
                                // wins: accepted sets Confirmed, processed sets Processed, and
                                // only when neither is checked do the report columns decide.
                                // Per-QSO messages are written only when UseHeaderRow is false.
                                if (this.Owner.cmbbxMarkAsAccepted.Checked)
                                {
                                    if (!this.UseHeaderRow)
                                    {
                                        this.Owner.OnAddLogRow?.Invoke(qso.LogInformation + " " + qsoReference.ToString() + Messages.WillMarkAsAccepted);
                                    }
                                    qsoReference.Status = ReferenceStatusEnum.Confirmed;
                                }
                                else if (this.Owner.cmbbxMarkAsProcessed.Checked)
                                {
                                    if (!this.UseHeaderRow)
                                    {
                                        this.Owner.OnAddLogRow?.Invoke(qso.LogInformation + " " + qsoReference.ToString() + Messages.WillMarkAsProcessed);
                                    }
                                    qsoReference.Status = ReferenceStatusEnum.Processed;
                                }
                                else
                                {
                                    // Both report checks run, and the second one is tested after
                                    // the first. So when the ZipId value is in StreetLines and the
                                    // CountryId value is in SentReports, the status ends as
                                    // Processed.
                                    if (this.ZipId > -1 && this.StreetLines.Count > 0 && this.StreetLines.Contains(fields[this.ZipId].Replace('\t'.ToString(), string.Empty).Trim()))
                                    {
                                        if (!this.UseHeaderRow)
                                        {
                                            this.Owner.OnAddLogRow?.Invoke(qso.LogInformation + " " + qsoReference.ToString() + Messages.WillMarkAsAcceptedOnRSTRcvd);
                                        }
                                        qsoReference.Status = ReferenceStatusEnum.Confirmed;
                                    }
                                    if (this.CountryId > -1 && this.SentReports.Count > 0 && this.SentReports.Contains(fields[this.CountryId].Replace('\t'.ToString(), string.Empty).Trim()))
                                    {
                                        if (!this.UseHeaderRow)
                                        {
                                            this.Owner.OnAddLogRow?.Invoke(qso.LogInformation + " " + qsoReference.ToString() + Messages.WillMarkAsProcessedOnRSTSent);
                                        }
                                        qsoReference.Status = ReferenceStatusEnum.Processed;
                                    }
                                }
                                // A non-empty FirstNameKey gives the same submitted list for every
                                // line; otherwise the list comes from the GenderId column. Both
                                // are split on Surname with empty entries dropped, so with ";" as
                                // Surname, "A;;B" gives A and B.
                                List<string> submittedList = new List<string>();
                                if (!string.IsNullOrEmpty(this.FirstNameKey))
                                {
                                    submittedList = this.FirstNameKey.Split(new string[1] { this.Surname }, StringSplitOptions.RemoveEmptyEntries)
                                        .ToList<string>();
                                }
                                else if (this.GenderId > -1)
                                {
                                    submittedList = fields[this.GenderId].Replace('\t'.ToString(), string.Empty).Trim()
                                        .Split(new string[1] { this.Surname }, StringSplitOptions.RemoveEmptyEntries)
                                        .ToList<string>();
                                }

                                // The three submitted rules are independent, so more than one of
                                // them can add the same list to Submitted. The Processed test
                                // below sees the status set just above for this QSO, which is why
                                // the status rules have to run first.
                                if (this.Owner.cmbbxAddSubmittedRef.Checked && submittedList.Count() > 0)
                                {
                                    qsoReference.Submitted.AddUnique(submittedList);
                                    if (!this.UseHeaderRow)
                                    {
                                        this.Owner.OnAddLogRow?.Invoke(qso.LogInformation + " " + qsoReference.ToString() + Messages.WillAddSubmittedRefercence);
                                    }
                                }
                                if (this.Owner.cmbbxAddSubmittedRefMarkedAsProcessed.Checked && submittedList.Count() > 0 && qsoReference.Status == ReferenceStatusEnum.Processed)
                                {
                                    if (!this.UseHeaderRow)
                                    {
                                        this.Owner.OnAddLogRow?.Invoke(qso.LogInformation + " " + qsoReference.ToString() + Messages.WillAddSubmittedRefercenceOnProcessed);
                                    }
                                    qsoReference.Submitted.AddUnique(submittedList);
                                }
                                // This rule also needs the PostalCodeId field to be one of
                                // SubmittedReports.
                                if (this.Owner.cmbbxAddSubmittedRefWithRSTRcvd.Checked && submittedList.Count() > 0 && this.PostalCodeId > -1 && this.SubmittedReports.Contains(fields[this.PostalCodeId].Replace('\t'.ToString(), string.Empty).Trim()))
                                {
                                    if (!this.UseHeaderRow)
                                    {
                                        this.Owner.OnAddLogRow?.Invoke(qso.LogInformation + " " + qsoReference.ToString() + Messages.WillAddSubmittedRefercenceOnRSTRcvd);
                                    }
                                    qsoReference.Submitted.AddUnique(submittedList);
                                }
                                // The granted list is built the same way: CountryName as a fixed
                                // list for every line, or else the ConfirmedId column, split on
                                // Surname.
                                List<string> confirmedList = new List<string>();
                                if (!string.IsNullOrEmpty(this.CountryName))
                                {
                                    confirmedList = this.CountryName.Split(new string[1] { this.Surname }, StringSplitOptions.RemoveEmptyEntries)
                                        .ToList<string>();
                                }
                                else if (this.ConfirmedId > -1)
                                {
                                    confirmedList = fields[this.ConfirmedId].Replace('\t'.ToString(), string.Empty).Trim()
                                        .Split(new string[1] { this.Surname }, StringSplitOptions.RemoveEmptyEntries)
                                        .ToList<string>();
                                }

                                if (this.Owner.cmbbxAddConfirmedRef.Checked && confirmedList.Count() > 0)
                                {
                                    if (!this.UseHeaderRow)
                                    {
                                        this.Owner.OnAddLogRow?.Invoke(qso.LogInformation + " " + qsoReference.ToString() + Messages.WillAddConfirmedRefercence);
                                    }
                                    qsoReference.Granted.AddUnique(confirmedList);
                                }

                                // Despite the checkbox name, this rule adds the granted list only
                                // when the status is Processed.
                                if (this.Owner.cmbbxAddConfirmedRefMarkedAsConfirmed.Checked && confirmedList.Count() > 0 && qsoReference.Status == ReferenceStatusEnum.Processed)
                                {
                                    if (!this.UseHeaderRow)
                                    {
                                        this.Owner.OnAddLogRow?.Invoke(qso.LogInformation + " " + qsoReference.ToString() + Messages.WillAddConfirmedRefercenceOnProcessed);
                                    }
                                    qsoReference.Granted.AddUnique(confirmedList);
                                }

                                // This rule needs the StatusId field to be one of the values in
                                // Notes.
                                if (this.Owner.cmbbxAddConfirmedRefWithRSTRcvd.Checked && confirmedList.Count() > 0 && this.StatusId > -1 && this.Notes.Contains(fields[this.StatusId].Replace('\t'.ToString(), string.Empty).Trim()))
                                {
                                    if (!this.UseHeaderRow)
                                    {
                                        this.Owner.OnAddLogRow?.Invoke(qso.LogInformation + " " + qsoReference.ToString() + Messages.WillAddConfirmedRefercenceOnRSTRcvd);
                                    }
                                    qsoReference.Granted.AddUnique(confirmedList);
                                }
                                // Marking the QSO as Update means the later save treats it as an
                                // existing record, not a new one.
                                qso.Action = QsoActionEnum.Update;
                                this.ImportLog.Add(qso);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The raw line text goes to the form log, and the full exception goes to
                        // the file log.
                        this.Owner.OnAddLogRow?.Invoke(Messages.ErrorCreatingQso + ex.Message + " " + this.FileLines[i]);
                        LogWriter.Write(ex, LogWriter.LogTarget.File, "FormConfirmationImport.processCSVList", "There was an error creating one or more QSO", 716);
                    }
                }
                // Granted credits are analyzed once for all collected QSOs, after the loop,
                // including when the run was cancelled.
                AwardParser.AnalyzeGrantedCredits(this.ImportLog);
                this.Owner.OnAddLogRow?.Invoke(Messages.lookingForRefFormat + this.Owner.currentAwardCode);
                // When ReplaceExisting is false, ImportLog is written through SaveLog. When it is
                // true, nothing is saved and only a preview message is logged.
                if (!this.ReplaceExisting)
                {
                    this.Owner.OnAddLogRow?.Invoke(Messages.Uploding);
                    DatabaseManagement.CurrentDatabase.SaveLog(this.ImportLog, 0);
                    this.Owner.OnAddLogRow?.Invoke(Messages.UplodSucessfull);
                }
                else
                {
                    this.Owner.OnAddLogRow?.Invoke(Messages.Preview);
                }
            }
        }
    }
}
