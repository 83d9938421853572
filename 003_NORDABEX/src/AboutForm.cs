using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

public sealed partial class AboutForm : NORDABEXFormBase
{

  
    /// <summary>
    /// About window class
    /// </summary>
    public AboutForm()
    {
        InitializeComponent();
    }

    #region Assembly Attribute Accessors
    /// <summary>
    /// Only the first title attribute is read; when there is none, or its title is empty, the
    /// assembly's file name without extension is returned instead.
    /// </summary>
    public string GetAssemblyTitle()
    {
        Object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
        if (attributes.Length > 0)
        {
            AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
            if (titleAttribute.Title != "")
            {
                return titleAttribute.Title;
            }
        }
        return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
    }

    public string GetVersion()
    {
        return Assembly.GetExecutingAssembly().GetName().Version.ToString();
    }

    public string GetDescription()
    {
        // A missing attribute yields an empty string rather than null, so the label it fills is
        // simply blank.
        object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
        if (attributes.Length == 0)
        {
            return String.Empty;
        }
        return ((AssemblyDescriptionAttribute)attributes[0]).Description;
    }

    public string GetProduct()
    {
        object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
        if (attributes.Length == 0)
        {
            return String.Empty;
        }
        return ((AssemblyProductAttribute)attributes[0]).Product;
    }

    public string GetCopyright()
    {
        object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
        if (attributes.Length == 0)
        {
            return String.Empty;
        }
        return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
    }

    public string GetCompany()
    {
        object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
        if (attributes.Length == 0)
        {
            return String.Empty;
        }
        return ((AssemblyCompanyAttribute)attributes[0]).Company;
    }
    #endregion

    #region Private methods

    /// <summary>
    /// AboutBox form loaded eventhandler
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void AboutForm_Load(object sender, EventArgs e)
    {
        // Set the title of the form.

        this.Text = String.Format("{0}", GetAssemblyTitle());
        this.productLabel.Text = GetProduct();
        this.versionLabel.Text = String.Format("v.{0}", GetVersion());
        this.copyrightLabel.Text = GetCopyright();

        // Both loads share one try block, so if the change log fails the release notes are not
        // attempted either, and the error is only written to the log.
        try
        {
            changeLogRichTextBox.LoadFile(System.IO.Path.Combine(Constants.Log4OM2ApplicationPath, @"VLOG\Log4OM2\ChangeLog.txt"));
            releaseNotesRichTextBox.LoadFile(System.IO.Path.Combine(Constants.Log4OM2ApplicationPath, @"VLoG\Log4OM2\ReleaseNotes.txt"));
            
        }
        catch (Exception ex)
        {
          LogWriter.Write(ex);
        }
        
    }


    /// <summary>
    /// Viewer button click eventhandler
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ViewerButton_Click(object sender, EventArgs e)
    {
        try
        {
            // Matches on the exact type, so a form derived from RtfViewForm is not reused; the
            // first match is shown, activated, and ends the method.
            foreach (Form frmItem in Application.OpenForms)
            {
                if (frmItem.GetType() == typeof(RtfViewForm))
                {
                    frmItem.Show();
                    frmItem.Activate();
                    return;
                }
            }
            // Reached only when no open form is an RtfViewForm, so repeated clicks reuse a single
            // viewer window.
            RtfViewForm viewerWindow = new RtfViewForm();
            viewerWindow.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
    #endregion Private methods

    public override ISite Site
    {
        get
        {
           
            return base.Site;
        }
        set
        {
         
            base.Site = value;
            // Runs after the base assignment, so the base already holds the new value, possibly
            // null, when ha is called.
            SiteHelper.ha(value);
        }
    }
}
