using NORDABEX.BL;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Windows.Forms; 

namespace NORDABEX.Controls.ContestControl
{
    /// <summary>
    /// A control where the user can add details about HF Contests.
    /// </summary>
    public partial class UCContest : NORDABEXControlBase
    {
        #region Class Variables

        /// <summary>
        /// These fields hold the last values read from the running contest configuration;
        /// InitializeData refreshes them.
        /// </summary>
        private string contestId = string.Empty;
        /// <summary>
        /// The defaults MinValue and MaxValue leave the contest window open-ended until a
        /// configuration is read.
        /// </summary>
        private DateTime contestStartDate = DateTime.MinValue;
        private DateTime contestEndDate = DateTime.MaxValue;
        private string contestValue = string.Empty;
        private string contestPrefix = string.Empty;
        private string contestSuffix = string.Empty;
 
        #endregion

        #region Constructor, Destructor
        /// <summary>
        /// Initializes a new instance of the <see cref="UCContest"/> class.
        /// </summary>
        public UCContest()
        {
            InitializeComponent();
            // These subscriptions are removed in OnHandleDestroyed, so this control is not held by
            // the static storage events after its handle is gone.
            ProgramStorage.ContestExchangeCodeEvent += ContestStorageContestNumberEvent;
            ProgramStorage.ContestConfigChangedEvent += ContestConfigurationHasBennChanged;
            numUDExchangeNumber.ValueChanged += new EventHandler(_numUDExchangeNumber_ValueChanged);
            //
            // Get handle to avoid error on BeginInvoke when App close while Control is flashing
            this.CreateHandle();
            // The data is loaded in the constructor and loaded again in the Load event.
            InitializeData();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                // This runs before the base call, while the control is still in a usable state.
                ProgramStorage.ContestExchangeCodeEvent -= ContestStorageContestNumberEvent;
                ProgramStorage.ContestConfigChangedEvent -= ContestConfigurationHasBennChanged;
                numUDExchangeNumber.ValueChanged -= new EventHandler(_numUDExchangeNumber_ValueChanged);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            base.OnHandleDestroyed(e);
        }

        private void UCContest_Load(object sender, EventArgs e)
        {
            try
            {
                InitializeData();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Returns the real bounds for the outer edge of the UC. This is required to snap to the shown control edge and not the invisible ctl edge.
        /// </summary>
        protected override Control SnapLineControl => this.numUDExchangeNumber;

        /// <summary>
        /// Contests the configuration has benn changed.
        /// </summary>
        /// <param name="contestMode">if set to <c>true</c> [contest mode].</param>
        private void ContestConfigurationHasBennChanged(bool contestMode)
        {
            // Get Handle to avoid cros-thread-exeptions
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }
            try
            { 
                // Invoke marshals the work onto the UI thread, because the configuration event can
                // be raised from another thread.
                this.Invoke(new EventHandler
                    ((sender, e) =>
                {
                SetControlVisibility(contestMode);
                InitializeData();
                }
                ));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Storages the contest number event.
        /// </summary>
        /// <param name="exchangedNumber">The exchanged number.</param>
        private void ContestStorageContestNumberEvent(int exchangedNumber)
        {
            // Don't get stuck, when Control is gone
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }
            // This Invoke has no try/catch, so an exception raised inside the delegate comes back
            // to the caller of the storage event.
            this.Invoke(new EventHandler
                ((sesnder, e) =>
                {
                    // The NumericUpDown only accepts values from 1 to 100000, so an exchanged
                    // number outside that range throws here.
                    numUDExchangeNumber.Value = exchangedNumber;
                }
                ));
        }
         

        /// <summary>
        /// Initializes the data.
        /// </summary>
        public void InitializeData()
        { 
            try
            {
                // Unsubscribe from event 
                numUDExchangeNumber.ValueChanged -= new EventHandler(_numUDExchangeNumber_ValueChanged);  

                contestId = ProgramStorage.RunningConfig.Contest.ContestId;
                 
                //Get contestStartDate from RunningConfig.Contest.ContestStartDate
                contestStartDate = ProgramStorage.RunningConfig.Contest.ContestStartDate;
                contestEndDate = ProgramStorage.RunningConfig.Contest.ContestEndDate;

                //Initialize ContestType
                if (ProgramStorage.RunningConfig.Contest.ContestFixedExchange)
                {
                    // Fixed exchange
                    contestModeFixed = true;
                    numUDExchangeNumber.Visible = false;
                }
                else
                {
                    contestModeFixed = false;
                    numUDExchangeNumber.Visible = true;
                }

                contestValue = ProgramStorage.RunningConfig.Contest.ContestFixedValue;
                contestPrefix = ProgramStorage.RunningConfig.Contest.ContestPrefix;
                contestSuffix = ProgramStorage.RunningConfig.Contest.ContestSuffix;

                // A stored serial number is restored only while contest mode is on and the current
                // UTC time lies inside the start and end of the contest, both ends inclusive;
                // otherwise the counter restarts at 1.
                if (DateTime.UtcNow >= contestStartDate && DateTime.UtcNow <= contestEndDate && ProgramStorage.ContestMode)
                {
                    //Get contestValue from RunningConfig
                    numUDExchangeNumber.Value = ProgramStorage.RunningConfig.Contest.ContestValue;
                }
                else
                {
                    numUDExchangeNumber.Value = 1;
                    txtSent.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // This runs in the finally block so the sent text and the ValueChanged handler are
                // restored even when reading the configuration throws.
                SetSentControl();
                //Reattach event 
                numUDExchangeNumber.ValueChanged += new EventHandler(_numUDExchangeNumber_ValueChanged);
            }
            
        }

        /// <summary>
        /// Sets the control visibility.
        /// </summary>
        /// <param name="contestMode">if set to <c>true</c> [contest mode].</param>
        private void SetControlVisibility(bool contestMode)
        {
            try
            {
                numUDExchangeNumber.Enabled = contestMode;
                txtSent.Enabled = contestMode;
                // The sent text is rebuilt here because it depends on the contest mode.
                SetSentControl();
                if (contestMode)
                {
                    // The contest identifier is shown as a tooltip only while contest mode is on.
                    toolTip.SetToolTip(txtReceived, contestId);
                    toolTip.SetToolTip(txtSent, contestId);
                }
                else
                {
                    toolTip.SetToolTip(txtReceived, string.Empty);
                    toolTip.SetToolTip(txtSent, string.Empty);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return;
            }
        }
        #endregion
 
        #region Events and methods

        /// <summary>
        /// Gets the sent.
        /// </summary>
        /// <value>
        /// The sent.
        /// </value>
        public string Sent => txtSent.Text.Trim();

        /// <summary>
        /// Gets the received.
        /// </summary>
        /// <value>
        /// The received.
        /// </value>
        public string Received => txtReceived.Text.Trim();

        /// <summary>
        /// Gets the exchanged number.
        /// </summary>
        /// <value>
        /// The exchanged number.
        /// </value>
        public int ExchangedNumber
        {
            get
            {
                // Visibility stands for the exchange mode: the counter is hidden in fixed mode,
                // and this returns -1 in that case.
                if (numUDExchangeNumber.Visible)
                {
                    return (int)numUDExchangeNumber.Value;
                }
                return -1;
            }
        }

        /// <summary>
        /// Gets the contest identifier.
        /// </summary>
        /// <value>
        /// The contest identifier.
        /// </value>
        public string ContestId => contestId;
         
        /// <summary>
        /// This is set by InitializeData and tells SetSentControl whether to use the fixed value or
        /// the serial number.
        /// </summary>
        private bool contestModeFixed;
         
        /// <summary>
        /// Handles the ValueChanged event of the numUDExchangeNumber control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void _numUDExchangeNumber_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                //Unsubscribe to prevent loops
                ProgramStorage.ContestExchangeCodeEvent -= ContestStorageContestNumberEvent;
                //Raise exchange number so all in range get incresed
                ProgramStorage.RaiseContestExchangeCodeEvent((int)numUDExchangeNumber.Value);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return;
            }
            finally
            {
                SetSentControl(); 
                ProgramStorage.ContestExchangeCodeEvent += ContestStorageContestNumberEvent; ;
            }
        }

        /// <summary>
        /// Sets the sent control.
        /// </summary>
        private void SetSentControl()
        {           
            try
            {
                if (ProgramStorage.ContestMode)
                {
                    if (contestModeFixed)
                    {
                        // In fixed mode the configured value is sent as it is and the serial
                        // number is not used.
                        txtSent.Text = contestValue;
                    }
                    else
                    {
                        // The sent exchange is the prefix, then the serial number, then the
                        // suffix; with prefix "A", serial 12 and suffix "B" it reads "A12B".
                        txtSent.Text = contestPrefix + numUDExchangeNumber.Value.ToString() + contestSuffix;
                    }
                }
                else
                {
                    // Outside contest mode the sent field is always cleared.
                    txtSent.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {       
                LogWriter.Write(ex);
            }  
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void Clear()
        {
            // The sent field is rebuilt from the configuration rather than emptied, and the serial
            // number is left as it is.
            SetSentControl();            
            txtReceived.Text = string.Empty;
        } 
        #endregion
         
    }
}
