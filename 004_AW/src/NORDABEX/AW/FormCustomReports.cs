/*
 * Hosts one UCAwardReport control that is docked to fill the whole 984 by 561 form, and disposes
 * its designer components along with the form.
 */
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Controls;

namespace NORDABEX.AW
{
    public class FormCustomReports : NORDABEXFormBase
    {
        private System.ComponentModel.IContainer components = null;
        private UCAwardReport uCAwardReport1;

        public FormCustomReports()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from the finalizer,
            // and the base then releases everything else.
            if (disposing && (this.components != null))
            {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCustomReports));
            this.uCAwardReport1 = new NORDABEX.AW.UCAwardReport();
            this.SuspendLayout();
            // 
            // uCAwardReport1
            // 
            this.uCAwardReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCAwardReport1.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9F);
            this.uCAwardReport1.Location = new System.Drawing.Point(0, 0);
            this.uCAwardReport1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.uCAwardReport1.Name = "uCAwardReport1";
            this.uCAwardReport1.Size = new System.Drawing.Size(984, 561);
            this.uCAwardReport1.TabIndex = 0;
            // 
            // FormCustomReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.uCAwardReport1);
            this.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FormCustomReports";
            this.Text = "排程規則開案設定";
            this.ResumeLayout(false);

        }

        #endregion

        public override System.ComponentModel.ISite? Site { 
            get => base.Site;
            // The site is set on the base before the design-mode guard sees it, the same as in the
            // report manager.
            set {
                base.Site = value;
                DesignModeGuard.ThrowIfDesignMode(value);
            }
        }
    }
}
