using System;
using System.Drawing;
using System.Windows.Forms;

namespace NORDABEX.Controls.UtilityControl
{
    public partial class SplashScreenForm : Form
    {
        #region Private Variables
        /// <summary>
        /// Set only by CloseSplashScreen; FormClosing refuses every close while this is false, so
        /// the user cannot dismiss the window.
        /// </summary>
        private bool bClosing = false;
        #endregion

        #region Constructors
        public SplashScreenForm()
        {
            InitializeComponent();

            // Set the transparency and backgound of the form
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Needs SupportsTransparentBackColor set first, or assigning a transparent colour
            // throws.
            this.BackColor = Color.Transparent;
        }
        #endregion

        #region Protected Functions
        /// <summary>
        /// Leaving the background unpainted keeps the transparent back colour from being filled in.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Ignore the base call as the .Net has its own default processes that we don't need here
        }
        #endregion

        #region Delegates
        delegate void StatusUpdateDelegate(string status);
        delegate void SetProgressBarValueDelegate(int value);
        delegate void ShowSplashScreenDelegate();
        #endregion

        #region Public Functions
        /// <summary>
        /// This function shows the splash screen
        /// </summary>
        public void ShowSplashScreen()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // Re-enters this method on the form's own thread, where the else branch runs.
                    this.BeginInvoke(new ShowSplashScreenDelegate(ShowSplashScreen));
                }
                else
                {
                    // show the object
                    base.Show();

                    // start a message loop on the message pump, without this
                    // the form doesn't repaint
                    Application.Run(this);
                }
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);

            }
        }

        /// <summary>
        /// This function closes the splash screen
        /// </summary>
        public void CloseSplashScreen()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // Posted without waiting, so the caller continues while the close is still
                    // pending.
                    this.BeginInvoke(new ShowSplashScreenDelegate(CloseSplashScreen));
                }
                else
                {
                    // Must be set before Close, which raises FormClosing synchronously and checks
                    // this flag.
                    this.bClosing = true;

                    // close the form like any other regular form
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// This function updates the status text
        /// </summary>
        /// <param name="Text"></param>
        public void UpdateStatusText(string Text)
        {
            try
            {
                // Invoke waits for the UI thread, so each message is in the list before the caller
                // goes on.
                this.Invoke(new EventHandler(delegate
                {
                    // Inserting at index 0 keeps the newest message at the top.
                    this.lstSplashScreenLog.Items.Insert(0, Text);

                    this.lstSplashScreenLog.Refresh();
                }));
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
            }
        }
        #endregion

        #region Private Functions
        private void SplashScreenForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // check to see if the closing has been called from this instance (i.e. not the user)
                if (!this.bClosing)
                {
                    // cancel the user closing the form
                    e.Cancel = true;
                }

                // clear the status log
                this.lstSplashScreenLog.Items.Clear();
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
            }
        }
        #endregion
    }
}
