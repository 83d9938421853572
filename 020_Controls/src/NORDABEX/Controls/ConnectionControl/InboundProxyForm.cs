/*
 * Shows a UCInboundProxyConnection in a fixed-size modal dialog and returns the edited proxy
 * connection through the public Connection field. The constructor keeps the result of Clone, and
 * Load subscribes to the control's change event before passing Connection to it. A non-null report
 * is cloned into Connection, sets DialogResult to OK and closes the form, and FormClosing
 * unsubscribes.
 */
using System;
using NORDABEX.BE.Configuration;
using System.Windows.Forms;
using NORDABEX.Logger;

namespace NORDABEX.Controls.ConnectionControl
{
    public class InboundProxyForm : NORDABEXFormBase
    {
        private System.ComponentModel.IContainer components;
        private UCInboundProxyConnection ucInboundProxyConnection1;
        public ProgramConnection Connection;

        public InboundProxyForm(ProgramConnection connection)
        {
            InitializeComponent();
            // A null input stays null and reaches the control as null in Load.
            if (connection != null)
                this.Connection = (ProgramConnection)connection.Clone();
            else this.Connection = null;
        }

        #region Event

        private void InboundConnectionForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Subscribing before the assignment on the next line means a change the control
                // reports after that already reaches this form.
                this.ucInboundProxyConnection1.InboundProxyConnectionChangedEvent += new UCInboundProxyConnection.InboundProxyConnectionChangedHandler(InboundProxyConnectionChangedEvent);
                this.ucInboundProxyConnection1.Connection = this.Connection;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void InboundProxyConnectionChangedEvent(ProgramConnection connection)
        {
            // Null reports are ignored and keep the dialog open.
            if (connection != null)
            {
                this.Connection = (ProgramConnection)connection.Clone();

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void InboundConnectionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.ucInboundProxyConnection1.InboundProxyConnectionChangedEvent -= new UCInboundProxyConnection.InboundProxyConnectionChangedHandler(InboundProxyConnectionChangedEvent);
        }

        #endregion

        #region InitializeComponent

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal MinimumSize and MaximumSize of 418x453 fix the window at one size, and the control
        /// is docked to fill the 402x414 client area.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InboundProxyForm));
            this.ucInboundProxyConnection1 = new NORDABEX.Controls.ConnectionControl.UCInboundProxyConnection();
            this.SuspendLayout();
            // 
            // ucInboundProxyConnection1
            // 
            this.ucInboundProxyConnection1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInboundProxyConnection1.Location = new System.Drawing.Point(0, 0);
            this.ucInboundProxyConnection1.Name = "ucInboundProxyConnection1";
            this.ucInboundProxyConnection1.Size = new System.Drawing.Size(402, 414);
            this.ucInboundProxyConnection1.TabIndex = 0;
            // 
            // InboundProxyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 414);
            this.Controls.Add(this.ucInboundProxyConnection1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximumSize = new System.Drawing.Size(418, 453);
            this.MinimumSize = new System.Drawing.Size(418, 453);
            this.Name = "InboundProxyForm";
            this.StatisticId = 46;
            this.Text = "Form - Inbound Proxy Connection";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InboundConnectionForm_FormClosing);
            this.Load += new System.EventHandler(this.InboundConnectionForm_Load);
            this.ResumeLayout(false);

        }
        #endregion


    }
}
