using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Contact;
using NORDABEX.BL;
using NORDABEX.BL.CAT;
using NORDABEX.Common;
using NORDABEX.Controls.ConfirmationControl;
using NORDABEX.Controls.References;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System.Threading.Tasks;

namespace NORDABEX.Controls.QSOControl
{
    public partial class UserEditQSO : NORDABEXControlBase
    {
        #region Private Variables

        private QSO _qso;
        private bool initialized;
        #endregion

        #region Controls

        private IContainer components;
        private TabControl TDC_AQsoTabs;
        private TabPage tabPageQso;
        private TextBox txbQsoNr;
        private Label lblQsoNr;
        private Label lblQsoTry;
        private TextBox txbQsoTry;
        private Label lblQsoMaxBursts;
        private TextBox txbQsoMaxBursts;
        private UCComboBox cmbPropagationMode;
        private Label lblPropagationMode;
        private Label lblBandOff;
        private UCBand ucBandOff;
        private TextBox txbQsoCb;
        private DateTimePicker dtpTimeOff;
        private DateTimePicker dtpTimeOn;
        private Label lblTimeOff;
        private UCCountry ucCountryOn;
        private UCFrequency ucFrequency;
        private Label lblFrequency;
        private UCGridSquare ucGridSquare;
        private Label lblGridSquare;
        private Label lblTimeOn;
        private Label lblCountryOn;
        private TextBox txbDXCCCountry;
        private UCFrequency ucMyFrequency;
        private Label lblMyFrequency;
        private Label lblDXCCCountry;
        private Label lblMode;
        private UCMode ucMode;
        private Label lblBandOn;
        private Label lblRSTSent;
        private Label lblRSTReceived;
        private UCBand ucBandOn;
        private Label lblCallsign;
        private UCRST ucRSTSent;
        private UCRST ucRSTReceived;
        private UCText ucName;
        private UCTextDelayed ucCallsign;
        private TabPage tabPageContact;
        private NumericUpDown nudCqZone;
        private Label lblCqZone;
        private NumericUpDown nudItuZone;
        private Label lblItuZone;
        private UCText ucIota;
        private Label lblIota;
        private UCText ucQth;
        private Label lblQth;
        private UCText ucDarcDok;
        private Label lblDarcDok;
        private UCState ucState;
        private Label lblState;
        private UCAssociations ucAssociations;
        private Label lblAssociations;
        private TextBox txbEmail;
        private TextBox txbWeb;
        private Label lblEmail;
        private Label lblWeb;
        private TextBox txbContinent;
        private Label lblContinent;
        private Label lblAge;
        private TextBox txbAge;
        private TextBox txbComment;
        private Label lblComment;
        private TabPage tabPageReferences;
        private UCReferences ucQsonReferences;
        private TabPage tabPageStation;
        private UCAutonomousCombo cmbAntenna;
        private UCAutonomousCombo cmbRadioName;
        private Label lblAntenna;
        private Label lblRadioName;
        private NumericUpDown nudTxPower;
        private Label lblTxPower;
        private NumericUpDown nudRxPower;
        private Label lblRxPower;
        private Label lblActive;
        private CheckBox cbActive;
        private UCComboBox cmbAntFrom;
        private Label lblAntFrom;
        private UCComboBox cmbCountryPrefix;
        private UCComboBox cbOldMyNrOfTx;
        private Label lblOldMyNrOfTx;
        private UCComboBox cmbUserDefined2;
        private Label lblUserDefined2;
        private NumericUpDown nudAntennaAzimuth;
        private Label lblAntennaAzimuth;
        private NumericUpDown nudAntennaElevation;
        private Label lblAntennaElevation;
        private TabPage tabPageMyStation;
        private UCState ucMyState;
        private Label lblMyState;
        private UCAssociations ucMyAssociations;
        private UCText ucMyCity;
        private Label lblMyCity;
        private UCText ucMyIota;
        private Label lblMyIota;
        private UCText ucMyDarcDok;
        private Label lblMyDarcDok;
        private UCText ucMyCounty;
        private Label lblMyCounty;
        private Label lblMyAssociations;
        private UCText ucMyCqZone;
        private Label lblMyCqZone;
        private UCText ucMyItuZone;
        private Label lblMyItuZone;
        private UCText ucMyName;
        private Label lblMyName;
        private UCText ucMySotaRef;
        private Label lblMySotaRef;
        private UCText ucMyPotaRef;
        private Label lblMyPotaRef;
        private UCGridSquare ucMyGridSquare;
        private Label lblMyGridSquare;
        private UCCountry ucCountryOff;
        private Label lblMyCountry;
        private UCText ucMyCallsign;
        private Label lblMyCallsign;
        private TabPage tabPageEqslReferences;
        private UCReferences ucEQSLReferences;
        private TabPage tabPageConfirmation;
        private Button btnCreateQSO;
        private TabPage tabPageExpert;
        private TabControl tabControlExpert;
        private TabPage tabPageSave;
        private TableLayoutPanel tlpSave;
        private Button btnSave;
        private ComboBox cmbFieldData;
        private TabPage tabPageLog;
        private TabPage tabPageDetails;
        private ListBox lbInfo;
        private ListBox lbWarnings;
        private ListBox lbErrors;
        #endregion

        public UserEditQSO()
        {
            InitializeComponent();
            try
            {
                // This forces the generation of the control handle

                if (!IsHandleCreated)
                {
                    CreateHandle();
                }

                SuspendLayout();

                UserEditQSO_Load();

                // Load all combo boxes with available dictionaries
                cbOldMyNrOfTx.LoadDictionary(FwFile.ComposeFilename("Table-OldMyNumberOfTx.tb", ActionEnum.READ), ';');
                cmbUserDefined2.LoadDictionary(FwFile.ComposeFilename("Table-UserDefined.tb", ActionEnum.READ), ';');
                cmbCountryPrefix.LoadDictionary(FwFile.ComposeFilename("Table-CountryPrefix.tb", ActionEnum.READ), ';');
                cmbAntFrom.LoadList(FwFile.ComposeFilename("Table-ANTFilename.tb", ActionEnum.READ));
                cmbPropagationMode.LoadDictionary(FwFile.ComposeFilename("Table-PropagationMode.tb", ActionEnum.READ), ';');

                ucMode.ModeValueChangedEvent += uc_ModeValueChangedEvent;
                ucBandOn.BandValueChangedEvent += ucBandOn_BandValueChangedEvent;
                ucCountryOn.CountryValueChangedEvent += ucCountryOn_CountryValueChangedEvent;
                ucCountryOff.CountryValueChangedEvent += ucCountryOff_CountryValueChangedEvent;
                ucMyFrequency.FrequencyChangedEvent += ucMyFrequency_FrequencyChangedEvent;
                ucFrequency.FrequencyChangedEvent += ucFrequency_FrequencyChangedEvent;

                // Set values for the attachment type
                cmbFieldData.DataSource = Enum.GetValues(typeof(AttachmentTypeEnum));
                cmbFieldData.SelectedIndex = 1;

                // Prepare date / time picker
                dtpTimeOn.CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + InternalConstants.TIME_CUSTOMFORMAT;
                dtpTimeOff.CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + InternalConstants.TIME_CUSTOMFORMAT;

                // Initialize bands & modes
                ucBandOn.FullBandList = true;
                ucBandOff.FullBandList = true;

                // Set properties from outer controls
                ucQsonReferences.AllowUpdate = true;
                ucEQSLReferences.AllowUpdate = true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // This forces the control painting
                ResumeLayout();
            }
        }

        #region Properties, Events & Handlers

        public event QsoControlMessageHandler QsoControlMessageEvent;

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Indicates if the QSO is not stored on database")]
        [Category("Data")]
        public bool VirtualQSO { get; set; }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Indicates if the award reference confirmation is enabled")]
        [Category("Data")]
        public bool EnableAwardConfirmationManagement
        {
            get
            {
                return ucQsonReferences.AllowUpdate;
            }
            set
            {
                ucQsonReferences.AllowUpdate = value;
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                ucMode.ModeValueChangedEvent -= uc_ModeValueChangedEvent;
                ucBandOn.BandValueChangedEvent -= ucBandOn_BandValueChangedEvent;
                ucCountryOn.CountryValueChangedEvent -= ucCountryOn_CountryValueChangedEvent;
                ucCountryOff.CountryValueChangedEvent -= ucCountryOff_CountryValueChangedEvent;
                ucMyFrequency.FrequencyChangedEvent -= ucMyFrequency_FrequencyChangedEvent;
                ucFrequency.FrequencyChangedEvent -= ucFrequency_FrequencyChangedEvent;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            base.OnHandleDestroyed(e);
        }

        private void UserEditQSO_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                SuspendLayout();

                foreach (TabPage tab in TDC_AQsoTabs.TabPages)
                {
                    tab.Show();
                }

                ucCountryOn.ShowCQITU = true;
                ucCountryOff.ShowCQITU = true;

                TDC_AQsoTabs.TabPages[0].Show();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                ResumeLayout();
            }
        }

        /// <summary>
        /// Load the running radio and antenna configuration
        /// </summary>
        private void UserEditQSO_Load()
        {
            try
            {
                cmbRadioName.Clear(true);
                cmbAntenna.Clear(true);
                if (ProgramStorage.RunningConfig != null)
                {
                    // Get antenna configuration

                    foreach (StationConfiguration conf in ProgramStorage.RunningConfig.StationConfigs)
                    {
                        cmbRadioName.ComboBox.Items.Add(conf.RadioName);
                        foreach (AntennaConfiguration ac in conf.AntennaConfigs)
                        {
                            if (cmbAntenna.ComboBox.Items.Contains(ac.Antenna) == false)
                                cmbAntenna.ComboBox.Items.Add(ac.Antenna);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #endregion

        public async Task LoadQSO(QSO qso)
        {
            await Task.Run(() =>
            {
                _qso = qso;
                QsoToForm();
            });
        }

        public async Task LoadQSO(long id)
        {
            await Task.Run(() =>
            {
                _qso = GetQSO(id);
                QsoToForm();
            });
        }

        public async Task QsoToForm()
        {
            await Task.Run(async () =>
            {
                ucEQSLReferences.Clear();
                ucQsonReferences.Clear();
                try
                {
                    SuspendLayout();

                    cmbPropagationMode.SelectedValue = _qso.PropagationMode;
                    if (_qso.PropagationMode == PropagationModeENUM.NONE.ToString())
                    {
                        cmbPropagationMode.SelectedValue = _qso.Dic_OtherFields.FirstOrDefault(item => item.Key == ADIFLabel.PROP_MODE).Value;
                        UcInformation.Instance.ShowInformation($"Propagation Mode - The value {_qso.Dic_OtherFields.FirstOrDefault(item => item.Key == ADIFLabel.PROP_MODE).Value} is unknowned by {InternalConstants.QSOL_REGIONAL_USER_REF} and must be analysis.", UcInformation.SPEED_MESSAGE_IN_MS, true);
                    }

                    #region Others
                    cbActive.Checked = _qso.Active;
                    txbEmail.Text = QSOExtention(_qso, ADIFLabel.EMAIL);
                    #endregion

                    cmbCountryPrefix.SelectedKey = _qso.CountryCode;
                    cmbAntFrom.SelectedValue = QSOExtention(_qso, ADIFLabel.ANT_PATH_OTHER);

                    ucMyGridSquare.ShowOldValue = _qso.OldMyCallsign == null ? false : true;

                    cbOldMyNrOfTx.SelectedIndex = _qso.OldMyNrOfTx == null ? -1 : cbOldMyNrOfTx.GetIndex(_qso.OldMyNrOfTx.ToString());
                    ucMyState.Text = QSOExtention(_qso, ADIFLabel.MY_STATE);
                    ucMyState.Tag = QSOExtention(_qso, ADIFLabel.OLD_MY_STATE);
                    ucMyGridSquare.Text = _qso.MyGridSquare;
                    ucMyGridSquare.Tag = _qso.OldMyGridSquare;
                    ucMyFrequency.FrequencyText = _qso.MyFrequency;
                    cmbAntFrom.Text = _qso.MyAntenna;
                    ucMyFrequency.FrequencyMHzText = QSOExtention(_qso, ADIFLabel.MY_FREQ_RX_MHZ);
                    ucMyFrequency.FrequencyMHzText = _qso.MyFrequency;
                    ucFrequency.FrequencyMHzText = QSOExtention(_qso, ADIFLabel.FREQ_RX_MHZ);
                    ucFrequency.FrequencyMHzText = _qso.Frequency;
                    txbQsoCb.Text = _qso.CBQSOStamp.ToString();

                    QSOExtention(_qso, ADIFLabel.MY_SERIAL, txbQsoNr.Text);
                    QSOExtention(_qso, ADIFLabel.MY_MAX_BURST, txbQsoMaxBursts.Text);

                    cmbAntFrom.Text = QSOExtention(_qso, ADIFLabel.ANT_PATH_OTHER);
                    txbDXCCCountry.Text = _qso.CountryName;
                    ucCountryOn.RSTText = _qso.RSTTransmited;
                    ucCountryOn.RSTMyText = _qso.RSTReceived;
                    ucState.Text = QSOExtention(_qso, ADIFLabel.APP_L4_STATE);
                    ucState.Tag = QSOExtention(_qso, ADIFLabel.APP_L4_OLD_STATE);
                    ucGridSquare.Text = QSOExtention(_qso, ADIFLabel.APP_L4_GRID2);
                    ucGridSquare.Tag = QSOExtention(_qso, ADIFLabel.APP_L4_OLD_GRID2);
                    ucQsonReferences.Load(_qso);
                    await ucEQSLReferences.Load(_qso);

                    ucMode.Mode = _qso.Mode;

                    ucBandOn.BandText = _qso.Band;
                    ucBandOff.BandText = _qso.Band;
                    ucFrequency.FrequencyText = _qso.Frequency;
                    ucQsonReferences.Load(_qso);

                    cmbUserDefined2.Text = _qso.Dic_OtherFields.FirstOrDefault(item => item.Key == ADIFLabel.USER_DEFINED_2).Value;
                    cmbCountryPrefix.SelectedValue = QSOExtention(_qso, ADIFLabel.PFX);
                    txbQsoNr.Text = _qso.QsoNr.ToString();
                    txbQsoTry.Text = _qso.TryNumber.ToString();
                    txbQsoMaxBursts.Text = _qso.MaxBursts.ToString();

                    ucQsonReferences.Load(_qso);

                    await ucEQSLReferences.Load(_qso);

                    ucConfirmation.SetIcon(_qso.LOTW);
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                finally
                {
                    // This forces the control painting
                    ResumeLayout();
                    initialized = true;
                }
            });
        }

        public QSO GetQSO()
        {
            if (_qso == null)
                return null;

            try
            {
                Cursor = Cursors.WaitCursor;
                formToQso();

                return (QSO)_qso.Clone();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return null;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        public async Task<bool> SaveQSOAsync()
        {
            switch (cmbFieldData.SelectedIndex)
            {
                case 0:
                    return await _SaveQSOAsync();
                case 1:
                    return await _SaveQSOOnlyIfExistsOnServerAsync();
                default:
                    return false;
            }
        }
    }
}
