/*
 * A user control for choosing two colors, a left and a right one, each shown as a bordered swatch
 * under a caption next to a picker button. The properties and both click handlers store into
 * backing fields and then call SetColorsAndText, which copies every field onto the labels. Errors
 * are logged through LogWriter and not rethrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NORDABEX.Logger;

namespace NORDABEX.Controls
{
    public class UCColorPicker : NORDABEXControlBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label lblRightColor;
        private System.Windows.Forms.Label lblLeftText;
        private System.Windows.Forms.Button btnLeftColorPicker;
        private System.Windows.Forms.Label lblRightText;
        private System.Windows.Forms.Button btnRightColorPicker;
        private System.Windows.Forms.Label lblLeftColor;

        /// <summary>
        /// Starting colors; the swatches show them only once SetColorsAndText runs, and neither
        /// constructor calls it.
        /// </summary>
        private Color _LeftColor = Color.White;
        private Color _RightColor = Color.Black;
        private string _LeftText = string.Empty;
        private string _RightText = string.Empty;

        /// <summary>
        /// A plain new UCColorPicker() binds here, since C# prefers the overload that needs no
        /// default arguments filled in.
        /// </summary>
        public UCColorPicker()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Writes the captions straight onto the labels without touching _LeftText or _RightText.
        /// </summary>
        public UCColorPicker(string leftText = "Backcolor", string rightText = "Forecolor")
        {
            InitializeComponent();
            lblLeftText.Text = leftText;
            lblRightText.Text = rightText;
        }

        #region Properties
        /// <summary>
        /// Each setter redraws all four labels, not just its own.
        /// </summary>
        public Color LeftColor
        {
            get => _LeftColor;
            set { _LeftColor = value; SetColorsAndText(); }
        }
        public Color RightColor
        {
            get => _RightColor;
            set { _RightColor = value; SetColorsAndText(); }
        }
        public string LeftText
        {
            get => _LeftText;
            set { _LeftText = value; SetColorsAndText(); }
        }
        public string RightText
        {
            get => _RightText;
            set { _RightText = value; SetColorsAndText(); }
        }
        #endregion

        #region Control Methods

        /// <summary>
        /// Swatch labels show their color through BackColor.
        /// </summary>
        private void SetColorsAndText()
        {
            try
            {
                lblLeftColor.BackColor = _LeftColor;
                lblRightColor.BackColor = _RightColor;
                lblLeftText.Text = _LeftText;
                lblRightText.Text = _RightText;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LogDatabase, "UCColorPicker", "SetColorsAndText");
            }
        }

        #endregion

        #region Control Events

        private void btnRightColorPicker_Click(object sender, EventArgs e)
        {
            try
            {
                ColorDialog colorDialog = new ColorDialog();
                colorDialog.Color = _RightColor;

                // The dialog opens preset to the current color; on Cancel the stored color is left
                // as it was.
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    // Writes the field rather than the property, so the swatch is redrawn only by
                    // the finally block.
                    _RightColor = colorDialog.Color;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LogDatabase, "UCColorPicker", "");
            }
            finally
            {
                // Runs after OK, Cancel or an exception, so the labels match the fields after
                // every click.
                SetColorsAndText();
            }
        }

        private void btnLeftColorPicker_Click(object sender, EventArgs e)
        {
            try
            {
                ColorDialog colorDialog = new ColorDialog();
                colorDialog.Color = LeftColor;

                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    // The property setter already redraws, so the finally call redraws a second
                    // time.
                    LeftColor = colorDialog.Color;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LogDatabase, "UCColorPicker", "");
            }
            finally
            {
                SetColorsAndText();
            }
        }
        #endregion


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

        /// <summary>
        /// Builds two 50% columns and three auto rows: captions in row 0, picker buttons in row 1,
        /// swatches in row 2, with left items in column 0 and right items in column 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblRightColor = new System.Windows.Forms.Label();
            this.btnLeftColorPicker = new System.Windows.Forms.Button();
            this.lblRightText = new System.Windows.Forms.Label();
            this.lblLeftText = new System.Windows.Forms.Label();
            this.btnRightColorPicker = new System.Windows.Forms.Button();
            this.lblLeftColor = new System.Windows.Forms.Label();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // tlpMain
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.Controls.Add(this.lblRightColor, 1, 2);
            this.tlpMain.Controls.Add(this.lblRightText, 1, 0);
            this.tlpMain.Controls.Add(this.lblLeftText, 0, 0);
            this.tlpMain.Controls.Add(this.btnLeftColorPicker, 0, 1);
            this.tlpMain.Controls.Add(this.lblLeftColor, 0, 2);
            this.tlpMain.Controls.Add(this.btnRightColorPicker, 1, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 3;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.Size = new System.Drawing.Size(154, 81);
            this.tlpMain.TabIndex = 0;
            // lblRightColor
            this.lblRightColor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRightColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRightColor.Location = new System.Drawing.Point(92, 60);
            this.lblRightColor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRightColor.Name = "lblRightColor";
            this.lblRightColor.Size = new System.Drawing.Size(46, 14);
            this.lblRightColor.TabIndex = 5;
            // btnLeftColorPicker
            this.btnLeftColorPicker.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLeftColorPicker.AutoSize = true;
            this.btnLeftColorPicker.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.ColorPicker;
            this.btnLeftColorPicker.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLeftColorPicker.Location = new System.Drawing.Point(20, 17);
            this.btnLeftColorPicker.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnLeftColorPicker.Name = "btnLeftColorPicker";
            this.btnLeftColorPicker.Size = new System.Drawing.Size(37, 34);
            this.btnLeftColorPicker.TabIndex = 2;
            this.btnLeftColorPicker.UseVisualStyleBackColor = true;
            this.btnLeftColorPicker.Click += new System.EventHandler(this.btnLeftColorPicker_Click);
            // lblRightText
            this.lblRightText.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRightText.AutoSize = true;
            this.lblRightText.Location = new System.Drawing.Point(86, 0);
            this.lblRightText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRightText.Name = "lblRightText";
            this.lblRightText.Size = new System.Drawing.Size(58, 14);
            this.lblRightText.TabIndex = 1;
            this.lblRightText.Text = "Forecolor";
            // lblLeftText
            this.lblLeftText.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLeftText.AutoSize = true;
            this.lblLeftText.Location = new System.Drawing.Point(9, 0);
            this.lblLeftText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLeftText.Name = "lblLeftText";
            this.lblLeftText.Size = new System.Drawing.Size(59, 14);
            this.lblLeftText.TabIndex = 0;
            this.lblLeftText.Text = "Backcolor";
            // btnRightColorPicker
            this.btnRightColorPicker.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRightColorPicker.AutoSize = true;
            this.btnRightColorPicker.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.ColorPicker;
            this.btnRightColorPicker.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRightColorPicker.Location = new System.Drawing.Point(97, 17);
            this.btnRightColorPicker.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnRightColorPicker.Name = "btnRightColorPicker";
            this.btnRightColorPicker.Size = new System.Drawing.Size(37, 34);
            this.btnRightColorPicker.TabIndex = 3;
            this.btnRightColorPicker.UseVisualStyleBackColor = true;
            this.btnRightColorPicker.Click += new System.EventHandler(this.btnRightColorPicker_Click);
            // lblLeftColor
            this.lblLeftColor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLeftColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLeftColor.Location = new System.Drawing.Point(15, 60);
            this.lblLeftColor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLeftColor.Name = "lblLeftColor";
            this.lblLeftColor.Size = new System.Drawing.Size(46, 14);
            this.lblLeftColor.TabIndex = 4;
            // UCColorPicker
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "UCColorPicker";
            this.Size = new System.Drawing.Size(154, 81);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
