/*
 * Shows a test view of one custom report. The constructor stores the Clone of the definition it is
 * given. The Load event later hands that stored object to the docked UCAwardReportTest control. So
 * the control receives the report only when the form loads, not when the form is constructed.
 */
using System;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.BE.AW;

namespace NORDABEX.AW
{
    public class FormCustomReportsTest : NORDABEXFormBase
    {
        private CustomReportDefinition? customReport;
        private System.ComponentModel.IContainer components = null;
        private UCAwardReportTest uCAwardReport1;

        public FormCustomReportsTest(CustomReportDefinition? customReport)
        {
            this.InitializeComponent();
            this.SetCustomReport((CustomReportDefinition)customReport.Clone());
        }

        private CustomReportDefinition GetCustomReport()
        {
            // Returns the object stored by the constructor, which is the Clone result and not the
            // caller's own definition.
            return this.customReport;
        }

        private void SetCustomReport(CustomReportDefinition customReport)
        {
            this.customReport = customReport;
        }

        #region 事件
        private void FormCustomReportsTest_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception raised while the control takes the report is written to the core
                // log file, so it does not escape the Load event.
                this.uCAwardReport1.SetCustomReport(this.GetCustomReport());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.CoreLogFile, "FormCustomReportsTest_Load", nameof(FormCustomReportsTest), 35);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // Only the designer container is released here, and only on an explicit Dispose
                // call.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCustomReportsTest));
            this.uCAwardReport1 = new NORDABEX.AW.UCAwardReportTest();
            this.SuspendLayout();
            // 
            // uCAwardReport1
            // 
            this.uCAwardReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCAwardReport1.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9F);
            this.uCAwardReport1.Location = new System.Drawing.Point(0, 0);
            this.uCAwardReport1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.uCAwardReport1.Name = "uCAwardReport1";
            this.uCAwardReport1.Size = new System.Drawing.Size(719, 364);
            this.uCAwardReport1.TabIndex = 0;
            // 
            // FormCustomReportsTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 364);
            this.Controls.Add(this.uCAwardReport1);
            this.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FormCustomReportsTest";
            this.Text = "排程規則開案設定 - 完整排程測試";
            this.Load += new System.EventHandler(this.FormCustomReportsTest_Load);
            this.ResumeLayout(false);

        }

        #endregion

        public override System.ComponentModel.ISite? Site { 
            get => base.Site;
            // The site is assigned first and then passed to the design-mode guard, as in the other
            // two forms.
            set {
                base.Site = value;
                DesignModeGuard.ThrowIfDesignMode(value);
            }
        }
    }
}
