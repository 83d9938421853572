/*
 * Lets the user edit one inbound ProgramConnection in a modal dialog and returns the result
 * through the public Connection field. The constructor keeps the object returned by Clone. Load
 * hands that object to the embedded UCInboundConnection and subscribes to the control's change
 * event. The handler stores a clone of the reported connection, sets DialogResult to OK and closes
 * the form. Three preset buttons fill the control with fixed UDP settings without touching
 * Connection, so the caller only sees a change once the control reports one, and FormClosing
 * detaches the handler again.
 */
using System;
using System.Collections.Generic;

using NORDABEX.BE.Configuration;
using NORDABEX.Common;
using NORDABEX.Logger;
using System.Windows.Forms;

namespace NORDABEX.Controls.ConnectionControl
{
    public class InboundForm : NORDABEXFormBase
    {
        private System.ComponentModel.IContainer components;
        private UCInboundConnection ucInboundConnection1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDefCloudContinous;
        private System.Windows.Forms.Button btnDefCloudDiscrete;
        private System.Windows.Forms.Button btnDefWUnderground;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The dialog's result. It stays null when the form was opened with null and nothing was
        /// reported, and after an OK result it holds the clone made in
        /// InboundConnectionChangedEvent.
        /// </summary>
        public ProgramConnection Connection;

        public InboundForm(ProgramConnection connection)
        {
            InitializeComponent();
            // A null input stays null, so Load passes null to the control and Connection stays
            // null unless the control reports a connection.
            if (connection != null)
                this.Connection = (ProgramConnection)connection.Clone();
            else this.Connection = null;
        }

        #region Event

        private void InboundForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The handler is attached before the connection is assigned on the next line, so a
                // change the control reports after that reaches this form. Exceptions are only
                // logged, so the dialog still opens.
                this.ucInboundConnection1.InboundConnectionChangedEvent += new UCInboundConnection.InboundConnectionChangedHandler(InboundConnectionChangedEvent);
                this.ucInboundConnection1.Connection = this.Connection;


            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void InboundConnectionChangedEvent(ProgramConnection connection)
        {
            // A null report is ignored and leaves the dialog open. Otherwise Connection is
            // replaced before DialogResult is set, so a caller reading Connection after ShowDialog
            // returns OK sees the new value.
            if (connection != null)
            {
                this.Connection = (ProgramConnection)connection.Clone();

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void InboundForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing a new delegate for the same method and target detaches the one added in
            // Load, because delegate removal compares method and target. This stops the control
            // from calling back into a closed form.
            this.ucInboundConnection1.InboundConnectionChangedEvent -= new UCInboundConnection.InboundConnectionChangedHandler(InboundConnectionChangedEvent);
        }

        private void btnDefCloudContinous_Click(object sender, EventArgs e)
        {
            try
            {
                // Preset for UDP packets on source port 2237, with latitude, longitude, altitude
                // and serial number as service parameters. It only goes into the control, and
                // Connection changes later when the control raises its change event.
                ProgramConnection connection = new ProgramConnection()
                {
                    NetworkConnectionType = NetworkConnectionTypeEnum.UDP,
                    NetworkInboundMessageType = NetworkInboundMessageTypeEnum.Packets,
                    Name = "ThingSpeak",
                    SourcePort = 2237,
                    ServiceParams = new List<InboundParametersTypeEnum>() {
                        InboundParametersTypeEnum.Latitude,
                        InboundParametersTypeEnum.Longitude,
                        InboundParametersTypeEnum.Altitude,
                        InboundParametersTypeEnum.SerialNumber
                    }
                };
                this.ucInboundConnection1.Connection = connection;

                // The port is read back from the preset, so for this one the text begins
                // "Connection based on 2237 port".
                MessageBox.Show("Connection based on " + connection.SourcePort.ToString() + " port that will be used for Thingspeak connection. To test the connection you will need to set appropriate parameter to matching software that is distributed with the station.", "SYSTEM COMMUNICATION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void btnDefCloudDiscrete_Click(object sender, EventArgs e)
        {
            try
            {
                // Preset for UDP lines on source port 2234, with serial number, altitude and
                // longitude as service parameters; unlike the 2237 preset it has no latitude.
                ProgramConnection connection = new ProgramConnection()
                {
                    NetworkConnectionType = NetworkConnectionTypeEnum.UDP,
                    NetworkInboundMessageType = NetworkInboundMessageTypeEnum.Lines,
                    Name = "NORDABEX_2234",
                    SourcePort = 2234,
                    ServiceParams = new List<InboundParametersTypeEnum>() {
                        InboundParametersTypeEnum.SerialNumber,
                        InboundParametersTypeEnum.Altitude,
                        InboundParametersTypeEnum.Longitude
                    }
                };
                this.ucInboundConnection1.Connection = connection;

                MessageBox.Show("Connection based on " + connection.SourcePort.ToString() + " port that will be used for Thingspeak connection. To test the connection you will need to set appropriate parameter to matching software that is distributed with the station.", "SYSTEM COMMUNICATION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void btnDefWUnderground_Click(object sender, EventArgs e)
        {
            try
            {
                // Same name, port, message type and parameter order as the 2234 preset in
                // btnDefCloudDiscrete_Click.
                ProgramConnection connection = new ProgramConnection()
                {
                    NetworkConnectionType = NetworkConnectionTypeEnum.UDP,
                    NetworkInboundMessageType = NetworkInboundMessageTypeEnum.Lines,
                    Name = "NORDABEX_2234",
                    SourcePort = 2234,
                    ServiceParams = new List<InboundParametersTypeEnum>() {
                        InboundParametersTypeEnum.SerialNumber,
                        InboundParametersTypeEnum.Altitude,
                        InboundParametersTypeEnum.Longitude
                    }
                };
                this.ucInboundConnection1.Connection = connection;

                MessageBox.Show("Connection based on " + connection.SourcePort.ToString() + " port that will be used for Thingspeak connection. To test the connection you will need to set appropriate parameter to matching software that is distributed with the station.", "SYSTEM COMMUNICATION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose call, not from a
        /// finalizer, and the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 3x3 TableLayoutPanel that fills the form, with the connection control
        /// spanning all three columns of row 0, the label in row 1 and the three preset buttons in
        /// row 2. The last column and the last row are sized at 100 percent, so they take any
        /// leftover space.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InboundForm));
            this.ucInboundConnection1 = new UCInboundConnection();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDefCloudContinous = new System.Windows.Forms.Button();
            this.btnDefCloudDiscrete = new System.Windows.Forms.Button();
            this.btnDefWUnderground = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucInboundConnection1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucInboundConnection1, 3);
            this.ucInboundConnection1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ucInboundConnection1.Location = new System.Drawing.Point(5, 3);
            this.ucInboundConnection1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.ucInboundConnection1.MinimumSize = new System.Drawing.Size(484, 315);
            this.ucInboundConnection1.Name = "ucInboundConnection1";
            this.ucInboundConnection1.Size = new System.Drawing.Size(484, 315);
            this.ucInboundConnection1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 321);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Default Setting";
            // 
            // btnDefCloudContinous
            // 
            this.btnDefCloudContinous.BackColor = System.Drawing.Color.DimGray;
            this.btnDefCloudContinous.ForeColor = System.Drawing.Color.White;
            this.btnDefCloudContinous.Location = new System.Drawing.Point(3, 338);
            this.btnDefCloudContinous.Name = "btnDefCloudContinous";
            this.btnDefCloudContinous.Size = new System.Drawing.Size(130, 42);
            this.btnDefCloudContinous.TabIndex = 2;
            this.btnDefCloudContinous.Text = "Connect to Meteo Hub";
            this.btnDefCloudContinous.UseVisualStyleBackColor = false;
            this.btnDefCloudContinous.Click += new System.EventHandler(this.btnDefCloudDiscrete_Click);
            // 
            // btnDefCloudDiscrete
            // 
            this.btnDefCloudDiscrete.BackColor = System.Drawing.Color.DimGray;
            this.btnDefCloudDiscrete.ForeColor = System.Drawing.Color.White;
            this.btnDefCloudDiscrete.Location = new System.Drawing.Point(139, 338);
            this.btnDefCloudDiscrete.Name = "btnDefCloudDiscrete";
            this.btnDefCloudDiscrete.Size = new System.Drawing.Size(130, 42);
            this.btnDefCloudDiscrete.TabIndex = 3;
            this.btnDefCloudDiscrete.Text = "Connect to Meteo Hub / 2nd setup";
            this.btnDefCloudDiscrete.UseVisualStyleBackColor = false;
            this.btnDefCloudDiscrete.Click += new System.EventHandler(this.btnDefCloudContinous_Click);
            // 
            // btnDefWUnderground
            // 
            this.btnDefWUnderground.BackColor = System.Drawing.Color.DimGray;
            this.btnDefWUnderground.ForeColor = System.Drawing.Color.White;
            this.btnDefWUnderground.Location = new System.Drawing.Point(275, 338);
            this.btnDefWUnderground.Name = "btnDefWUnderground";
            this.btnDefWUnderground.Size = new System.Drawing.Size(169, 42);
            this.btnDefWUnderground.TabIndex = 4;
            this.btnDefWUnderground.Text = "Connect to others lightning program";
            this.btnDefWUnderground.UseVisualStyleBackColor = false;
            this.btnDefWUnderground.Click += new System.EventHandler(this.btnDefWUnderground_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnDefCloudContinous, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucInboundConnection1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnDefWUnderground, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnDefCloudDiscrete, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(490, 383);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // InboundForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 383);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "InboundForm";
            this.StatisticId = 45;
            this.Text = "Form - Inbound Connection";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InboundForm_FormClosing);
            this.Load += new System.EventHandler(this.InboundForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
