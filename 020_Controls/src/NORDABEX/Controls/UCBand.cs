/*
 * A Windows Forms user control that pairs a drop-down list of band names with a lock toggle.
 * LoadDefaultValues fills the list from ProgramStorage, using either the preferred bands or the
 * full band set and restoring the last band when that list holds it, and it runs again whenever
 * ProgramStorage raises its program or user init events with true. SetValue and Clear choose an
 * entry and report through OutOfBandEvent whether the value lies outside the list, while any
 * selection change made while the handler is attached raises BandValueChangedEvent. While the lock
 * button is checked, SetValue and Clear do nothing and the combo box is disabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Controls
{
    public class UCBand : NORDABEXControlBase
    {
        public delegate void BandValueChangedHandler(string band);
        /// <summary>
        /// The argument is true when the requested band could not be selected from the list.
        /// </summary>
        public delegate void OutOfBandHandler(bool outOfBand);

        public event BandValueChangedHandler BandValueChangedEvent;

        public event OutOfBandHandler OutOfBandEvent;

        public UCBand()
        {
            InitializeComponent();
            cboBand.SelectedIndexChanged += new EventHandler(cboBand_SelectedIndexChanged);
        }

        /// <summary>
        /// Mirrored onto the lock button by the Ro setter.
        /// </summary>
        private bool _ro;

        /// <summary>
        /// Set only by SetLocked, and it gates SetValue and Clear.
        /// </summary>
        private bool _locked;

        /// <summary>
        /// When true, LoadValues inserts an empty first item, so blank is a real selectable entry.
        /// </summary>
        private bool _allowBlankBand;

        public bool AllowBlankBand
        {
            get {
                return _allowBlankBand;
            }

            set {
                _allowBlankBand = value;
            }
        }

        /// <summary>
        /// When true, LoadDefaultValues uses ProgramStorage.TheBands even if preferred bands exist,
        /// and SetValue never appends unknown bands.
        /// </summary>
        private bool _fullBandList;

        public bool FullBandList
        {
            get {
                return _fullBandList;
            }

            set {
                _fullBandList = value;
            }
        }

        private bool _allowLock = true;

        public bool AllowLock
        {
            get {
                return _allowLock;
            }

            set {
                _allowLock = value;
                // Hiding the button does not change the current lock state.
                btnLock.Visible = _allowLock;
            }
        }

        private void UCBand_Load(object sender, EventArgs e)
        {
            try {
                LoadDefaultValues();
                // The subscriptions are to static events, so OnHandleDestroyed removes them to
                // keep ProgramStorage from holding onto a closed control.
                ProgramStorage.ProgramInitEvent += new ProgramStorage.ProgramInitHandler(ProgramStorage_ProgramInitEvent);
                ProgramStorage.UserInitEvent += new ProgramStorage.UserInitHandler(ProgramStorage_UserInitEvent);
            }
            catch (Exception ex) {
                LogWriter.Write(ex, LogWriter.LogTarget.DESIGNER, "UCBand.UCBand_Load");
            }
        }

        private void ProgramStorage_UserInitEvent(bool initialized)
        {
            try {
                if (initialized) {
                    LoadDefaultValues();
                }
            }
            catch (Exception ex) {
                LogWriter.Write(ex, LogWriter.LogTarget.DESIGNER, "UCBand.ProgramStorage_UserInitEvent");
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            try {
                // Removal with a new delegate works because delegates match on target and method.
                cboBand.SelectedIndexChanged -= new EventHandler(cboBand_SelectedIndexChanged);
                ProgramStorage.ProgramInitEvent -= new ProgramStorage.ProgramInitHandler(ProgramStorage_ProgramInitEvent);
                ProgramStorage.UserInitEvent -= new ProgramStorage.UserInitHandler(ProgramStorage_UserInitEvent);
            }
            catch (Exception ex) {
                LogWriter.Write(ex, LogWriter.LogTarget.DESIGNER, "UCUploadMailingList.OnHandleDestroyed");
            }

            base.OnHandleDestroyed(e);
        }

        private void ProgramStorage_ProgramInitEvent(bool initialized)
        {
            if (initialized) {
                LoadDefaultValues();
            }
        }

        protected override Control SnapLineControl
        {
            get {
                return cboBand;
            }
        }

        /// <summary>
        /// Setting it checks the lock button, so locking follows through btnLock_CheckedChanged.
        /// </summary>
        public bool Ro
        {
            get {
                return _ro;
            }

            set {
                _ro = value;
                btnLock.Checked = _ro;
            }
        }

        public void SetValue(string band)
        {
            if (_locked) {
                return;
            }

            // Normalising makes " 20M " compare as "20m" against the current text.
            band = band.Trim().ToLower();

            // No change from incoming, so just bail.
            if (cboBand.Text == band) {
                return;
            }

            try {
                // With nothing to pick, the empty list is reported as in band.
                if (cboBand.Items.Count == 0) {
                    cboBand.SelectedIndex = -1;
                    OutOfBandEvent?.Invoke(false);
                    return;
                }


                // FindStringExact returns -1 on no match, which clears the selection.
                cboBand.SelectedIndex = cboBand.FindStringExact(band);

                if (cboBand.SelectedIndex >= 0) {
                    OutOfBandEvent?.Invoke(false);
                    return;
                }

                // With a preferred list, an unknown band is appended and selected instead of being
                // flagged, e.g. items {20m, 40m} plus "6m" gives a third item, and the selection
                // handler then reports false.
                if (!string.IsNullOrWhiteSpace(band) && !FullBandList) {
                    cboBand.Items.Add(band);
                    cboBand.SelectedIndex = cboBand.FindStringExact(band);
                    return;
                }

                // Reached for a blank value, or for a full band list that lacks the band.
                cboBand.SelectedIndex = -1;
                OutOfBandEvent?.Invoke(true);

            }
            catch (Exception ex) {
                LogWriter.Write(ex, LogWriter.LogTarget.DESIGNER, "UCBand.SetValue");
                cboBand.SelectedIndex = -1;
                // The red background stays until SetLocked resets the colour.
                cboBand.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Returns the displayed text, which is empty when nothing or the blank item is selected.
        /// </summary>
        public string GetValue()
        {
            return cboBand.Text;
        }

        public void Clear()
        {
            if (_locked) {
                return;
            }

            cboBand.SelectedIndex = -1;
            OutOfBandEvent?.Invoke(true);
        }

        // Remember LastBand
        public void LoadDefaultValues()
        {
            // Example: with preferred bands {20m, 40m}, FullBandList false and LastBand "20m", the
            // preferred list loads with 20m selected; with LastBand "80m" it loads with no
            // selection.
            try {

                // If yes, then use those bands.
                if (ProgramStorage.RunningConfig != null) {

                    if (ProgramStorage.ProgramConfig != null && !string.IsNullOrEmpty(ProgramStorage.ProgramConfig.LastBand)) {

                        if (FullBandList || ProgramStorage.RunningConfig.PreferredBands.Count == 0 ? ProgramStorage.TheBands.Contains(ProgramStorage.ProgramConfig.LastBand) : ProgramStorage.RunningConfig.PreferredBands.Contains(ProgramStorage.ProgramConfig.LastBand)) {
                            LoadValues(FullBandList || ProgramStorage.RunningConfig.PreferredBands.Count == 0 ? ProgramStorage.TheBands : ProgramStorage.RunningConfig.PreferredBands, ProgramStorage.ProgramConfig.LastBand);
                        }
                        else {
                            LoadValues(FullBandList || ProgramStorage.RunningConfig.PreferredBands.Count == 0 ? ProgramStorage.TheBands : ProgramStorage.RunningConfig.PreferredBands, string.Empty);
                        }
                    }
                    else {
                        LoadValues(FullBandList || ProgramStorage.RunningConfig.PreferredBands.Count == 0 ? ProgramStorage.TheBands : ProgramStorage.RunningConfig.PreferredBands, string.Empty);
                    }
                }
                else {
                    LoadValues(ProgramStorage.TheBands, string.Empty);
                }
            }
            catch (Exception ex) {
                LogWriter.Write(ex, LogWriter.LogTarget.DESIGNER, "UCBand.LoadDefaultValues");
                // Any failure falls back to the full band set with nothing selected.
                LoadValues(ProgramStorage.TheBands, string.Empty);
            }
        }

        /// <summary>
        /// The handler is detached while items are rebuilt so clearing and refilling raise no
        /// BandValueChangedEvent, then reattached in finally before SetValue so the final selection
        /// does raise it. An empty selectedBand usually matches the already empty text, so SetValue
        /// returns without raising any event.
        /// </summary>
        public void LoadValues(Bands bands, string selectedBand = "")
        {
            try {
                cboBand.SuspendLayout();
                cboBand.SelectedIndexChanged -= new EventHandler(cboBand_SelectedIndexChanged);
                cboBand.Items.Clear();

                if (AllowBlankBand) {
                    cboBand.Items.Add(string.Empty);
                }

                foreach (string band in bands) {
                    cboBand.Items.Add(band);
                }
            }
            catch (Exception ex) {
                LogWriter.Write(ex, LogWriter.LogTarget.DESIGNER, "UCBand.LoadValues");
            }
            finally {
                cboBand.SelectedIndexChanged += new EventHandler(cboBand_SelectedIndexChanged);
                SetValue(selectedBand);
                cboBand.ResumeLayout();
            }
        }

        private void btnLock_CheckedChanged(object sender, EventArgs e)
        {
            SetLocked(btnLock.Checked);
        }

        /// <summary>
        /// Colour and Enabled follow the flag so the locked state is visible.
        /// </summary>
        private void SetLocked(bool locked)
        {
            _locked = locked;

            if (_locked) {
                cboBand.Enabled = false;
                cboBand.BackColor = Color.DarkGray;
            }
            else {
                cboBand.Enabled = true;
                cboBand.BackColor = SystemColors.Window;
            }
        }

        private void cboBand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips selection events that arrive while the control is being torn down.
            if (IsDisposed || !IsHandleCreated) {
                return;
            }

            try {
                // SelectedItem is null when the index is -1, so a cleared selection raises nothing
                // here.
                if (cboBand.SelectedItem != null) {
                    BandValueChangedEvent?.Invoke(cboBand.SelectedItem.ToString());
                    OutOfBandEvent?.Invoke(false);
                }
            }
            catch (Exception ex) {
                LogWriter.Write(ex, LogWriter.LogTarget.DESIGNER, "UCBand.cboBand_SelectedIndexChanged");
            }
        }

        private IContainer components;
        private UCLockButton btnLock;
        private UCComboBox cboBand;
        private TableLayoutPanel tableLayoutPanel;

        /// <summary>
        /// Disposes designer-created components before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the combo box fills a percent-sized first column and the lock button
        /// sits in an auto-sized second column. DropDownList style means only listed items can be
        /// chosen, never typed.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager managerOfGlobalization = new System.ComponentModel.ComponentResourceManager(typeof(UCBand));
            cboBand = new UCComboBox();
            btnLock = new UCLockButton();
            tableLayoutPanel = new TableLayoutPanel();
            tableLayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // cboBand
            // 
            cboBand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            cboBand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboBand.Dock = System.Windows.Forms.DockStyle.Fill;
            cboBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboBand.FormattingEnabled = true;
            cboBand.Location = new System.Drawing.Point(0, 0);
            cboBand.Margin = new System.Windows.Forms.Padding(0);
            cboBand.Name = "cboBand";
            cboBand.Size = new Size(167, 22);
            cboBand.TabIndex = 0;
            // 
            // btnLock
            // 
            btnLock.Appearance = System.Windows.Forms.Appearance.Button;
            btnLock.AutoSize = true;
            btnLock.BackgroundImage = ((System.Drawing.Image)(managerOfGlobalization.GetObject("btnLock.BackgroundImage")));
            btnLock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnLock.ControlName = string.Empty;
            btnLock.Location = new System.Drawing.Point(167, 0);
            btnLock.Margin = new System.Windows.Forms.Padding(0);
            btnLock.MinimumSize = new Size(22, 22);
            btnLock.Name = "btnLock";
            btnLock.RightToLeft = System.Windows.Forms.RightToLeft.No;
            btnLock.Size = new Size(22, 22);
            btnLock.TabIndex = 1;
            btnLock.TabStop = false;
            btnLock.UseVisualStyleBackColor = true;
            btnLock.CheckedChanged += new EventHandler(btnLock_CheckedChanged);
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.ColumnCount = 2;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel.Controls.Add(btnLock, 1, 0);
            tableLayoutPanel.Controls.Add(cboBand, 0, 0);
            tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.RowCount = 1;
            tableLayoutPanel.RowStyles.Add(new RowStyle());
            tableLayoutPanel.Size = new Size(189, 24);
            tableLayoutPanel.TabIndex = 1;
            // 
            // UCBand
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel);
            Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            MaximumSize = new Size(350, 24);
            MinimumSize = new Size(82, 24);
            Name = "UCBand";
            Size = new Size(189, 24);
            Load += new EventHandler(UCBand_Load);
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
