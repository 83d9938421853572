/*
 * Settings-form handlers for the database connection test, the station list, the source radio
 * groups, file and folder pickers, the background picture preview, the colour pickers and the
 * status icons. Each handler catches its own exceptions and sends them to LogWriter, so a failure
 * leaves the form open and only writes a log entry. Several handlers work through shared controls:
 * BrowseAndCopyDatabase fills dbFileTextBox and checks localFileRadio, and LoadPreviewImage later
 * reads that same text box as its last choice.
 */
using NORDABEX.Cluster.WSJTX;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.CWTRAINER;
using NORDABEX.Framework.BE;
using NORDABEX.Framework.BL.Context;
using NORDABEX.Framework.BL.ModuleManagement;
using NORDABEX.Framework.Common.Constants;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Database;
using Constants = NORDABEX.Common.Constants;
using Resources = NORDABEX.Dialogs.Resources;
using DAL = NORDABEX.DAL.Preferences;
using NORDABEX.BL.ExternalSources;
using System.Security.Policy;
using NORDABEX.WEATHER;
using System.Linq.Expressions;
using NORDABEX.BL.CAT;
using NORDABEX.CAT;
using System.Diagnostics;
using NORDABEX.DAL;
using NORDABEX.INTERFACES;
using NORDABEX.Cluster;

public sealed partial class SettingsForm : NORDABEXFormBase
{

    #region Database

    #region DBControl Events

    /// <summary>
    /// Tests the connection only when the configuration reports itself Valid. Both test outcomes
    /// are passed to the connection control before the message box, and on a failed test or invalid
    /// settings DatabaseManagement.ClearConnection runs.
    /// </summary>
    private void CheckDatabaseSettings(object sender, DatabaseConfiguration sqlData)
    {
        try
        {
            if (sqlData.Valid)
            {
                bool testResult = DatabaseManagement.TestConnection(sqlData);
                // The control receives testResult in both branches, so the control shows every
                // outcome, not just success.
                if (testResult)
                {
                    this.databaseConnectionControl.TestResult(testResult);
                    MessageBox.Show(Resources.Form_SetupForm.SQLConnectionTestSuccessful, Resources.Form_SetupForm.TestResultCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    this.databaseConnectionControl.TestResult(testResult);
                    MessageBox.Show(Resources.Form_SetupForm.SQLConnectionTestFailed, Resources.Form_SetupForm.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // After a failed test the connection is cleared, so a configuration that did
                    // not connect is not kept.
                    DatabaseManagement.ClearConnection();
                }
            }
            else
            {
                MessageBox.Show(Resources.Form_SetupForm.SettingsMissing, Resources.Form_SetupForm.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                DatabaseManagement.ClearConnection();
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Copies the text of two input controls into primaryCopyBox and secondaryCopyBox; each copy
    /// box follows a different source control.
    /// </summary>
    private void SyncTextFields(object sender, EventArgs e)
    {
        try
        {
            this.primaryCopyBox.Text = ((Control)this.dje_zHSEA7NE7UHFEMXFB574RA_ejd).Text;
            this.secondaryCopyBox.Text = ((Control)this.primaryInput).Text;
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    private void OnStationsRefresh(object sender, EventArgs e)
    {
        LoadLotwStations();
    }

    #endregion


    /// <summary>
    /// Rebuilds the station combo from the database found through the configured connection string,
    /// with Constants.DefaultConnectionString passed as the fallback value.
    /// </summary>
    private void LoadLotwStations()
    {
        try
        {
            // The list is cleared before loading, so repeated refreshes do not add duplicate
            // entries; if the read then throws, the combo stays empty.
            this.dataSourceCombo.Items.Clear();

            LOTWManagement lotwmgmt = new LOTWManagement();
            this.dataSourceCombo.Items.AddRange(lotwmgmt.ReadLOTWStationData(Functions.GetConfigKey(Constants.ConnectionStringName, Constants.DefaultConnectionString)).ToArray());
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    #endregion


    #region Source options

    private void OnSourceRadioChanged(object sender, EventArgs e)
    {
        UpdateRadioStates();
    }

    /// <summary>
    /// Keeps the source radios and their detail radios consistent. When allInOneRadio is checked,
    /// mergedRadio is selected and all five detail radios are disabled; otherwise each detail radio
    /// is enabled only while its matching source radio is unchecked.
    /// </summary>
    private void UpdateRadioStates()
    {
        try
        {
            if (this.allInOneRadio.Checked)
            {
                this.mergedRadio.Checked = true;
                this.gammaDetailRadio.Enabled = false;
                this.alphaDetailRadio.Enabled = false;
                this.betaDetailRadio.Enabled = false;
                this.deltaDetailRadio.Enabled = false;
                this.epsilonDetailRadio.Enabled = false;
            }
            else
            {
                this.alphaDetailRadio.Enabled = !this.alphaRadio.Checked;
                this.betaDetailRadio.Enabled = !this.betaRadio.Checked;
                this.gammaDetailRadio.Enabled = !this.gammaRadio.Checked;
                this.deltaDetailRadio.Enabled = !this.deltaRadio.Checked;
                this.epsilonDetailRadio.Enabled = !this.epsilonRadio.Checked;
            }

            // A source and its own detail option cannot both be selected. For example, if
            // alphaRadio and alphaDetailRadio are both checked, alphaDetailRadio has just been
            // disabled above and the selection falls back to mergedRadio.
            if (this.alphaRadio.Checked && this.alphaDetailRadio.Checked)
            {
                this.mergedRadio.Checked = true;
            }
            if (this.betaRadio.Checked && this.betaDetailRadio.Checked)
            {
                this.mergedRadio.Checked = true;
            }
            if (this.gammaRadio.Checked && this.gammaDetailRadio.Checked)
            {
                this.mergedRadio.Checked = true;
            }
            if (this.deltaRadio.Checked && this.deltaDetailRadio.Checked)
            {
                this.mergedRadio.Checked = true;
            }
            if (this.epsilonRadio.Checked && this.epsilonDetailRadio.Checked)
            {
                this.mergedRadio.Checked = true;
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    #endregion


    #region Browse

    private void BrowseForDatabaseFile(object sender, EventArgs e)
    {
        try
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The filter text comes from StringLookup by number, not from the resource file.
            openFileDialog.Filter = StringLookup.GetString(-1050717177);
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.dje_zDYAYKPDFYZ35U2RAJS32R_ejd.Text = openFileDialog.FileName;
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    private void BrowseForFolder(object sender, EventArgs e)
    {
        try
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.ShowNewFolderButton = true;
            folderBrowserDialog.Description = StringLookup.GetString(-1050717024);
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.dje_z53EP5769RB5G8ASEH8PUS_ejd.Text = folderBrowserDialog.SelectedPath;
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    #endregion


    #region Background menu

    private void OnImageRefresh(object sender, EventArgs e)
    {
        LoadPreviewImage();
    }

    /// <summary>
    /// Lets the user pick a file with the picture filter and copies it into
    /// Constants.Log4OM2UserFolder under its own file name. An existing file there with the same
    /// name is overwritten.
    /// </summary>
    private void BrowseAndCopyDatabase(object sender, EventArgs e)
    {
        try
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = Resources.Form_SetupForm.FilterPictures;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The text box keeps the path of the source file, not the copy, and
                // LoadPreviewImage reads that path.
                dbFileTextBox.Text = openFileDialog.FileName;
                File.Copy(openFileDialog.FileName, Path.Combine(Constants.Log4OM2UserFolder, Path.GetFileName(openFileDialog.FileName)), true);
                localFileRadio.Checked = true;
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Picks the preview picture by the first checked radio in a fixed order: default, logo, QSO,
    /// map, then dje_zATP9TYNW2FFEV62_ejd, then the file in dbFileTextBox.
    /// </summary>
    private void LoadPreviewImage()
    {
        try
        {
            Image image = null;
            if (defaultImageRadio.Checked)
            {
                image = LocalizedResources.GetBitmap51();
            }
            else if (logoImageRadio.Checked)
            {
                image = LocalizedResources.GetBitmap52();
            }
            else if (qsoImageRadio.Checked)
            {
                image = LocalizedResources.GetBitmap53();
            }
            else if (mapImageRadio.Checked)
            {
                image = LocalizedResources.GetBitmap54();
            }
            else if (dje_zATP9TYNW2FFEV62_ejd.Checked)
            {
                image = LocalizedResources.GetBitmap55();
            }
            else if (!String.IsNullOrEmpty(dbFileTextBox.Text) && File.Exists(dbFileTextBox.Text))
            {
                image = Image.FromFile(dbFileTextBox.Text);
            }
            else
            {
                // On this branch image is still null, so the log line holds only the resource
                // text. The method then selects the default radio and returns without changing the
                // preview.
                LogWriter.Write(Resources.Form_SetupForm.BackToDefaultColor + image, LogWriter.Level.Debug);
                defaultImageRadio.Checked = true;
                return;
            }

            dje_zGVEA7LUBEU8R5VZ_ejd.Image = image;
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
            // A picture that fails to load also resets the choice to the default picture.
            defaultImageRadio.Checked = true;
        }
    }

    /// <summary>
    /// The button's Tag names a colour slot, and the first Label in colorPanel with the same Tag
    /// text holds that colour. If no label matches, no dialog is shown; a sender that is not a
    /// Button, or has no Tag, throws, and the error is logged.
    /// </summary>
    private void PickColor(object sender, EventArgs e)
    {
        try
        {
            string colortype = ((Button)sender).Tag.ToString();
            Color currentcolor = Color.Empty;

            Control control = null;
            foreach (Control c in this.colorPanel.Controls)
            {
                if (c.Tag != null && c.GetType() == typeof(Label) && c.Tag.ToString() == colortype)
                {
                    // A white label background counts as Transparent when it seeds the dialog.
                    if (c.BackColor == Color.White)
                    {
                        currentcolor = Color.Transparent;
                    }
                    else
                    {
                        currentcolor = c.BackColor;
                    }
                    control = c;
                    break;
                }
            }

            if (control != null)
            {
                ColorDialog colorDialog = new ColorDialog();
                colorDialog.AllowFullOpen = true;
                colorDialog.Color = currentcolor;
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    // White is compared by ARGB value, so a white chosen in the dialog is also
                    // stored as Transparent. For example, picking 255,255,255 sets the label's
                    // BackColor to Color.Transparent.
                    if (colorDialog.Color.ToArgb() == Color.White.ToArgb())
                    {
                        colorDialog.Color = Color.Transparent;
                    }
                    control.BackColor = colorDialog.Color;
                }
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    #endregion


    #region Status icons

    /// <summary>
    /// Each of these three handlers hides one status picture box and leaves the other two as they
    /// are.
    /// </summary>
    private void HideSpinner(object sender, EventArgs e)
    {
        this.spinnerPictureBox.Visible = false;
    }

    private void HideSuccessIcon(object sender, EventArgs e)
    {
        this.successPictureBox.Visible = false;
    }

    private void HideErrorIcon(object sender, EventArgs e)
    {
        this.errorPictureBox.Visible = false;
    }

    #endregion
}
