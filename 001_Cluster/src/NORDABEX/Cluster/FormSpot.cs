using System;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.Logger;

namespace NORDABEX.Cluster
{
    /// <summary>
    /// Class FormSpot.
    /// Implements the <see cref="NORDABEX.Controls.NORDABEXFormBase" />
    /// </summary>
    /// <seealso cref="NORDABEX.Controls.NORDABEXFormBase" />
    public partial class FormSpot : Controls.NORDABEXFormBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FormSpot"/> class.
        /// </summary>
        public FormSpot()
        {
            // Must run first, because ucSpot1 is created in InitializeComponent and would still be
            // null before it.
            InitializeComponent();
            try
            {
                // Without this handler, a close request from the view has no effect on the form.
                ucSpot1.CloseSpotEvent += CloseSpot;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.Get(2125293432), StringTable.Get(2125293420), 23);
            }
        }

        /// <summary>
        /// Unsubscribes from the close spot event when the form is closing.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="FormClosingEventArgs"/> instance containing the event data.</param>
        private void FormSpot_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Pairs with the constructor subscription, so after closing the view no longer
                // calls CloseSpot on this form.
                ucSpot1.CloseSpotEvent -= CloseSpot;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.Get(2125293372), StringTable.Get(2125293420), 40);
            }
        }

        /// <summary>
        /// Closes this form.
        /// </summary>
        private void CloseSpot()
        {
            try
            {
                // Close raises FormClosing, which removes this handler, so a close requested by
                // the view also unsubscribes.
                Close();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.Get(2125293335), StringTable.Get(2125293420), 55);
            }
        }
        /// <summary>
        /// Set the data spot.
        /// </summary>
        /// <param name="clusterItem">The cluster item.</param>
        public void SetData(ClusterItem clusterItem)
        {
            try
            {
                // Errors from the view are logged here and never reach the caller.
                ucSpot1.SetData(clusterItem);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.Get(2125293323), StringTable.Get(2125293420), 72);
            }
        }
    }
}
