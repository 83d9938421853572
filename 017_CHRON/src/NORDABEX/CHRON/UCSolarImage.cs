/*
 * A PictureBox that shows a downloaded solar image picked by ImageId, scaled with Zoom, and opens
 * it in a modal dialog when clicked. UpdateImage builds the URL from a config key plus the id,
 * downloads asynchronously, and replaces Image only on a non-null result, logging failures instead
 * of throwing them.
 */
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NORDABEX.CHRON
{
    public class UCSolarImage : PictureBox
    {
        private System.ComponentModel.IContainer components = null;
        int _ImageId = 1;
        public UCSolarImage()
        {
            InitializeComponent();
            this.SizeMode = PictureBoxSizeMode.Zoom;
        }


        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public int ImageId 
        {
            get { return _ImageId; }
            set { _ImageId = value; } 
        }           
   
        /// <summary>
        /// Being async void, callers cannot await it or catch its errors, so every exception is
        /// logged here, and the image appears after the call returns.
        /// </summary>
        public async void UpdateImage()
        {
            try
            {
                // When offline, the current image stays unchanged.
                if (Constants.InternetConnected == false)
                    return;
                string Url = Functions.GetConfigKey("SolarImagesUrl", "CHRON_5/Global/" + ImageId);
                LogWriter.Write("Solar Image URL: " + Url, false, string.Empty);

                Image Img = await FWWeb.DownloadImageAsync(Url);                
                // A null download keeps the previous image.
                if (Img != null) 
                    this.Image = Img;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void UCSolarImage_Click(object sender, EventArgs e)
        {
            // Before any download succeeds there is nothing to enlarge, so the click is ignored.
            if (this.Image == null)
                return;
            try
            {
                // The using block disposes the dialog once ShowDialog returns.
                using (FormShowImage frm = new FormShowImage(this.Image, String.Empty))
                {
                    frm.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // UCSolarImage
            // 
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Click += new System.EventHandler(this.UCSolarImage_Click);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

    }

}
