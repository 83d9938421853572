/*
 * A WinForms user control that pairs a drop-down list of radio modes with a lock toggle button. On
 * Load it fills the list from the running config's preferred modes when UsePreferredList is set
 * and that list is non-empty, and from ProgramStorage.TheModes otherwise. It then subscribes to
 * the ProgramStorage program-init and user-init events, which refill the list and preselect the
 * configured last mode. SetValue selects a mode by name, unless the control is locked or inside
 * the one-second window that a delayed SetValue opens. Selection changes raise
 * ModeValueChangedEvent, and the handlers are detached in OnHandleDestroyed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;

// ReSharper disable EmptyGeneralCatchClause
// ReSharper disable EventNeverSubscribedTo.Global
// ReSharper disable InconsistentNaming

namespace NORDABEX.Controls
{
    public class UCMode : NORDABEXControlBase
    {
        #region Event Declaration

        public delegate void ModeValueChangedHandler(Mode mode);

        /// <summary>
        /// Raised with a new Mode built from the selected item's text whenever the selection moves
        /// to a non-null item while the combo box handler is attached.
        /// </summary>
        public event ModeValueChangedHandler ModeValueChangedEvent;
        #endregion Event Declaration

        #region Private Variables
        /// <summary>
        /// One-shot timer: SetValue with delay true sets mDelaying and starts it, and the first
        /// tick stops it and clears the flag, so further SetValue calls are ignored until then.
        /// </summary>
        Timer mUITimer = new Timer();
        
        private bool mRo;
        /// <summary>
        /// Set only by ProcessLockChanges from the lock button's state; while true, both SetValue
        /// overloads return without doing anything.
        /// </summary>
        private bool mLocked;
        private bool mDelaying;
        private bool mAllowLock;

        private bool mAllowDeprecatedModes;
        private bool mAllowBlankMode;
        private bool mUsePreferredList;

        private IContainer components;
        private UCLockButton chkBlockMode;
        private UCComboBox comboBoxBox;
        private TableLayoutPanel tableLayoutPanel;
        #endregion Private Variables

        #region Public Constructor
        public UCMode()
        {
            InitializeComponent();
          
            // The delay window lasts 1000 ms.
            mUITimer.Interval = 1000;
            mUITimer.Tick += TimerUITimerTick;
            
            comboBoxBox.SelectedIndexChanged += ComboBoxBoxOnSelectedIndexChanged;
        }

        #endregion Public Constructor

        #region Overriden Properties

        protected override Control SnapLineControl
        {
            get
            {
                return comboBoxBox;
            }
        }

        #endregion Overriden Properties

        #region Public Properties
        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool AllowDeprecatedModes { get => mAllowDeprecatedModes; set => mAllowDeprecatedModes = value; }

        /// <summary>
        /// Only shows or hides the lock button; hiding it leaves any lock already in place active.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool AllowLock { get { return mAllowLock; } set { mAllowLock = value; chkBlockMode.Visible = mAllowLock; } }

        /// <summary>
        /// Setting Ro changes the lock button's Checked state. When that state actually changes,
        /// its CheckedChanged handler locks or unlocks the combo box.
        /// </summary>
        [Category("Appearance")]
        [Description("Set the value as READ ONLY")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool Ro { get { return mRo; } set { mRo = value; chkBlockMode.Checked = mRo; } }

        /// <summary>
        /// Read only by LoadValues, so a change takes effect at the next reload; when true, an
        /// empty first entry lets the user choose no mode.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool AllowBlankMode
        {
            get => mAllowBlankMode;
            set => mAllowBlankMode = value;
        }

        /// <summary>
        /// Makes Load and user-init prefer the running config's preferred modes. It also lets
        /// SetValue append a mode that TheModes accepts as valid but that is missing from the shown
        /// list.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool UsePreferredList
        {
            get => mUsePreferredList;
            set => mUsePreferredList = value;
        }

        /// <summary>
        /// Any failure while choosing the preferred list falls back to the full TheModes. The init
        /// events are subscribed in finally, so they are attached even if loading throws.
        /// </summary>
        private void UCMode_Load(object sender, EventArgs e)
        {
            try
            {
                if (UsePreferredList && ProgramStorage.RunningConfig != null && ProgramStorage.RunningConfig.PreferredModes != null && ProgramStorage.RunningConfig.PreferredModes.Count > 0)
                {
                    LoadValues(ProgramStorage.RunningConfig.PreferredModes);
                }
                else
                {
                    LoadValues(ProgramStorage.TheModes);
                }
            }
            catch (Exception ex)
            {
                LoadValues(ProgramStorage.TheModes);
                LogWriter.Write(ex);
            }
            finally
            {
                ProgramStorage.ProgramInitEvent += ProgramStorageProgramInitEvent;
                ProgramStorage.UserInitEvent += ProgramStorageUserInitEvent;
            }
        }

        /// <summary>
        /// ProgramStorage's events are static, so their delegates keep this instance reachable and
        /// its handlers running until they are removed here.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                comboBoxBox.SelectedIndexChanged -= ComboBoxBoxOnSelectedIndexChanged;
                ProgramStorage.ProgramInitEvent -= ProgramStorageProgramInitEvent;
                ProgramStorage.UserInitEvent -= ProgramStorageUserInitEvent;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

            base.OnHandleDestroyed(e);
        }

        private void TimerUITimerTick(object sender, EventArgs e)
        {
            try
            {
                mUITimer.Stop();
                mDelaying = false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Uses the same source choice as Load and also preselects ProgramConfig.LastMode when it
        /// is valid. On an exception it reloads the full TheModes with no explicit selection.
        /// </summary>
        private void ProgramStorageUserInitEvent(bool value)
        {
            try
            {
                if (UsePreferredList && ProgramStorage.RunningConfig != null && ProgramStorage.RunningConfig.PreferredModes != null && ProgramStorage.RunningConfig.PreferredModes.Count > 0)
                {
                    if (ProgramStorage.ProgramConfig != null && ProgramStorage.ProgramConfig.LastMode.IsValid)
                    {
                        LoadValues(ProgramStorage.RunningConfig.PreferredModes, ProgramStorage.ProgramConfig.LastMode);
                    }
                    else
                    {
                        LoadValues(ProgramStorage.RunningConfig.PreferredModes);
                    }
                }
                else
                {
                    if (ProgramStorage.ProgramConfig != null && ProgramStorage.ProgramConfig.LastMode.IsValid)
                    {
                        LoadValues(ProgramStorage.TheModes, ProgramStorage.ProgramConfig.LastMode);
                    }
                    else
                    {
                        LoadValues(ProgramStorage.TheModes);
                    }
                }
            }
            catch (Exception ex)
            {
                LoadValues(ProgramStorage.TheModes);
                LogWriter.Write(ex);
            }
        }

        private void ProgramStorageProgramInitEvent(bool value)
        {
            InitializeModeControl();
        }

        /// <summary>
        /// Always uses the full TheModes, whatever UsePreferredList says, and preselects LastMode
        /// when it is valid.
        /// </summary>
        public void InitializeModeControl()
        {
            try
            {
                if (ProgramStorage.ProgramConfig != null && ProgramStorage.ProgramConfig.LastMode.IsValid)
                {
                    LoadValues(ProgramStorage.TheModes, ProgramStorage.ProgramConfig.LastMode);
                }
                else
                {
                    LoadValues(ProgramStorage.TheModes);
                }
            }
            catch (Exception ex)
            {
                LoadValues(ProgramStorage.TheModes);
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// The membership check uses the string as given; trimming and upper-casing happen only
        /// after it passes.
        /// </summary>
        public void SetValue(string mode, bool delay = false)
        {
            if (mLocked || mDelaying)
            {
                return;
            }
            if (!ProgramStorage.TheModes.Contains(mode))
            {
                return;
            }
            try
            {
                SetValue(new Mode(mode.Trim().ToUpper()), delay);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        
        /// <summary>
        /// A null mode becomes "FM". A name equal to the displayed text returns early, so no event
        /// is raised and no delay starts.
        /// </summary>
        public void SetValue(Mode mode, bool delay = false)
        {
            if (mLocked || mDelaying)
            {
                return;
            }

            if(mode == null)
                mode = new Mode("FM");

            if (mode.RadioModeName == comboBoxBox.Text)
            {
                return;
            }
                    
            try
            {
                if (comboBoxBox.Items.Count == 0)
                {
                    comboBoxBox.SelectedIndex = -1;
                    return;
                }
                // FindStringExact returns -1 when no item matches, and assigning -1 clears the
                // selection, so an unlisted mode leaves nothing selected unless it is appended
                // below.
                comboBoxBox.SelectedIndex = comboBoxBox.FindStringExact(mode.RadioModeName);
                if (comboBoxBox.SelectedIndex >= 0)
                {
                    return;
                }

                if(UsePreferredList && ProgramStorage.TheModes.ValidMode(mode.RadioModeName))
                {
                    // Appended as a Mode object, whereas LoadValues adds plain strings.
                    comboBoxBox.Items.Add(new Mode(mode.RadioModeName));
                    comboBoxBox.SelectedIndex = comboBoxBox.FindStringExact(mode.RadioModeName);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                comboBoxBox.SelectedIndex = -1;
            }
            finally
            {
                // Runs for every path that enters the try, including the early returns for an
                // empty list or an exact match.
                if (delay)
                {
                    mDelaying = true;
                    mUITimer.Start();
                }
            }
        }

        /// <summary>
        /// With a blank or cleared selection the text is empty, and that empty text is passed to
        /// Mode unchanged.
        /// </summary>
        public Mode GetValue()
        {
            return new Mode(comboBoxBox.Text);
        }

        public void Clear()
        {
            comboBoxBox.SelectedIndex = -1;
        }

        /// <summary>
        /// The emission type is taken from a Mode rebuilt from the displayed text, not from the
        /// selected item.
        /// </summary>
        public EmissionTypeEnum GetEmissionType()
        {
            var emissionType = default(EmissionTypeEnum);
            var theMode = new Mode(comboBoxBox.Text);
            if(theMode != null)
            {
                emissionType = theMode.EmissionType;
            }
            return emissionType;
        }

        /// <summary>
        /// Items are sorted by RadioModeName. The selection handler is detached while clearing and
        /// filling so that clearing raises no event, then reattached before SetValue so the final
        /// selection does raise one. A null selectedMode makes SetValue pick "FM" if it is listed.
        /// While locked or delaying, the rebuilt list is left with no selection.
        /// </summary>
        public void LoadValues(Modes modes, Mode selectedMode = null)
        {
            try
            {
                // Paired with ResumeLayout in finally, so layout resumes even if filling throws.
                comboBoxBox.SuspendLayout();
                comboBoxBox.SelectedIndexChanged -= ComboBoxBoxOnSelectedIndexChanged;
                comboBoxBox.Items.Clear();
                if (AllowBlankMode)
                {
                    comboBoxBox.Items.Add(string.Empty);
                }

                foreach (var mode in modes.OrderBy(m => m.RadioModeName))
                {
                    // A mode named in Constants.DeprecatedModes is skipped only when
                    // EnableDeprecatedModeSupport is true and AllowDeprecatedModes is false;
                    // otherwise every mode is listed.
                    if (AllowDeprecatedModes || !ProgramStorage.ProgramConfig.EnableDeprecatedModeSupport || !Constants.DeprecatedModes.Contains(mode.RadioModeName))
                    {
                        comboBoxBox.Items.Add(mode.RadioModeName);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                comboBoxBox.SelectedIndexChanged += ComboBoxBoxOnSelectedIndexChanged;
                SetValue(selectedMode, false);
                comboBoxBox.ResumeLayout();
            }
        }
        #endregion Public Methods

        #region Private Event Handlers

        private void CbxLockChanged(object sender, EventArgs e)
        {
            ProcessLockChanges(chkBlockMode.Checked);
        }

        /// <summary>
        /// Locking disables and greys the combo box, and unlocking restores the system window
        /// colour. The flag also makes SetValue ignore calls.
        /// </summary>
        private void ProcessLockChanges(bool locked)
        {
            mLocked = locked;
            if (mLocked)
            {
                comboBoxBox.Enabled = false;
                comboBoxBox.BackColor = Color.DarkGray;
            }
            else
            {
                comboBoxBox.Enabled = true;
                comboBoxBox.BackColor = SystemColors.Window;
            }
        }
        
        /// <summary>
        /// Returns early for a disposed control or one with no window handle yet. A cleared
        /// selection has a null SelectedItem, so clearing raises no event. Subscriber exceptions
        /// are logged at verbose level.
        /// </summary>
        private void ComboBoxBoxOnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            try
            {
                if (comboBoxBox.SelectedItem != null)
                {
                    ModeValueChangedEvent?.Invoke(new Mode(comboBoxBox.SelectedItem.ToString()));
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.Level.Verbos);
            }
        }
        #endregion

        #region Object Dispose
        /// <summary>
        /// Disposes the designer components container when one exists, then defers to the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// The DropDownList style restricts input to listed items. The combo box fills the
        /// percentage column and the lock button sits in the auto-sized second column. Wiring the
        /// button's CheckedChanged to CbxLockChanged is how both Ro and user clicks reach
        /// ProcessLockChanges.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCMode));
            this.comboBoxBox = new UCComboBox();
            this.chkBlockMode = new UCLockButton();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxBox
            // 
            this.comboBoxBox.AllowBlank = false;
            this.comboBoxBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBox.FormattingEnabled = true;
            this.comboBoxBox.Location = new System.Drawing.Point(0, 0);
            this.comboBoxBox.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxBox.Name = "comboBoxBox";
            this.comboBoxBox.Size = new System.Drawing.Size(166, 22);
            this.comboBoxBox.TabIndex = 0;
            this.comboBoxBox.Watermark = string.Empty;
            // 
            // chkBlockMode
            // 
            this.chkBlockMode.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBlockMode.AutoSize = true;
            this.chkBlockMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkBlockMode.BackgroundImage")));
            this.chkBlockMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chkBlockMode.ControlName = string.Empty;
            this.chkBlockMode.Location = new System.Drawing.Point(167, 0);
            this.chkBlockMode.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.chkBlockMode.MinimumSize = new System.Drawing.Size(22, 22);
            this.chkBlockMode.Name = "chkBlockMode";
            this.chkBlockMode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkBlockMode.Size = new System.Drawing.Size(22, 22);
            this.chkBlockMode.TabIndex = 1;
            this.chkBlockMode.TabStop = false;
            this.chkBlockMode.UseVisualStyleBackColor = true;
            this.chkBlockMode.CheckedChanged += new System.EventHandler(this.CbxLockChanged);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.Controls.Add(this.comboBoxBox, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.chkBlockMode, 1, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.Size = new System.Drawing.Size(189, 24);
            this.tableLayoutPanel.TabIndex = 1;
            // 
            // UCMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(350, 24);
            this.MinimumSize = new System.Drawing.Size(82, 24);
            this.Name = "UCMode";
            this.Size = new System.Drawing.Size(189, 24);
            this.Load += new System.EventHandler(this.UCMode_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
