using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.CHRON
{
    /// <summary>
    /// A form that displays a geographic clock.
    /// </summary>
    public class FormGeoClock : NORDABEXFormBase
    {
        private IContainer components;
        private UCMainChron ucMainChron;

        /// <summary>
        /// Initializes a new instance of the <see cref="FormGeoClock" /> class.
        /// </summary>
        public FormGeoClock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged
        /// resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormGeoClock));
            ucMainChron = new UCMainChron();
            SuspendLayout();
            // 
            // ucMainChron
            // 
            ucMainChron.BackColor = Color.Black;
            ucMainChron.Dock = DockStyle.Fill;
            ucMainChron.Font = new Font("Consolas", 9F);
            ucMainChron.Location = new Point(0, 0);
            ucMainChron.Margin = new Padding(5, 3, 5, 3);
            ucMainChron.Name = "ucMainChron";
            ucMainChron.Size = new Size(1496, 615);
            ucMainChron.TabIndex = 0;
            // 
            // FormGeoClock
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1496, 615);
            Controls.Add(ucMainChron);
            Font = new Font("Consolas", 9F);
            Icon = (Icon) resources.GetObject("$this.Icon");
            Margin = new Padding(4, 3, 4, 3);
            Name = "FormGeoClock";
            StatisticId = 42;
            Text = "Geo-Clock";
            ResumeLayout(false);
        }

        /// <summary>
        /// Gets or sets the site of the control.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.ComponentModel.ISite" /> implementation that specifies the control that it is associated
        /// with.
        /// </returns>
        public override ISite Site
        {
            get => base.Site;
            set
            {
                base.Site = value;
                DesignTimeGuard.ThrowIfDesignMode(value);
            }
        }

        #endregion
    }
}
