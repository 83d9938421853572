using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
    /// <summary>
    /// This is a form base class that holds a container and a control with status form icon
    /// </summary>
    public class NORDABEXFormBase : Form
    {
        #region Variables
        private readonly IContainer components;
        private int statisticId;
        private string formId = string.Empty;
        /// <summary>
        /// This is created once per instance and never changes, so it tells apart two open copies
        /// of the same form type.
        /// </summary>
        private readonly Guid formUniqueId = Guid.NewGuid();

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for windows form derived forms.  If you would like to set a custom id for this form in the window position storage instead of the form name.
        /// </summary>
        /// <param name="formId"></param>
        protected NORDABEXFormBase(string formId)
        {
            FormId = formId;
            Initialize();
        }
        /// <summary>
        /// Constructor for windows form derived forms.
        /// </summary>
        protected NORDABEXFormBase()
        {
            Initialize();
        }
        #endregion

        #region Insighter support
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Properties

        /// <summary>
        /// This is a form ID.  If this is not set then the form itself is used to store position information in the window position storage.
        /// </summary>
        public string FormId
        {
            get
            {
                return formId;
            }
            protected set
            {

                formId = value;
            }
        }

        /// <summary>
        /// This is a way to set the value in the ProgramStorage.StatisticArray[] bool array for the ID the form occupies in order to
        /// track them form the front end.  Necessary because a static ID can not be applied even as an override to an inherited form
        /// as the ID will not update when sent through.
        /// </summary>
        public int StatisticId
        {
            get
            {
                return statisticId;
            }
            // Derived forms set this in their own setup; the closing handler uses it as an index
            // into ProgramStorage.StatisticArray.
            set
            {
                statisticId = value;
            }
        }

        /// <summary>
        /// This returns the Guid of the form so it can be tracked individually in certain situations
        /// </summary>
        public Guid FormUniqueId
        {
            get
            {
                return formUniqueId;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Called during constructor to handle setting event triggers and initializing classes.
        /// </summary>
        private void Initialize()
        {
            // Handlers are attached in Initialize rather than in InitializeComponent, because
            // InitializeComponent only runs later from formLoad; both constructors call
            // Initialize, so every derived form gets them.
            Load += formLoad;
            FormClosing += formClosing;

            // These match the 6x13 font base that the font scaling mode scales from; changing them
            // alters the scaling of every derived form.
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            DoubleBuffered = true;
        }
        /// <summary>
        /// Called during form load to set control properties and font information
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NORDABEXFormBase));

            SuspendLayout();
            //
            // this
            //
            Font = NORDABEX.Controls.Properties.Settings.Default.UserFont;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "NORDABEXFormBase";

            ResumeLayout(false);

        }
        /// <summary>
        /// This is called when the form is closing to run any form specific task.  Note this is called on the main thread so that should
        /// be taken into account when dealing with this method.
        /// </summary>
        /// <param name="sender">source object</param>
        /// <param name="e">form closing arguments</param>
        private void formClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The position is saved before the statistic flag is set, so a failure in the
                // statistic step cannot lose the stored window position.
                SaveWindowPosition();
                try
                {
                    // StatisticId indexes a shared array directly, so an id outside its bounds
                    // throws; the inner catch swallows that so a bad id never stops the position
                    // from being saved or the form from closing.
                    ProgramStorage.StatisticArray[StatisticId] = true;
                }
                catch
                {
                    //no error
                }
            }
            catch (Exception exc)
            {
                // Any failure in the closing work is logged and swallowed, so the close always
                // proceeds.
                LogWriter.Write(exc, LogWriter.LogTarget.BUGFILE, "NORDABEXForm", "NORDABEXForm.cs", 116);
            }
            finally
            {
                // Load is unsubscribed only here, after the first close, so a form that is shown
                // again will not rerun InitializeComponent, reapply the font or log a second load.
                Load -= formLoad;                       //subscription removed first
                FormClosing -= formClosing;             //unsubscribe system related events
            }
        }
        /// <summary>
        /// Saves form position information to the window position storage.  Called during the
        /// form closing sequence.
        /// </summary>
        public void SaveWindowPosition()
        {
            try
            {
                // This uses the same key rule as the load path, so a position saved here is found
                // again on the next load.
                if (string.IsNullOrEmpty(FormId))
                {
                    ProgramStorage.WinPositions.AddLocation(this);
                }
                else
                {
                    ProgramStorage.WinPositions.AddLocation(this, FormId);
                }
            }
            catch (Exception exc)
            {
                // Failures are logged, not thrown, because this runs inside the closing handler.
                LogWriter.Write(exc, LogWriter.LogTarget.BUGFILE, "NORDABEXForm", "NORDABEXForm.cs", 143);
            }
        }
        /// <summary>
        /// Runs any code necessary to prepare the form
        /// </summary>
        /// <param name="sender">source object</param>
        /// <param name="e">event arguments</param>
        private void formLoad(object sender, EventArgs e)
        {
            try
            {
                // InitializeComponent runs on load rather than in the constructor, so the user
                // font and icon are applied after the derived form's own setup and override the
                // font it set.
                InitializeComponent();
                ((Control)sender).Font = NORDABEX.Controls.Properties.Settings.Default.UserFont;
                // Position restore and the load log are skipped in the designer, where the storage
                // and logger are not meant to run.
                if (!DesignMode)
                {
                    // An empty FormId means positions are stored under the form itself; a set
                    // FormId lets several forms share one stored position or keep it apart from
                    // the form name.
                    if (string.IsNullOrEmpty(FormId))
                    {
                        ProgramStorage.WinPositions.UpdateFormStatus(this);
                    }
                    else
                    {
                        ProgramStorage.WinPositions.UpdateFormStatus(this, FormId);
                    }

                    //Note:  This session tracking logging is currently accomplished by the base form class only.
                    //For forms that do not inherit this class we need to set up another method
                    LogWriter.Write("Form loaded:  " + ((Control)sender).Name, LogWriter.Level.INFO, false, string.Empty, LogWriter.LogTarget.BUGFILE, "FormLoad", "NORDABEXForm.cs", 169);
                }
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc, LogWriter.LogTarget.BUGFILE, "FormLoad", "NORDABEXForm.cs", 174);
            }
        }



        /// <summary>
        /// This is a way to utilize a Site that is assigned.  This is required when the operator interface needs
        /// to overcome some limitation.
        /// </summary>
        public override ISite Site
        {
            get
            {
                return base.Site;
            }
            set
            {
                // The base site is assigned before the call below, so that call runs with the new
                // site already in place.
                base.Site = value;
                DesignModeGuard.ThrowIfDesignMode(value);
            }
        }
        #endregion
    }
}
