/*
 * A WinForms user control that edits a dictionary of key/value text pairs. Keys are picked from a
 * combo box and values are typed in a text box. On Load the combo box is filled from a file.
 * Picking a key shows its stored value and tints the text box green. The add button inserts or
 * overwrites the pair, and the delete button removes the selected key and then resets the editors.
 * All handlers share _lModifiedValues, and every handler catches exceptions and writes them to the
 * file log instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;

namespace NORDABEX.Controls
{
    /// <summary>
    /// Summary description for UCAssociations.
    /// </summary>
    public class UCAssociations : NORDABEXControlBase
    {
        #region Private Fields
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ComboBox _ComboBox;
        private System.Windows.Forms.TextBox _TextBox;
        private System.Windows.Forms.Button _btAdd;
        private System.Windows.Forms.Button _btDel;
        /// <summary>
        /// Add stores keys and values trimmed and upper-cased, and every lookup normalizes the
        /// combo text the same way, so " ab " and "AB" address one entry.
        /// </summary>
        private Dictionary<string, string> _lModifiedValues = new Dictionary<string, string>();
        #endregion

        public UCAssociations()
        {
            InitializeComponent();
        }

        protected override Control SnapLineControl
        {
            get
            {
                return _ComboBox;
            }
        }

        /// <summary>
        /// The getter hands out the live dictionary, so caller edits change this control's state.
        /// The setter first empties the old dictionary in place, which also empties any reference
        /// taken earlier from the getter, and then stores a copy. Copied keys are not upper-cased,
        /// so only upper-case keys will match a combo selection.
        /// </summary>
        public Dictionary<string, string> Value
        {
            get
            {
                return _lModifiedValues;
            }
            set
            {
                Clear(true);
                _lModifiedValues = value.ToDictionary(d => d.Key, d => d.Value);
            }
        }

        #region Public Members
        /// <summary>
        /// Returns a new dictionary with the same pairs; since strings are immutable, later edits
        /// on either side don't affect the other.
        /// </summary>
        public Dictionary<string, string> GetValue()
        {
            return _lModifiedValues.ToDictionary(d => d.Key, d => d.Value);
        }
        #endregion

        #region Events Handling
        /// <summary>
        /// The item list is cleared before loading, so if reading the file throws, the combo box
        /// stays empty and the error is only logged.
        /// </summary>
        public void UCAssociations_Load(Object sender, EventArgs e)
        {
            try
            {
                _ComboBox.Items.Clear();
                _ComboBox.Items.AddRange(FwFile.LoadFileAsArray(FwFile.ComposeFilename(Resources.FilenameLocalPath, ActionEnum.Load, true, string.Empty, string.Empty), string.Empty));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Resources.V_008);
            }
        }

        /// <summary>
        /// Passing false keeps the stored pairs and resets only the editors; the delete handler
        /// relies on this.
        /// </summary>
        public void Clear(bool aClearValue)
        {
            try
            {
                if (aClearValue && _lModifiedValues != null)
                {
                    _lModifiedValues.Clear();
                }

                // Reset visuals
                _TextBox.Text = string.Empty;
                _ComboBox.SelectedIndex = -1;
                _TextBox.BackColor = SystemColors.Window;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Resources.V_001);
            }
        }

        private void _ComboBox_SelectedIndexChanged(Object sender, EventArgs e)
        {
            try
            {
                // The combo box is a DropDownList, so Text is the selected item. Its normalized
                // form is looked up exactly as Add writes it.
                if (_lModifiedValues != null && _lModifiedValues.ContainsKey(_ComboBox.Text.Trim().ToUpper()))
                {
                    _TextBox.Text = _lModifiedValues[_ComboBox.Text.Trim().ToUpper()];
                    _TextBox.BackColor = Color.LightGreen;
                }
                else
                {
                    // Empty value
                    _TextBox.Text = string.Empty;
                    _TextBox.BackColor = SystemColors.Window;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Resources.V_008);
            }
        }

        private void _btAdd_Click(Object sender, EventArgs e)
        {
            Add();
        }

        private void _btDel_Click(Object sender, EventArgs e)
        {
            try
            {
                if (_lModifiedValues != null && _lModifiedValues.ContainsKey(_ComboBox.Text.Trim().ToUpper()))
                {
                    _lModifiedValues.Remove(_ComboBox.Text.Trim().ToUpper());
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Resources.V_002);
            }
            finally
            {
                // Runs in finally so the editors are reset even when the removal fails, while the
                // remaining pairs are kept.
                Clear(false);
            }
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Returns without change if either field is blank. Otherwise, for example, combo "abc "
        /// and text " x1" are stored as "ABC" → "X1", replacing any earlier value for "ABC".
        /// </summary>
        private void Add()
        {
            try
            {
                if (string.IsNullOrWhiteSpace(_ComboBox.Text) || string.IsNullOrWhiteSpace(_TextBox.Text) || _lModifiedValues == null)
                {
                    return;
                }

                if (_lModifiedValues.ContainsKey(_ComboBox.Text.Trim().ToUpper()))
                {
                    _lModifiedValues[_ComboBox.Text.Trim().ToUpper()] = _TextBox.Text.Trim().ToUpper();
                }
                else
                {
                    _lModifiedValues.Add(_ComboBox.Text.Trim().ToUpper(), _TextBox.Text.Trim().ToUpper());
                }

                // Green marks that the shown key now has a stored value, matching the tint used by
                // the selection handler.
                _TextBox.BackColor = Color.LightGreen;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Resources.V_005);
            }
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            _btDel = new System.Windows.Forms.Button();
            _btAdd = new System.Windows.Forms.Button();
            _ComboBox = new System.Windows.Forms.ComboBox();
            _TextBox = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(_btDel, 3, 0);
            this.tableLayoutPanel1.Controls.Add(_btAdd, 2, 0);
            this.tableLayoutPanel1.Controls.Add(_ComboBox, 0, 0);
            this.tableLayoutPanel1.Controls.Add(_TextBox, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(397, 27);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // _btDel
            // 
            _btDel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            _btDel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            _btDel.BackgroundImage = Resources.delete_16;
            _btDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            _btDel.Location = new System.Drawing.Point(373, 3);
            _btDel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            _btDel.Name = "_btDel";
            _btDel.Size = new System.Drawing.Size(24, 24);
            _btDel.TabIndex = 4;
            _btDel.UseVisualStyleBackColor = true;
            _btDel.Click += new System.EventHandler(_btDel_Click);
            // 
            // _btAdd
            // 
            _btAdd.Anchor = AnchorStyles.Left;
            _btAdd.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _btAdd.BackgroundImage = Resources.add_16;
            _btAdd.BackgroundImageLayout = ImageLayout.Zoom;
            _btAdd.Location = new System.Drawing.Point(349, 3);
            _btAdd.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            _btAdd.Name = "_btAdd";
            _btAdd.Size = new System.Drawing.Size(24, 24);
            _btAdd.TabIndex = 3;
            _btAdd.UseVisualStyleBackColor = true;
            _btAdd.Click += new System.EventHandler(_btAdd_Click);
            // 
            // _ComboBox
            // 
            _ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            _ComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            _ComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            _ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            _ComboBox.FormattingEnabled = true;
            _ComboBox.Location = new System.Drawing.Point(0, 3);
            _ComboBox.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            _ComboBox.Name = "_ComboBox";
            _ComboBox.Size = new System.Drawing.Size(140, 22);
            _ComboBox.TabIndex = 0;
            _ComboBox.SelectedIndexChanged += new System.EventHandler(this._ComboBox_SelectedIndexChanged);
            // 
            // _TextBox
            // 
            _TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            _TextBox.Location = new System.Drawing.Point(146, 3);
            _TextBox.Name = "_TextBox";
            _TextBox.Size = new System.Drawing.Size(200, 22);
            _TextBox.TabIndex = 1;
            // 
            // UCAssociations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCAssociations";
            this.Size = new System.Drawing.Size(397, 27);
            this.Load += new System.EventHandler(this.UCAssociations_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
