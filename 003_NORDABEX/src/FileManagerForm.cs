/*
 * Lets the user view, edit, save and delete text files in Constants.Log4OM2Folder. LoadFileList
 * fills two list boxes: one with the names listed in Layouts.comm that exist on disk, and one with
 * the *.NBBZproj files. A double-click on either list passes the chosen name to LoadFile, which
 * sets currentFilePath and currentFileContent and shows the text in rtbData. Save and Cancel then
 * act on those two fields. Errors are written to LogWriter rather than shown.
 */
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;

public sealed partial class FileManagerForm : NORDABEXFormBase
{
    /// <summary>
    /// Full path of the file now in the editor, or empty when none is loaded; Save writes nothing
    /// while this is empty.
    /// </summary>
    private string currentFilePath = string.Empty;
    /// <summary>
    /// Text as last read from disk; Cancel copies it back into rtbData to discard edits.
    /// </summary>
    private string currentFileContent = string.Empty;

    public FileManagerForm()
    {
        this.InitializeComponent();
    }

    #region Event
    private void Event_FormLoad(object sender, EventArgs e)
    {
        try
        {
            this.LoadFileList();
        }
        catch (Exception err)
        {
            LogWriter.Write(err);
        }
    }
    private void Event_lbLayoutsDoubleClick(object sender, EventArgs e)
    {
        if (this.lbLayouts.SelectedItem == null) return;
        this.LoadFile(this.lbLayouts.SelectedItem.ToString());
    }
    private void Event_lbBBZClientOptionsDoubleClick(object sender, MouseEventArgs e)
    {
        if (this.lbBBZClientOptions.SelectedItem == null) return;
        this.LoadFile(this.lbBBZClientOptions.SelectedItem.ToString());
    }
    private void Event_ButtonClick(AnswerEnum value)
    {
        try
        {

            if ((value == AnswerEnum.Cancel))
            {
                this.rtbData.Text = this.currentFileContent;
                this.ssLblStatus.SetMessage("Saving canceled", Color.Green, Color.White, 5);

            }
            else if ((value == AnswerEnum.Save))
            {
                if (!string.IsNullOrEmpty(this.currentFilePath))
                {
                    // The match is case-sensitive. A path containing ".bbzproj" is overwritten in
                    // place. Any other file is written to the name that FwFile.ComposeFilename
                    // builds from its bare file name.
                    if ( this.currentFilePath.Contains(".bbzproj"))
                    {
                        FwFile.WriteFile(this.currentFilePath, this.rtbData.Text);
                    }
                    else
                    {
                        FwFile.WriteFile(FwFile.ComposeFilename(Path.GetFileName(this.currentFilePath), ActionEnum.Add, true), this.rtbData.Text);
                    }
                        
                    // Clearing after the write empties both fields, so pressing Save again before
                    // reloading a file writes nothing.
                    this.Event_ClearData();
                    this.LoadFileList();
                    this.ssLblStatus.SetMessage("File successfully save", Color.Green, Color.White, 5);
                }
            }
        }
        catch (Exception err)
        {
            LogWriter.Write(err);
        }
    }
    private void Event_DeleteLayoutFile(object sender, EventArgs e)
    {
        // Deletion acts on the selection in lbBBZClientOptions, whose items are bare file names
        // that are resolved against the folder.
        if (this.lbBBZClientOptions.SelectedItem == null) return;
        if (MessageBox.Show("Dou you want to delete file:" + this.lbBBZClientOptions.SelectedItem.ToString() + " ?", "Delete", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
        {
            try
            {
                string file = Path.Combine(Constants.Log4OM2Folder, this.lbBBZClientOptions.SelectedItem.ToString());
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
            }
            catch (Exception err)
            {
                LogWriter.Write(err);

            }
            finally
            {
                // Runs whether the delete succeeded, failed or found no file, so the lists always
                // match the folder afterwards.
                this.LoadFileList();

            }
        }
    }
    #endregion

    #region Method
    private void LoadFileList()
    {
        try
        {
            this.lbLayouts.Items.Clear();
            // Each entry read from Layouts.comm is treated as a file name relative to the folder.
            var rtLayouts = FwFile.LoadFileAsList(Path.Combine(Constants.Log4OM2Folder, "Layouts.comm"));
            foreach (string lay in  rtLayouts)
            {
                // Names whose file is not present are left out, so double-clicking never targets a
                // listed layout that is missing.
                if(File.Exists(Path.Combine(Constants.Log4OM2Folder, lay)))
                {
                    this.lbLayouts.Items.Add(lay);
                }
            }

            this.lbBBZClientOptions.Items.Clear();
            var providers = FwFile.EnumerateFiles(Constants.Log4OM2Folder, "*.NBBZproj");
            foreach (string provider in providers)
            {
                // Only the file name is stored, because LoadFile combines it with the folder
                // again.
                this.lbBBZClientOptions.Items.Add(Path.GetFileName(provider));
            }
        }
        catch (Exception err)
        {
            LogWriter.Write(err);
        }
        finally
        {
            // Being in finally, this message also appears after a logged exception.
            this.ssLblStatus.SetMessage("Files loaded successfully", Color.Green, Color.White, 5);
        }
    }
    private void LoadFile(string value)
    {
        try
        {
            // Clearing first means that a missing or unreadable file leaves the path, the content
            // and the editor all empty.
            this.Event_ClearData();

            string lookFile = Path.Combine(Constants.Log4OM2Folder, value);
            if (File.Exists(lookFile))
            {
                this.currentFilePath = lookFile;
            }
            else
            {
                // The finally block still runs after this return, so ssLblFile shows an empty path
                // and the status message is still set.
                return;
            }

            this.currentFileContent = FwFile.LoadFile(this.currentFilePath);

            this.rtbData.Text = this.currentFileContent;
        }
        catch (Exception err)
        {
            LogWriter.Write(err);
            this.Event_ClearData();
        }
        finally
        {
            this.ssLblFile.Text = this.currentFilePath;
            this.ssLblStatus.SetMessage("File loaded successfully", Color.Green, Color.White, 5);
        }
    }
    private void Event_ClearData()
    {
        try
        {
            this.currentFileContent = string.Empty;
            this.currentFilePath = string.Empty;
            this.rtbData.Text = string.Empty;
            this.ssLblFile.Text = string.Empty;
        }
        catch (Exception err)
        {
            LogWriter.Write(err);
        }
    }

    #endregion

    /// <summary>
    /// The attributes hide Site from the property grid and the code editor. Each assigned site is
    /// stored first and then passed to SiteHelper.SetTheme.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override ISite Site
    {
        get => base.Site;
        set
        {
            base.Site = value;
            SiteHelper.SetTheme(value);
        }
    }
}
