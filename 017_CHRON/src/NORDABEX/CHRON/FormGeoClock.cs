/*
 * Hosts a UCMainChron that fills the whole 800 by 450 client area on a black background, under the
 * title Chron. All layout is set once by InitializeComponent, which the constructor calls.
 */
using System.Windows.Forms;
using NORDABEX.Controls;

namespace NORDABEX.CHRON
{
    /// <summary>
    /// Chron clock form.
    /// </summary>
    public class FormGeoClock : NORDABEXFormBase
    {
        private System.ComponentModel.IContainer components;

        private UCMainChron ucMainChron;
        /// <summary>
        /// Constructor.
        /// </summary>
        public FormGeoClock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGeoClock));
            this.ucMainChron = new NORDABEX.CHRON.UCMainChron();
            this.SuspendLayout();
            // 
            // ucMainChron
            // 
            this.ucMainChron.BackColor = System.Drawing.Color.Black;
            this.ucMainChron.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMainChron.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ucMainChron.Location = new System.Drawing.Point(0, 0);
            this.ucMainChron.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.ucMainChron.Name = "ucMainChron";
            this.ucMainChron.Size = new System.Drawing.Size(800, 450);
            this.ucMainChron.TabIndex = 0;
            // 
            // FormGeoClock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ucMainChron);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FormGeoClock";
            this.StatisticId = 42;
            this.Text = "Chron";
            this.ResumeLayout(false);

        }


        #region Properties

        /// <inheritdoc cref="Control.Site"/>
        public override System.ComponentModel.ISite Site
        {
            get => base.Site;
            set
            {
                base.Site = value;
                // The guard runs after the base site is stored, so it checks the value the
                // designer just assigned.
                DesignModeGuard.CheckDesignMode(value);
            }
        }

        #endregion
    }
}
