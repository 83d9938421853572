/*
 * Collects account details and option choices, builds a plain-text diagnostic report into the
 * read-only Result box, and on Create packs that report with log files, configuration files, an
 * initialization database and, when connected, an ADIF log export into a timestamped zip in the
 * temp folder. The Content and Result tabs start disabled and open only after all three Setup
 * checkboxes are ticked and the enabling radio button is then chosen. The report is rebuilt in the
 * constructor, on every tab change and just before zipping, so the archived text matches the
 * current field values. Exceptions are written to the log file, not shown; only validation
 * messages and the final confirmation reach the user.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

using NORDABEX.BL;
using NORDABEX.BL.INIT;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class DiagnosticsForm2 : NORDABEXFormBase
{
    /// <summary>
    /// Builds the designer controls first, because every later step reads or writes them.
    /// </summary>
    public DiagnosticsForm2()
    {
        InitializeComponent();

        try
        {
            // Content (index 1) and Result (index 2) start locked; only OnIncludeManualsChecked
            // unlocks them.
            tabControl1.TabPages[1].Enabled = false;
            tabControl1.TabPages[2].Enabled = false;

            // Callsign and name are filled only for an initialized user; otherwise they stay empty
            // and OnBtnTestClick refuses to build the zip until they are typed.
            if (ProgramStorage.UserInitialized)
            {
                txtCallsign.Text = ProgramStorage.RunningConfig.StationCallsign;
                txtName.Text = ProgramStorage.RunningConfig.MyName;
            }

            // Runs after the prefill so the first report already carries the callsign and name.
            CreatePad();
        }
        catch (Exception ex)
        {
            // A failure here is logged under the form name and the form still opens with whatever
            // state was reached.
            LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(DiagnosticsForm2), GetType().Name);
        }
    }


    /// <summary>
    /// CheckedChanged fires on both check and uncheck, so the two tabs follow the radio button's
    /// state both ways, and checking it also moves the user to the Content tab.
    /// </summary>
    private void OnIncludeManualsChecked(object pSender, EventArgs pEvent)
    {
        try
        {
            tabControl1.TabPages[1].Enabled = rbIncludeManuals.Checked;
            tabControl1.TabPages[2].Enabled = rbIncludeManuals.Checked;

            if (rbIncludeManuals.Checked)
                tabControl1.SelectedIndex = 1;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(OnIncludeManualsChecked), GetType().Name);
        }
    }


    /// <summary>
    /// Creates test message
    /// </summary>
    private void CreatePad()
    {
        // The report is built up in this local string and assigned in the finally block, so if a
        // step throws, the Result box still shows the lines built before the failure.
        string lStringReport = string.Empty;

        try
        {
            textData.Text = string.Empty; 
            lStringReport += "Log4OM Print Test " + DateTime.UtcNow + "\n";
            lStringReport += "\n";
            lStringReport += FileVersionInfo.GetVersionInfo(Application.ExecutablePath).ToString() + "\n";
            lStringReport += "\n";
            // Each line pairs a label with a value through FwStrings.PadString; the third argument
            // is 30 for most lines and 100 for two folder lines.
            lStringReport += FwStrings.PadString("Account Callsign", txtCallsign.Text.Trim(), 30) + "\n";
            lStringReport += FwStrings.PadString("Account Name", txtName.Text.Trim(), 30) + "\n";
            lStringReport += "\n";
            lStringReport += FwStrings.PadString("Language Code", txtLanguage.Text.Trim(), 30) + "\n";
            lStringReport += FwStrings.PadString("General", txtGeneral.Text.Trim(), 30) + "\n";
            lStringReport += FwStrings.PadString("Print Manuals", checkPrintManuals.Checked.ToString(), 30) + "\n";
            lStringReport += "\n";
            // Produces user@domain followed by a period, for example "op@HOME." for user op on
            // domain HOME.
            lStringReport += FwStrings.PadString("User", Environment.UserName + "@" + Environment.UserDomainName + ".", 30) + "\n";
            lStringReport += FwStrings.PadString("Machine", Environment.MachineName, 30) + "\n";
            lStringReport += FwStrings.PadString("Portable Install", ProgramStorage.IsPortable.ToString(), 30) + "\n";
            lStringReport += FwStrings.PadString("Run as Administrator", FWUtils.IsAdmin().ToString(), 30) + "\n";
            lStringReport += FwStrings.PadString("Operation System", FWUtils.GetOs(), 30) + "\n";
            lStringReport += FwStrings.PadString("Framework", FWUtils.GetFramework(), 30) + "\n";
            lStringReport += FwStrings.PadString("Program Folder", Constants.Log4OM2ApplicationPath, 30) + "\n";
            lStringReport += FwStrings.PadString("Program Folder", Constants.Log4OM2ConfigFolder, 100) + "\n";
            lStringReport += "\n";
            lStringReport += FwStrings.PadString("User Initialized", ProgramStorage.UserInitialized.ToString(), 30) + "\n";
            lStringReport += FwStrings.PadString("Logging File", Constants.Log4OM2LogFolder + LogWriter.LogFileName, 30) + "\n";
            lStringReport += FwStrings.PadString("Config File", Constants.Log4OM2ConfigFolder + Constants.Log4OM2ConfigName, 30) + "\n";
            lStringReport += FwStrings.PadString("Program Config", Constants.Log4OM2ConfigFolder + Constants.Log4OM2ProgramConfig, 30) + "\n";
            lStringReport += FwStrings.PadString("Log4OM2Initialized.sqldb", Constants.Log4OM2UserFolder + "Log4OM2Initialized.sqldb", 30) + "\n";
            lStringReport += FwStrings.PadString("Devices Config", Constants.Log4OM2ConfigFolder + Constants.Log4OM2ApplicationDevices, 30) + "\n";
            lStringReport += "\n";
            lStringReport += FwStrings.PadString("Log4OM2.config", Constants.Log4OM2BackupFolder, 100) + "\n";
            // The null-conditional passes null to PadString when RunningConfig is null instead of
            // throwing.
            lStringReport += FwStrings.PadString("Log4OM2.config", ProgramStorage.RunningConfig?.BackupFolderAlternate, 30) + "\n";

            // The database configuration is read only while connected; otherwise the fixed text
            // "Not connected" is shown.
            if (ProgramStorage.DbConnected)
            {
                lStringReport += FwStrings.PadString("Connection string", ProgramStorage.RunningConfig.DbConfiguration.ToString(), 30) + "\n";
            }
            else
            {
                lStringReport += FwStrings.PadString("Connection string", "Not connected", 30) + "\n";
            }

            lStringReport += "\n";
            // The free-text description and personal message go last, copied as typed under their
            // own headings.
            lStringReport += "Non funziona     :\n";
            lStringReport += textDescription.Text + "\n";
            lStringReport += "\n";
            lStringReport += "Messaggio personale :\n";
            lStringReport += textPersonalMessage.Text + "\n";
            lStringReport += "\n";
            lStringReport += "\n";
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(CreatePad), GetType().Name);
        }
        finally
        {
            textData.Text = lStringReport;
        }
    }


    /// <summary>
    /// Required fields are checked in a fixed order: callsign, name, language, description. The
    /// first one that is empty or whitespace only gets focus and its message, and nothing is
    /// written to disk.
    /// </summary>
    private void OnBtnTestClick(object pSender, EventArgs pEvent)
    {
        if (string.IsNullOrWhiteSpace(txtCallsign.Text))
        {
            txtCallsign.Focus();
            MessageBox.Show(Localization.ErrorsStrings.lblInsertYourCallGenericError);
            return;
        }

        if (string.IsNullOrWhiteSpace(txtName.Text))
        {
            txtName.Focus();
            MessageBox.Show(Localization.ErrorsStrings.lblInsertYourNameGenericError);
            return;
        }

        if (string.IsNullOrWhiteSpace(txtLanguage.Text))
        {
            txtLanguage.Focus();
            MessageBox.Show(Localization.ErrorsStrings.lblInsertYourLanguageCodeGenericError);
            return;
        }

        if (string.IsNullOrWhiteSpace(textDescription.Text))
        {
            textDescription.Focus();
            MessageBox.Show(Localization.ErrorsStrings.lblInsertYourPersonalMessateGenericError);
            return;
        }

        // Each of the three log copies below reassigns this path, and the finally block deletes
        // whichever path it holds last.
        string lTempFilePath = string.Empty;


        try
        {
            // Regenerates the report so the text file written next matches the fields as they are
            // now.
            CreatePad();

            // Name is the trimmed, uppercased callsign, an underscore and the UTC time as
            // yyyyMMdd_HHmmss. Two clicks within one second give the same name, and ZipFile.Open
            // in Create mode then throws because the file exists, which the outer catch logs.
            string lZipFilename = txtCallsign.Text.Trim().ToUpper() + "_" + DateTime.UtcNow.ToString("yyyyMMdd_HHmmss") + ".zip";
            LogWriter.Write("Creating " + lZipFilename, false, string.Empty, LogWriter.LogTarget.File, "btnPrint_Click", GetType().Name);


            // The temp folder must exist before both the text file and the zip are created in it.
            if (!Directory.Exists(Constants.Log4OM2TempFolder))
            {
                Directory.CreateDirectory(Constants.Log4OM2TempFolder);
            }


            // txt file
            FileInfo lFileInfo = new FileInfo(Constants.Log4OM2TempFolder + "15_testinfo.txt");
            // Any earlier report file is removed so the file holds only this report.
            if (lFileInfo.Exists)
            {
                lFileInfo.Delete();
            }

            using (StreamWriter lStreamWriter = lFileInfo.CreateText())
            {
                lStreamWriter.Write(textData.Text);
            }


            // The archive is finished when this using block disposes it, which happens before the
            // confirmation prompt, so the zip is complete by the time Explorer opens the folder.
            using (ZipArchive lArchive = ZipFile.Open(Constants.Log4OM2TempFolder + lZipFilename, System.IO.Compression.ZipArchiveMode.Create))
            {
                #region PERSONAL 
                // The report file is archived under its own name and stays in the temp folder
                // afterwards.
                if (File.Exists(Path.Combine(Constants.Log4OM2TempFolder, "15_testinfo.txt")))
                {
                    lArchive.CreateEntryFromFile(Path.Combine(Constants.Log4OM2TempFolder, "15_testinfo.txt"), "15_testinfo.txt");
                }
                #endregion

                #region CONFIG
                // Each log is copied to a name with the "15_1_" prefix in the same folder and the
                // copy is archived under the original name. A failure with one log is logged and
                // skips only that log.
                if (File.Exists(Path.Combine(Constants.Log4OM2LogFolder, LogWriter.LogFileName)))
                {
                    try
                    {
                        lTempFilePath = Path.Combine(Constants.Log4OM2LogFolder, "15_1_" + LogWriter.LogFileName);
                        File.Copy(Path.Combine(Constants.Log4OM2LogFolder, LogWriter.LogFileName), lTempFilePath, true);
                        lArchive.CreateEntryFromFile(lTempFilePath, LogWriter.LogFileName);
                    }
                    catch (Exception e)
                    {
                        LogWriter.Write(e, LogWriter.LogTarget.File, "btnPrint_Click", GetType().Name);
                    }
                }

                if (File.Exists(Path.Combine(Constants.Log4OM2LogFolder, LogWriter.CatLogFileName)))
                {
                    try
                    {
                        lTempFilePath = Path.Combine(Constants.Log4OM2LogFolder, "15_1_" + LogWriter.CatLogFileName);
                        File.Copy(Path.Combine(Constants.Log4OM2LogFolder, LogWriter.CatLogFileName), lTempFilePath, true);
                        lArchive.CreateEntryFromFile(lTempFilePath, LogWriter.CatLogFileName);
                    }
                    catch (Exception e)
                    {
                        LogWriter.Write(e, LogWriter.LogTarget.File, "btnPrint_Click", GetType().Name);
                    }
                }

                if (File.Exists(Path.Combine(Constants.Log4OM2LogFolder, LogWriter.UdpLogFileName)))
                {
                    try
                    {
                        lTempFilePath = Path.Combine(Constants.Log4OM2LogFolder, "15_1_" + LogWriter.UdpLogFileName);
                        File.Copy(Path.Combine(Constants.Log4OM2LogFolder, LogWriter.UdpLogFileName), lTempFilePath, true);
                        lArchive.CreateEntryFromFile(lTempFilePath, LogWriter.UdpLogFileName);
                    }
                    catch (Exception e)
                    {
                        LogWriter.Write(e, LogWriter.LogTarget.File, "btnPrint_Click", GetType().Name);
                    }
                }

                // The configuration is not archived straight from disk. SaveSafeConfig writes a
                // file from ProgramConfig into the temp folder, receiving checkLogging.Checked as
                // its third argument, and that file is added only if it exists.
                string lFilePath11 = Path.Combine(Constants.Log4OM2TempFolder, Constants.Log4OM2ConfigName);

                Initialization lInitialization = new Initialization();
                lInitialization.SaveSafeConfig(ProgramStorage.ProgramConfig, lFilePath11, checkLogging.Checked);

                if (File.Exists(lFilePath11))
                {
                    lArchive.CreateEntryFromFile(lFilePath11, Constants.Log4OM2ConfigName);
                }

                // The devices and program configuration files are archived as they stand, each
                // only if present.
                if (File.Exists(Path.Combine(Constants.Log4OM2ConfigFolder, Constants.Log4OM2ApplicationDevices)))
                {
                    lArchive.CreateEntryFromFile(Path.Combine(Constants.Log4OM2ConfigFolder, Constants.Log4OM2ApplicationDevices), Constants.Log4OM2ApplicationDevices);
                }

                if (File.Exists(Path.Combine(Constants.Log4OM2ConfigFolder, Constants.Log4OM2ProgramConfig)))
                {
                    lArchive.CreateEntryFromFile(Path.Combine(Constants.Log4OM2ConfigFolder, Constants.Log4OM2ProgramConfig), Constants.Log4OM2ProgramConfig);
                }

                // Builds the initialization database name from ConfigurationId with the database
                // extension removed, followed by ".sqldb", and looks for it in the user folder.
                string lFileNameInitialisec = "Log4OM2Initialized_" + ProgramStorage.RunningConfig.ConfigurationId.ToString().Replace(Constants.Log4OM2SqlDatabaseExtension, "") + ".sqldb";
                if (File.Exists(Path.Combine(Constants.Log4OM2UserFolder, lFileNameInitialisec)))
                {
                    lArchive.CreateEntryFromFile(Path.Combine(Constants.Log4OM2UserFolder, lFileNameInitialisec), lFileNameInitialisec);
                }
                #endregion



                #region SQL file
                // The ADIF export runs only with a live database connection. The whole log is
                // written to a temp file, which is then archived if it was produced.
                if (ProgramStorage.DbConnected)
                {
                    NORDABEX.BE.Contact.Log lLog = DatabaseManagement.CurrentDatabase.GetLog();

                    AdifManagement lExport = new AdifManagement();

                    if (!Directory.Exists(Constants.Log4OM2TempFolder))
                    {
                        Directory.CreateDirectory(Constants.Log4OM2TempFolder);
                    }

                    lExport.WriteToAdif(lLog, Path.Combine(Constants.Log4OM2TempFolder, "11_LogExport.adi"), false, null);


                    if (File.Exists(Path.Combine(Constants.Log4OM2TempFolder, "11_LogExport.adi")))
                    {
                        lArchive.CreateEntryFromFile(Path.Combine(Constants.Log4OM2TempFolder, "11_LogExport.adi"), "11_LogExport.adi");
                    }
                }
                #endregion
            }

            // The prompt shows the full zip path, and choosing OK opens Explorer on the temp
            // folder. Cancel just leaves the zip in place.
            if (MessageBox.Show(Localization.ErrorsStrings.lblCheckFileCreationTestGenericError + Constants.Log4OM2TempFolder + lZipFilename + Localization.ErrorsStrings.lblCheckFileCreation2TestGenericError, Localization.Localization.ApplicationNameDescription, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {
                    Process lProcess = new Process
                    {
                        StartInfo =
                        {
                            UseShellExecute = true,
                            FileName = "explorer",
                            Arguments = Constants.Log4OM2TempFolder
                        }
                    };

                    // A failure to launch Explorer is logged and does not affect the finished zip.
                    lProcess.Start();
                }
                catch (Exception e)
                {
                    LogWriter.Write(e, LogWriter.LogTarget.File, "btnPrint_Click", GetType().Name);
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, "btnPrint_Click", GetType().Name);
        }
        finally
        {
            // Cleanup errors are swallowed so they cannot replace an earlier outcome.
            try
            {
                if (File.Exists(lTempFilePath))
                    File.Delete(lTempFilePath);
            }
            catch
            {
            }
        }
    }


    /// <summary>
    /// Every tab switch rebuilds the report, so the Result tab always shows current field values.
    /// </summary>
    private void OnTabControl1SelectedIndexChanged(object sender, EventArgs e)
    {
        CreatePad();
    }


    /// <summary>
    /// Shared by the three Setup checkboxes. All three must be ticked to enable the radio button.
    /// Unticking any one checks rbDoNotIncludeManuals, which clears rbIncludeManuals because both
    /// sit in the same tab page. That raises OnIncludeManualsChecked, and the Content and Result
    /// tabs lock again.
    /// </summary>
    private void OnCheckBoxChecked(object pSender, EventArgs pEvent)
    {
        if ((checkConfigFiles.Checked) && (checkRigConfigurations.Checked) && (checkIncludeManuals.Checked))
        {
            rbIncludeManuals.Enabled = true;
        }
        else
        {
            rbDoNotIncludeManuals.Checked = true;
            rbIncludeManuals.Enabled = false;
        }
    }


    #region SECTION Graphics
    /// <summary>
    /// Opens the diagnostics form, or brings it to front if already open
    /// </summary>
    private void OnBtnGraphicTestClick(object pSender, EventArgs pEvent)
    {
        // Matches the exact type only, so a subclass of DiagnosticsForm is not reused. The first
        // open instance is shown and activated, and the method returns without creating another.
        try
        {
            foreach (Form lForm in Application.OpenForms)
            {
                if (lForm.GetType() == typeof(DiagnosticsForm))
                {
                    lForm.Show();
                    lForm.Activate();
                    return;
                }
            }

            DiagnosticsForm lDiagnosticsForm = new DiagnosticsForm(); // the built DiagnosticsForm (DiagnosticsForm.Designer.cs) has no (bool sendToBug) constructor

            lDiagnosticsForm.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(OnBtnGraphicTestClick), GetType().Name);
        }
    }
    #endregion
}
