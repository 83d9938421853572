/*
 * A fixed-size tool window that hosts a UCQueryParameters control for editing QSO grid filters.
 * The caller fills it through SetParameters, and the values are read back into ReturningParameters
 * when the form closes. Errors in either direction are written to the log file and are not
 * rethrown.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace NORDABEX.Controls.QsoControl
{
    using BE.Database;
    using Common;
    using Controls;
    using Logger;

    public class UCQsoGrid_Filters : NORDABEXFormBase
    {
        #region Attributes
        private System.ComponentModel.IContainer components;
        private ToolTip toolTip;
        private UCQueryParameters ucQueryParameters;

        /// <summary>
        /// Read this after the form closes. If reading the parameters fails, it keeps its previous
        /// value, which starts as an empty QueryParameters.
        /// </summary>
        public QueryParameters ReturningParameters = new QueryParameters();
        #endregion

        #region Constructor
        public UCQsoGrid_Filters()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
        }

        public async System.Threading.Tasks.Task SetParameters(QueryParameters parameters)
        {
            try
            {
                await ucQueryParameters.SetParameters(parameters);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.Source, MethodBase.GetCurrentMethod().Name, 52);
            }
        }

        private void UCQsoGrid_Filters_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Copying the values during FormClosing, while the child control still exists,
                // captures the user's final edits for the caller.
                ReturningParameters = ucQueryParameters.GetParameters();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.Source, MethodBase.GetCurrentMethod().Name, 69);
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the components container, which owns the tooltip, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCQsoGrid_Filters));
            toolTip = new ToolTip(components);
            ucQueryParameters = new UCQueryParameters();
            this.SuspendLayout();
            // 
            // ucQueryParameters
            // 
            ucQueryParameters.Dock = DockStyle.Fill;
            ucQueryParameters.Font = new Font("FONT_NAME", 9f);
            ucQueryParameters.Location = new Point(0, 0);
            ucQueryParameters.Margin = new Padding(4, 3, 4, 3);
            ucQueryParameters.MaximumSize = new Size(700, 344);
            ucQueryParameters.MinimumSize = new Size(700, 344);
            ucQueryParameters.Name = "ucQueryParameters";
            ucQueryParameters.Size = new Size(700, 344);
            ucQueryParameters.TabIndex = 0;
            // 
            // UCQsoGrid_Filters
            // 
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.BackColor = Color.Silver;
            this.ClientSize = new Size(699, 336);
            this.Controls.Add(ucQueryParameters);
            this.Font = new Font("FONT_NAME", 9f);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(4, 3, 4, 3);
            this.MaximumSize = new Size(715, 375);
            this.MinimumSize = new Size(715, 375);
            this.Name = "UCQsoGrid_Filters";
            this.StatisticId = 54;
            this.Text = "FORM_TITLE";
            this.FormClosing += new FormClosingEventHandler(UCQsoGrid_Filters_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
