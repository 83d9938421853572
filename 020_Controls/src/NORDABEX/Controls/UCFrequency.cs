/*
 * A WinForms control that edits a frequency in two integer boxes, whole MHz and a three-digit kHz
 * part, and raises FrequencyChangedEvent with the combined decimal. Both the Value setter and
 * typing in either box get the number from GetDecimalValue, which joins the two texts with the
 * current culture's decimal separator and parses them. The lock button makes Value ignore
 * assignments, and Ro hides the editors and clears the lock. The setter detaches the TextChanged
 * handlers while it writes, so a set raises the event at most once instead of once for each box.
 */
using NORDABEX.Logger;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
    public class UCFrequency : NORDABEXControlBase
    {
        /// <summary>
        /// The argument is the joined value: whole MHz plus the kHz digits as the fraction.
        /// </summary>
        public delegate void FrequencyChangedHandler(decimal vfo);
        public event FrequencyChangedHandler FrequencyChangedEvent;

        /// <summary>
        /// The event is raised only when the computed frequency differs from this and is above
        /// zero.
        /// </summary>
        private decimal _LastSetFrequency = 0;
        private bool _Ro;

        /// <summary>
        ///  required designer variable.
        /// </summary>
        private IContainer components = null;
        #region Controls

        private UCLockButton btnLock;
        private Label lblMHz;
        private Label lblKHz;
        private UCDecimal txtFreqKHz;
        private UCDecimal txtFreqMHz;
        private TableLayoutPanel tableLayoutPanel1;
        #endregion Controls
        #region Constructor

        public UCFrequency()
        {
            InitializeComponent();
            txtFreqKHz.TextChanged += txtFreq_TextChanged;
            txtFreqMHz.TextChanged += txtFreq_TextChanged;
            // Typing the decimal separator in the MHz box moves the caret to the kHz box.
            txtFreqMHz.DecimalSeparatorEvent += OnDecimalSeparator;
        }

        #endregion Constructor

        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                // Removes the handlers added in the constructor; any exception is logged to file,
                // and base still runs.
                this.txtFreqKHz.TextChanged -= txtFreq_TextChanged;
                this.txtFreqMHz.TextChanged -= txtFreq_TextChanged;
                this.txtFreqMHz.DecimalSeparatorEvent -= OnDecimalSeparator;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, GetType().Name);
            }

            base.OnHandleDestroyed(e);
        }

        public bool Ro
        {
            get
            {
                return _Ro;
            }
            set
            {
                _Ro = value;
                this.txtFreqMHz.Visible = !value;
                this.txtFreqKHz.Visible = !value;

                lblKHz.Visible = !value;
                lblMHz.Visible = !value;

                btnLock.Visible = !value;

                // Read-only mode forces the lock off, so later Value assignments are applied
                // again.
                if (value)
                {
                    btnLock.Checked = false;
                }
            }
        }

        /// <summary>
        /// Control for snapline.
        /// </summary>
        protected override Control SnapLineControl => this.txtFreqMHz;

        public System.Drawing.Color LabelForeColor
        {
            get { return lblMHz.ForeColor; }
            set { lblMHz.ForeColor = value; lblKHz.ForeColor = value; }
        }

        public System.Decimal Value
        {
            get
            {
                return GetDecimalValue();
            }
            set
            {
                // While locked, assignments are dropped silently and the boxes keep their
                // contents.
                if (!btnLock.Checked)
                {
                    try
                    {
                        this.txtFreqKHz.TextChanged -= txtFreq_TextChanged;
                        this.txtFreqMHz.TextChanged -= txtFreq_TextChanged;
                        // For example, 14.0745 becomes MHz 14 and kHz Truncate(0.0745 * 1000) =
                        // Truncate(74.5) = 74, so digits below one kHz are lost.
                        this.txtFreqMHz.Value = Math.Truncate(value);
                        this.txtFreqKHz.Value =Math.Truncate((value - Math.Truncate(value)) * 1000);
                        decimal freq = GetDecimalValue();
                        if((freq != _LastSetFrequency) && freq > 0)
                            FrequencyChangedEvent?.Invoke(freq);
                    }
                    catch
                    {
                        // If any step throws, both boxes are reset to "0"; the finally block
                        // reattaches the handlers in every case.
                        txtFreqMHz.Text = "0";
                        this.txtFreqKHz.Text = "0";
                    }
                    finally
                    {
                        this.txtFreqKHz.TextChanged += txtFreq_TextChanged;
                        this.txtFreqMHz.TextChanged += txtFreq_TextChanged;
                    }
                }
            }
        }

        private decimal GetDecimalValue()
        {
            try
            {
                // MHz comes from Value but kHz from Text; MHz 14 with kHz text "250" in a period
                // culture gives "14.250", parsed as 14.25. Unparsable input returns zero, which
                // never raises the event.
                return Decimal.Parse(txtFreqMHz.Value.ToString() + CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + txtFreqKHz.Text.ToString());
            }
            catch
            {
                return Decimal.Zero;
            }
        }

        private void txtFreq_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs for edits in either box, so typing several digits can raise the event once
                // per keystroke.
                decimal freq = GetDecimalValue();
                if ((freq != _LastSetFrequency) && freq > 0)
                    FrequencyChangedEvent?.Invoke(freq);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// To manage the enable.
        /// </summary>
        private void UserControlEnabledChanged(object sender, EventArgs e)
        {
            // Keeps the inner editors and the lock in step with this control's Enabled state;
            // wired in InitializeComponent.
            txtFreqKHz.Enabled = this.Enabled;
            txtFreqMHz.Enabled = this.Enabled;
            btnLock.Enabled = this.Enabled;
        }

        private void OnDecimalSeparator()
        {
            try
            {
                // The jump happens only while the MHz box has focus.
                if(txtFreqMHz.Focused)
                    txtFreqKHz.Focus();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, GetType().Name);
            }
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtFreqKHz = new NORDABEX.Controls.UCDecimal();
            this.btnLock = new NORDABEX.Controls.UCLockButton();
            this.lblKHz = new System.Windows.Forms.Label();
            this.lblMHz = new System.Windows.Forms.Label();
            this.txtFreqMHz = new NORDABEX.Controls.UCDecimal();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtFreqKHz
            // 
            this.txtFreqKHz.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtFreqKHz.BackColor = System.Drawing.SystemColors.Window;
            this.txtFreqKHz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFreqKHz.IntegerOnly = true;
            this.txtFreqKHz.Location = new System.Drawing.Point(112, 12);
            this.txtFreqKHz.Margin = new System.Windows.Forms.Padding(0);
            this.txtFreqKHz.MaxLength = 3;
            this.txtFreqKHz.Name = "txtFreqKHz";
            this.txtFreqKHz.PadLeftValue = 3;
            this.txtFreqKHz.PadRightValue = 0;
            this.txtFreqKHz.Ro = false;
            this.txtFreqKHz.Size = new System.Drawing.Size(32, 22);
            this.txtFreqKHz.TabIndex = 1;
            this.txtFreqKHz.Text = "0";
            this.txtFreqKHz.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFreqKHz.Watermark = "";
            // 
            // btnLock
            // 
            this.btnLock.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnLock.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnLock.AutoSize = true;
            this.btnLock.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.lock1;
            this.btnLock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLock.ControlName = "";
            this.btnLock.Location = new System.Drawing.Point(144, 12);
            this.btnLock.Margin = new System.Windows.Forms.Padding(0);
            this.btnLock.MinimumSize = new System.Drawing.Size(22, 22);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(22, 22);
            this.btnLock.TabIndex = 2;
            this.btnLock.TabStop = false;
            this.btnLock.UseVisualStyleBackColor = true;
            // 
            // lblKHz
            // 
            this.lblKHz.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblKHz.AutoSize = true;
            this.lblKHz.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKHz.Location = new System.Drawing.Point(3, 0);
            this.lblKHz.Name = "lblKHz";
            this.lblKHz.Size = new System.Drawing.Size(23, 12);
            this.lblKHz.TabIndex = 10;
            this.lblKHz.Text = "MHz";
            // 
            // lblMHz
            // 
            this.lblMHz.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMHz.AutoSize = true;
            this.lblMHz.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMHz.Location = new System.Drawing.Point(115, 0);
            this.lblMHz.Name = "lblMHz";
            this.lblMHz.Size = new System.Drawing.Size(17, 12);
            this.lblMHz.TabIndex = 11;
            this.lblMHz.Text = "kHz";
            // 
            // txtFreqMHz
            // 
            this.txtFreqMHz.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtFreqMHz.BackColor = System.Drawing.SystemColors.Window;
            this.txtFreqMHz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFreqMHz.IntegerOnly = true;
            this.txtFreqMHz.Location = new System.Drawing.Point(0, 12);
            this.txtFreqMHz.Margin = new System.Windows.Forms.Padding(0);
            this.txtFreqMHz.Name = "txtFreqMHz";
            this.txtFreqMHz.PadLeftValue = 0;
            this.txtFreqMHz.PadRightValue = 0;
            this.txtFreqMHz.Ro = false;
            this.txtFreqMHz.Size = new System.Drawing.Size(108, 22);
            this.txtFreqMHz.TabIndex = 0;
            this.txtFreqMHz.Value = null;
            this.txtFreqMHz.Watermark = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblKHz, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnLock, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtFreqKHz, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblMHz, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtFreqMHz, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(166, 33);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // UCFrequency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCFrequency";
            this.Size = new System.Drawing.Size(166, 33);
            this.EnabledChanged += new System.EventHandler(this.UserControlEnabledChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
