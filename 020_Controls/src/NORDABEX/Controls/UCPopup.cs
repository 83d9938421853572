/*
 * Shows a borderless modal dialog that asks the user for a single value: a frequency, a decimal, a
 * string or a date. Each Get method places and titles the form through Initialize, fills and shows
 * its own editor, and calls ShowDialog. The OK and Cancel buttons and the Enter/Escape key handler
 * set DialogResult and close the form. The entered value goes back through an out parameter only
 * on OK. Editors that were shown stay visible until Clear hides them, so a reused instance should
 * be cleared between requests.
 */
using NORDABEX.Logger;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
    public class UCPopup : Form
    {
        private IContainer components = null;
        private System.Windows.Forms.TextBox tbMensagem;
        private System.Windows.Forms.Label lbFreqTitulo;
        private System.Windows.Forms.DateTimePicker dtPicker;
        private System.Windows.Forms.NumericUpDown numUpDwn;
        private UCFrequency ucFreq;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancel;

        public UCPopup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the inherited parameterless Dispose. It detaches the key handler from the three
        /// editors before base disposal, and any exception while detaching is logged to file rather
        /// than stopping the disposal.
        /// </summary>
        public void Dispose()
        {
            #region Try/Catch
            try
            {
                this.numUpDwn.KeyPress -= new KeyPressEventHandler(OnTextBoxKeyPress);
                this.tbMensagem.KeyPress -= new KeyPressEventHandler(OnTextBoxKeyPress);
                this.dtPicker.KeyPress -= new KeyPressEventHandler(OnTextBoxKeyPress);
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.FILE); }
            #endregion

            base.Dispose();
        }

        /// <summary>
        /// StartPosition must be Manual for the Location set here to apply when ShowDialog runs.
        /// Both are set before the form is shown, so their order here does not matter.
        /// </summary>
        private void Initialize(Point pt, string tit)
        {
            #region Try/Catch
            try
            {
                Location = pt;
                lbFreqTitulo.Text = tit;
                this.WindowState = FormWindowState.Normal;
                this.StartPosition = FormStartPosition.Manual;
                this.BringToFront();
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.FILE); }
            #endregion
        }

        /// <summary>
        /// Puts every editor back to its empty value and hides it, so the next Get call shows only
        /// its own editor. The Get methods set Visible to true but never hide another editor.
        /// </summary>
        public void Clear()
        {
            numUpDwn.Value = decimal.Zero;
            numUpDwn.Visible = false;

            tbMensagem.Text = string.Empty;
            tbMensagem.Visible = false;

            dtPicker.Value = dtPicker.MinDate;
            dtPicker.Visible = false;

            ucFreq.Value = decimal.Zero;
            ucFreq.Visible = false;
        }

        /// <summary>
        /// On Cancel, or on any exception, retval stays 0 and the result is Cancel. Exceptions here
        /// are swallowed without being logged.
        /// </summary>
        public DialogResult GetFrequency(Point pt, out decimal retval, string title = "", decimal defaultValue = 0)
        {
            retval = default;
            #region Try/Catch
            try
            {
                Initialize(pt, title);

                ucFreq.Value = defaultValue;
                ucFreq.Visible = true;

                if (ShowDialog() == DialogResult.OK)
                {
                    retval = ucFreq.Value;
                    return DialogResult.OK;
                }

                return DialogResult.Cancel;
            }
            catch
            {
                return DialogResult.Cancel;
            }
            #endregion
        }

        /// <summary>
        /// Minimum and Maximum are set before Value because NumericUpDown rejects a Value outside
        /// its range. For example, with minValue 10 and defaultValue 0, the Minimum setter first
        /// raises the current value to 10, then assigning 0 throws, and the catch returns Cancel
        /// without the dialog ever appearing.
        /// </summary>
        public DialogResult GetDecimal(Point pt, out decimal retval, string title = "", decimal defaultValue = 0, int decimalPlaces = 0, decimal minValue = 0, decimal maxValue = 99999999999)
        {
            retval = default;
            #region Try/Catch
            try
            {
                numUpDwn.DecimalPlaces = decimalPlaces;
                numUpDwn.Minimum = minValue;
                numUpDwn.Maximum = maxValue;
                Initialize(pt, title);

                numUpDwn.Value = defaultValue;
                numUpDwn.KeyPress += new KeyPressEventHandler(OnTextBoxKeyPress);
                numUpDwn.Visible = true;

                if (ShowDialog() == DialogResult.OK)
                {
                    retval = numUpDwn.Value;
                    return DialogResult.OK;
                }

                return DialogResult.Cancel;
            }
            catch
            {
                return DialogResult.Cancel;
            }
            #endregion
        }

        /// <summary>
        /// Leaves retval as an empty string unless the user confirms. Exceptions are logged to file
        /// and reported as Cancel.
        /// </summary>
        public DialogResult GetString(Point pt, out string retval, string title = "", string defaultValue = "")
        {
            retval = string.Empty;
            #region Try/Catch
            try
            {
                Initialize(pt, title);

                tbMensagem.Text = defaultValue;
                tbMensagem.KeyPress += new KeyPressEventHandler(OnTextBoxKeyPress);
                tbMensagem.Visible = true;

                if (ShowDialog() == DialogResult.OK)
                {
                    retval = tbMensagem.Text;
                    return DialogResult.OK;
                }

                return DialogResult.Cancel;
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.FILE); return DialogResult.Cancel; }
            #endregion
        }

        /// <summary>
        /// With a null defaultValue the picker keeps whatever value it already holds, which is the
        /// one from an earlier call, Clear's MinDate, or the picker's initial value. On Cancel,
        /// retval is DateTime.MinValue.
        /// </summary>
        public DialogResult GetDate(Point pt, out DateTime retval, string title = "", DateTime? defaultValue = null, DateTimePickerFormat format = DateTimePickerFormat.Short)
        {
            retval = DateTime.MinValue;
            #region Try/Catch
            try
            {
                Initialize(pt, title);

                dtPicker.Visible = true;
                dtPicker.KeyPress += new KeyPressEventHandler(OnTextBoxKeyPress);

                if (defaultValue != null)
                    dtPicker.Value = (DateTime)defaultValue;

                dtPicker.Format = format;

                if (ShowDialog() == DialogResult.OK)
                {
                    retval = dtPicker.Value;
                    return DialogResult.OK;
                }

                return DialogResult.Cancel;
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.FILE); return DialogResult.Cancel; }
            #endregion
        }

        /// <summary>
        /// Attached to the number, text and date editors. Enter (carriage return) confirms and
        /// Escape cancels, just like the two buttons.
        /// </summary>
        private void OnTextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            // test for ENTER and return
            if (e.KeyChar == (char)Keys.Enter)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            if (e.KeyChar == (char)Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        #region "Botões"

        /// <summary>
        /// Setting DialogResult on a modal form is what makes ShowDialog return OK. The Get methods
        /// check that value.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container when disposing is requested from managed
        /// code, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCPopup));
            this.tbMensagem = new System.Windows.Forms.TextBox();
            this.lbFreqTitulo = new System.Windows.Forms.Label();
            this.dtPicker = new System.Windows.Forms.DateTimePicker();
            this.numUpDwn = new System.Windows.Forms.NumericUpDown();
            this.btOk = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.ucFreq = new NORDABEX.Controls.UCFrequency();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn)).BeginInit();
            this.SuspendLayout();
            // 
            // tbMensagem
            // 
            this.tbMensagem.Location = new System.Drawing.Point(17, 35);
            this.tbMensagem.Name = "tbMensagem";
            this.tbMensagem.Size = new System.Drawing.Size(205, 20);
            this.tbMensagem.TabIndex = 0;
            this.tbMensagem.Visible = false;
            // 
            // lbFreqTitulo
            // 
            this.lbFreqTitulo.AutoSize = true;
            this.lbFreqTitulo.Location = new System.Drawing.Point(14, 5);
            this.lbFreqTitulo.Name = "lbFreqTitulo";
            this.lbFreqTitulo.Size = new System.Drawing.Size(10, 13);
            this.lbFreqTitulo.TabIndex = 1;
            this.lbFreqTitulo.Text = "-";
            // 
            // dtPicker
            // 
            this.dtPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPicker.Location = new System.Drawing.Point(17, 35);
            this.dtPicker.Name = "dtPicker";
            this.dtPicker.Size = new System.Drawing.Size(116, 20);
            this.dtPicker.TabIndex = 2;
            this.dtPicker.Visible = false;
            // 
            // numUpDwn
            // 
            this.numUpDwn.Location = new System.Drawing.Point(17, 35);
            this.numUpDwn.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.numUpDwn.Name = "numUpDwn";
            this.numUpDwn.Size = new System.Drawing.Size(116, 20);
            this.numUpDwn.TabIndex = 3;
            this.numUpDwn.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numUpDwn.Visible = false;
            // 
            // btOk
            // 
            this.btOk.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.botao_ok;
            this.btOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btOk.Location = new System.Drawing.Point(249, 33);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(24, 24);
            this.btOk.TabIndex = 5;
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancel
            // 
            this.btCancel.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.botao_cancel;
            this.btCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btCancel.Location = new System.Drawing.Point(274, 33);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(24, 24);
            this.btCancel.TabIndex = 6;
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // ucFreq
            // 
            this.ucFreq.Font = new System.Drawing.Font("Arial", 9F);
            this.ucFreq.ForeColor = System.Drawing.Color.White;
            this.ucFreq.LabelForeColor = System.Drawing.Color.White;
            this.ucFreq.Location = new System.Drawing.Point(17, 22);
            this.ucFreq.Margin = new System.Windows.Forms.Padding(0);
            this.ucFreq.MaximumSize = new System.Drawing.Size(166, 33);
            this.ucFreq.MinimumSize = new System.Drawing.Size(166, 33);
            this.ucFreq.Name = "ucFreq";
            this.ucFreq.Ro = false;
            this.ucFreq.Size = new System.Drawing.Size(166, 33);
            this.ucFreq.TabIndex = 4;
            this.ucFreq.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            this.ucFreq.Visible = false;
            // 
            // UCPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 60);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.lbFreqTitulo);
            this.Controls.Add(this.numUpDwn);
            this.Controls.Add(this.ucFreq);
            this.Controls.Add(this.tbMensagem);
            this.Controls.Add(this.dtPicker);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UCPopup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FormPopup";
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public override System.ComponentModel.ISite Site
        {
          get
          {
            return base.Site;
          }
          set
          {
            base.Site = value;
            // The site is stored before the guard runs, so if the guard throws, base.Site already
            // holds the new value.
            DesignModeGuard.ThrowIfDesignMode(value);
          }
        }
    }
}
