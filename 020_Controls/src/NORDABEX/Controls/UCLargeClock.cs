/*
 * Shows two seven-segment clocks on a shared timer tick, one for UTC and one for local time, each
 * ending in a "z" or "L" marker. Each clock's two colors come from ProgramStorage.RunningConfig on
 * Load and on ProgramInitEvent. They can be edited through a color-picker dialog and are written
 * back to RunningConfig when the handle is destroyed. The constructor hooks the init event and the
 * checkbox, and Load hooks CoreTimer.Elapsed. OnHandleDestroyed removes all three hooks. A
 * keep-on-top checkbox passes its state to the host through KeepOnTopEvent; the control does not
 * change window order itself.
 */
using System;
using System.Windows.Forms;
using NORDABEX;
using NORDABEX.Logger;
using NORDABEX.Storage;
using static NORDABEX.Common.Constants;

namespace NORDABEX.Controls {

    public class UCLargeClock : NORDABEXControlBase {
        /// <summary>
        /// Receives the checkbox's new Checked value each time it changes, whether from a user
        /// click or from the KeepOnTop setter.
        /// </summary>
        public delegate void KeepOnTopHandler(bool KeepOnTop);
        public event KeepOnTopHandler KeepOnTopEvent;

        private System.ComponentModel.IContainer components;
        private ucSevenSegmentArray utcClockArray;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ucSevenSegmentArray locClockArray;
        private System.Windows.Forms.Button bCLOCColors;
        private System.Windows.Forms.Button bCUTCColors;
        private System.Windows.Forms.CheckBox KeepOnTopCheck;
        private System.Windows.Forms.ToolTip KeepOnTopToolTip;

        /// <summary>
        /// Backed directly by the checkbox. Assigning a different value fires CheckedChanged, which
        /// raises KeepOnTopEvent, so a host setting this property is notified of its own change.
        /// </summary>
        public bool KeepOnTop {
            get => this.KeepOnTopCheck.Checked;
            set => this.KeepOnTopCheck.Checked = value;
        }

        /// <summary>
        /// 	UCLargeClock constructor 
        /// </summary>
        public UCLargeClock() {
            this.InitializeComponent();

            //subscribe to the timer on this thread, which is the UI thread
            CoreTimer.SynchronizingObject = this;

            // These two subscriptions are made once, in the constructor, and are removed in
            // OnHandleDestroyed.
            ProgramStorage.ProgramInitEvent += this.ProgramStorage_ProgramInitEvent;
            this.KeepOnTopCheck.CheckedChanged += this.KeepOnTopCheck_CheckedChanged;
        }

        private void
        UCLargeClock_Load(
            object sender,
            EventArgs e) {
            try {
                // The timer subscription is made here rather than in the constructor, so ticks
                // reach the control only after it has loaded. The SynchronizingObject set in the
                // constructor routes Elapsed through this control.
                CoreTimer.Elapsed += this.CoreTimer_Elapsed;    // Update Time on Us

                // Until the user is initialized, the designer colors stay in place: orange
                // segments with white decimal segments. The config's "Dark" value feeds ColorLight
                // and its "Light" value feeds ColorLightDecimal.
                if (  ProgramStorage.UserInitialized ) {
                    this.utcClockArray.ColorLight      = ProgramStorage.RunningConfig.UTCDark;
                    this.utcClockArray.ColorLightDecimal = ProgramStorage.RunningConfig.UTCLight;
                    this.locClockArray.ColorLight      = ProgramStorage.RunningConfig.LocDark;
                    this.locClockArray.ColorLightDecimal = ProgramStorage.RunningConfig.LocLight;
                }
            }
            catch ( Exception ex ) {
                // Errors are logged to the UI target with the method and class names instead of
                // being rethrown, so a bad config cannot stop the control from loading.
                LogWriter.Write( ex,
                                 LogWriter.LogTarget.UI,
                                 "UCLargeClock.UCLargeClock_Load",
                                 "UCLargeClock",
                                 63 );
            }
        }

        /// <summary>
        /// When ready, this control wants to be initialized, and this is the routine that does it
        /// </summary>
        /// <param name="SaveSize">bool flag that tells us if we need to save the size or not</param>
        private void
        ProgramStorage_ProgramInitEvent(
            bool SaveSize ) {
            // Invoke needs a window handle, so the event is ignored when the control is disposed,
            // is not on a form, or neither it nor its form has a handle yet.
            if (  this.IsDisposed || this.FindForm() == null 
               || ( !this.IsHandleCreated && !this.FindForm().IsHandleCreated ) ) {
                return;
            }

            try {
                // Invoke runs the delegate synchronously on the UI thread, because the event may
                // be raised from another thread. Colors are reapplied only when SaveSize is true,
                // using the same Dark-to-ColorLight mapping as Load.
                Invoke( ( EventHandler ) delegate {
                    if (  SaveSize ) {
                        this.utcClockArray.ColorLight      = ProgramStorage.RunningConfig.UTCDark;
                        this.utcClockArray.ColorLightDecimal = ProgramStorage.RunningConfig.UTCLight;
                        this.locClockArray.ColorLight      = ProgramStorage.RunningConfig.LocDark;
                        this.locClockArray.ColorLightDecimal = ProgramStorage.RunningConfig.LocLight;
                    }
                } );
            }
            catch ( Exception ex ) {
                LogWriter.Write( ex,
                                 LogWriter.LogTarget.UI,
                                 "UCLargeClock.ProgramInitEvent_Event",
                                 "UCLargeClock",
                                 95 );
            }
        }

        /// <summary>
        /// When our control is torn down, this is called to save off the stuff we need to keep
        /// </summary>
        /// <param name="e"></param>
        protected override void
        OnHandleDestroyed(
            EventArgs e ) {
            try {
                // Removes every handler added in the constructor and Load, so the static event
                // sources stop calling into a control whose handle is gone.
                ProgramStorage.ProgramInitEvent -= this.ProgramStorage_ProgramInitEvent;
                CoreTimer.Elapsed -= this.CoreTimer_Elapsed;
                this.KeepOnTopCheck.CheckedChanged -= this.KeepOnTopCheck_CheckedChanged;

                // Saves the current colors, including any picked in the dialogs, back into
                // RunningConfig, reversing the mapping used in Load.
                if ( ProgramStorage.UserInitialized ) {
                    ProgramStorage.RunningConfig.UTCDark = this.utcClockArray.ColorLight;
                    ProgramStorage.RunningConfig.UTCLight = this.utcClockArray.ColorLightDecimal;
                    ProgramStorage.RunningConfig.LocDark = this.locClockArray.ColorLight;
                    ProgramStorage.RunningConfig.LocLight = this.locClockArray.ColorLightDecimal;
                }
            }
            catch ( Exception ex ) {
                LogWriter.Write( ex,
                                 LogWriter.LogTarget.UI,
                                 "UCLargeClock.OnHandleDestroyed",
                                 "UCLargeClock",
                                 122 );
            }
            // Sits outside the try so the base teardown still runs if unsubscribing or saving
            // throws.
            base.OnHandleDestroyed( e ) ;
        }

        /// <summary>
        /// Every time around, this is called from our internal timer, and it updates the time
        /// </summary>
        /// <param name="sender"> the object sending us this notification </param>
        /// <param name="e"> the notifcation </param>
        private void
        CoreTimer_Elapsed(
            object sender,
            System.Timers.ElapsedEventArgs e) {
            // Quick exit for ticks that arrive after disposal or before a handle exists. The state
            // can still change before Invoke runs, hence the catch below.
            if (  this.IsDisposed || ! this.IsHandleCreated ) { 
                return;
            }

            // If we passed the initial checks, who knows what happened during the time
            // we tried to do the check, and got to here, so lets try and marshal things,
            // but make sure we wrap in a try/catch because when we close, we might get
            // Invoke exceptions
            try { 
                // Formats with the 24-hour "HH:mm" pattern plus a suffix. At 14:05 UTC on a
                // machine two hours ahead, the clocks show "14:05z" and "16:05L".
                Invoke( ( EventHandler ) delegate {
                     
                    // Take our current DateTime.UtcNow, and convert it to a HH:mm format
                    // so we can pass that to the seven segment control.
                    this.utcClockArray.Value = System.DateTime.UtcNow.ToString( "HH:mm" ) + "z";

                    // Once more with the same for the LOCAL time that is being displayed
                    this.locClockArray.Value = System.DateTime.Now.ToString( "HH:mm" ) + "L";

                } ); // end Invoke 
            } catch {
                // Swallow errors, no point logging them
            }
        } // end CoreTimer_Elapsed

        /// <summary>
        /// Opens the picker preloaded with the UTC clock's two colors. Only an OK result applies
        /// them, and the change reaches RunningConfig only when the handle is destroyed.
        /// </summary>
        private void
        bCUTCColors_Click(
            object sender,
            EventArgs e) {
            try {
                FormColorPicker colorForm = new FormColorPicker();
                colorForm.LeftText = "Dark Color";
                colorForm.RightText = "Light Color";
                colorForm.LeftColor = this.utcClockArray.ColorLight;
                colorForm.RightColor = this.utcClockArray.ColorLightDecimal;
                colorForm.StartPosition = FormStartPosition.CenterParent;

                if (  colorForm.ShowDialog( this ) == DialogResult.OK ) { 
                    this.utcClockArray.ColorLight = colorForm.LeftColor;
                    this.utcClockArray.ColorLightDecimal = colorForm.RightColor;
                }

                // Runs whatever the dialog result, so the picker is closed whether the user
                // accepted or cancelled.
                colorForm.Close();
            }
            catch ( Exception ex ) {
                LogWriter.Write( ex,
                                 LogWriter.LogTarget.UI,
                                 "UCLargeClock.bCUTCColors_Click",
                                 "UCLargeClock",
                                 181 );
            }
        } // end bCUTCColors_Click

        /// <summary>
        /// Same flow as the UTC button, but reads and writes the local clock's colors.
        /// </summary>
        private void
        bCLOCColors_Click(
            object sender,
            EventArgs e) {
            try {
                FormColorPicker colorForm = new FormColorPicker();
                colorForm.LeftText = "Dark Color";
                colorForm.RightText = "Light Color";
                colorForm.LeftColor = this.locClockArray.ColorLight;
                colorForm.RightColor = this.locClockArray.ColorLightDecimal;
                colorForm.StartPosition = FormStartPosition.CenterParent;
                if ( colorForm.ShowDialog(this) == DialogResult.OK ) {
                    this.locClockArray.ColorLight = colorForm.LeftColor;
                    this.locClockArray.ColorLightDecimal = colorForm.RightColor;
                }
                colorForm.Close();
            }
            catch ( Exception ex ) {
                LogWriter.Write( ex,
                                 LogWriter.LogTarget.UI,
                                 "UCLargeClock.bCLOCColors_Click",
                                 "UCLargeClock",
                                 211 );
            }
        } // end bCLOCColors_Click

        /// <summary>
        /// The null-conditional call makes a change with no subscriber a no-op. Exceptions from
        /// subscribers are logged here instead of reaching the checkbox.
        /// </summary>
        private void
        KeepOnTopCheck_CheckedChanged(
            object sender,
            EventArgs e ) {
            try {
                this.KeepOnTopEvent?.Invoke( this.KeepOnTopCheck.Checked );
            }
            catch ( Exception ex ) {
                LogWriter.Write( ex,
                                 LogWriter.LogTarget.UI,
                                 "UCLargeClock.KeepOnTopCheck_CheckedChanged",
                                 "UCLargeClock",
                                 223 );
            }
        } // end KeepOnTopCheck_CheckedChanged

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void
        Dispose(
            bool disposing ) {
            // The container owns the tooltip created in InitializeComponent, so disposing it
            // releases the tooltip; child controls are disposed by the base class.
            if ( disposing && this.components != null ) {
                this.components.Dispose();
            }

            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void
        InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.bCLOCColors = new System.Windows.Forms.Button();
            this.locClockArray = new NORDABEX.Controls.ucSevenSegmentArray();
            this.utcClockArray = new NORDABEX.Controls.ucSevenSegmentArray();
            this.bCUTCColors = new System.Windows.Forms.Button();
            this.KeepOnTopCheck = new System.Windows.Forms.CheckBox();
            this.KeepOnTopToolTip = new System.Windows.Forms.ToolTip( this.components );
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 64 ) ) ) ), ( ( int ) ( ( ( byte ) ( 64 ) ) ) ), ( ( int ) ( ( ( byte ) ( 64 ) ) ) ) );
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel1.Controls.Add( this.bCLOCColors, 1, 3 );
            this.tableLayoutPanel1.Controls.Add( this.locClockArray, 0, 2 );
            this.tableLayoutPanel1.Controls.Add( this.utcClockArray, 0, 0 );
            this.tableLayoutPanel1.Controls.Add( this.bCUTCColors, 1, 1 );
            this.tableLayoutPanel1.Controls.Add( this.KeepOnTopCheck, 1, 0 );
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.tableLayoutPanel1.Size = new System.Drawing.Size( 516, 166 );
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // bCLOCColors
            // 
            this.bCLOCColors.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )));
            this.bCLOCColors.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.wrench_orange_small;
            this.bCLOCColors.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bCLOCColors.Location = new System.Drawing.Point( 492, 142 );
            this.bCLOCColors.Margin = new System.Windows.Forms.Padding( 0 );
            this.bCLOCColors.Name = "bCLOCColors";
            this.bCLOCColors.Size = new System.Drawing.Size( 24, 24 );
            this.bCLOCColors.TabIndex = 3;
            this.bCLOCColors.UseVisualStyleBackColor = true;
            this.bCLOCColors.Click += new System.EventHandler( this.bCLOCColors_Click );
            // 
            // locClockArray
            // 
            this.locClockArray.ArrayCount = 10;
            this.locClockArray.ColorBackground = System.Drawing.Color.Black;
            this.locClockArray.ColorDark = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 32 ) ) ) ), ( ( int ) ( ( ( byte ) ( 32 ) ) ) ), ( ( int ) ( ( ( byte ) ( 32 ) ) ) ) );
            this.locClockArray.ColorLight = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 255 ) ) ) ), ( ( int ) ( ( ( byte ) ( 128 ) ) ) ), ( ( int ) ( ( ( byte ) ( 0 ) ) ) ) );
            this.locClockArray.ColorLightDecimal = System.Drawing.Color.White;
            this.locClockArray.Cursor = System.Windows.Forms.Cursors.Default;
            this.locClockArray.DecimalPlaces = 6;
            this.locClockArray.DecimalShow = true;
            this.locClockArray.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locClockArray.ElementPadding = new System.Windows.Forms.Padding( 4 );
            this.locClockArray.ElementWidth = 10;
            this.locClockArray.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
            this.locClockArray.ItalicFactor = 0F;
            this.locClockArray.Location = new System.Drawing.Point( 5, 86 );
            this.locClockArray.Margin = new System.Windows.Forms.Padding( 5, 3, 5, 3 );
            this.locClockArray.Name = "locClockArray";
            this.tableLayoutPanel1.SetRowSpan( this.locClockArray, 2 );
            this.locClockArray.Size = new System.Drawing.Size( 482, 77 );
            this.locClockArray.TabIndex = 1;
            this.locClockArray.TabStop = false;
            this.locClockArray.Value = null;
            // 
            // utcClockArray
            // 
            this.utcClockArray.ArrayCount = 10;
            this.utcClockArray.ColorBackground = System.Drawing.Color.Black;
            this.utcClockArray.ColorDark = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 32 ) ) ) ), ( ( int ) ( ( ( byte ) ( 32 ) ) ) ), ( ( int ) ( ( ( byte ) ( 32 ) ) ) ) );
            this.utcClockArray.ColorLight = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 255 ) ) ) ), ( ( int ) ( ( ( byte ) ( 128 ) ) ) ), ( ( int ) ( ( ( byte ) ( 0 ) ) ) ) );
            this.utcClockArray.ColorLightDecimal = System.Drawing.Color.White;
            this.utcClockArray.DecimalPlaces = 6;
            this.utcClockArray.DecimalShow = true;
            this.utcClockArray.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcClockArray.ElementPadding = new System.Windows.Forms.Padding( 4 );
            this.utcClockArray.ElementWidth = 10;
            this.utcClockArray.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
            this.utcClockArray.ItalicFactor = 0F;
            this.utcClockArray.Location = new System.Drawing.Point( 5, 3 );
            this.utcClockArray.Margin = new System.Windows.Forms.Padding( 5, 3, 5, 3 );
            this.utcClockArray.Name = "utcClockArray";
            this.tableLayoutPanel1.SetRowSpan( this.utcClockArray, 2 );
            this.utcClockArray.Size = new System.Drawing.Size( 482, 77 );
            this.utcClockArray.TabIndex = 0;
            this.utcClockArray.TabStop = false;
            this.utcClockArray.Value = null;
            // 
            // bCUTCColors
            // 
            this.bCUTCColors.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ));
            this.bCUTCColors.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.wrench_orange_small;
            this.bCUTCColors.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bCUTCColors.Location = new System.Drawing.Point( 492, 59 );
            this.bCUTCColors.Margin = new System.Windows.Forms.Padding( 0 );
            this.bCUTCColors.Name = "bCUTCColors";
            this.bCUTCColors.Size = new System.Drawing.Size( 24, 24 );
            this.bCUTCColors.TabIndex = 2;
            this.bCUTCColors.UseVisualStyleBackColor = true;
            this.bCUTCColors.Click += new System.EventHandler( this.bCUTCColors_Click );
            // 
            // KeepOnTopCheck
            // 
            this.KeepOnTopCheck.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.KeepOnTopCheck.AutoSize = true;
            this.KeepOnTopCheck.Location = new System.Drawing.Point( 496, 3 );
            this.KeepOnTopCheck.Name = "KeepOnTopCheck";
            this.KeepOnTopCheck.Size = new System.Drawing.Size( 15, 14 );
            this.KeepOnTopCheck.TabIndex = 4;
            this.KeepOnTopToolTip.SetToolTip( this.KeepOnTopCheck, "Keep On Top" );
            this.KeepOnTopCheck.UseVisualStyleBackColor = true;
            // 
            // UCLargeClock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.tableLayoutPanel1 );
            this.Margin = new System.Windows.Forms.Padding( 5, 3, 5, 3 );
            this.Name = "UCLargeClock";
            this.Size = new System.Drawing.Size( 516, 166 );
            this.Load += new System.EventHandler( this.UCLargeClock_Load );
            this.tableLayoutPanel1.ResumeLayout( false );
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout( false );

        }
    } // end of UCLargeClock control class
} // end of NORDABEX.Controls Namespace
