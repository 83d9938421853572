using System;
using System.ComponentModel;
using System.Threading.Tasks;
using NORDABEX.BE.Contact;

namespace NORDABEX.Controls.QSOControl
{
    /// <summary>
    /// The simplified QSO editor's fields (the controls that InitializeComponent in .3 creates), its
    /// constructor, the members that QsoLogForm calls, and the handlers that InitializeComponent wires.
    /// .2 (_Save, Clear) and .5 (UpdateQso) fill and read these controls.
    /// </summary>
    public partial class UCSimplifiedUserEditQSO : NORDABEXControlBase
    {
        private System.ComponentModel.IContainer components;
        private QSO mQso;
        private bool mLoadQso;
        private bool _changingSoapBoxCode;
        private System.Windows.Forms.TabPage tabPageConfirmation;
        private NORDABEX.Controls.ConfirmationControl.UCConfirmation ucConfirmation;
        private System.Windows.Forms.TabPage tabPageReferences;
        private NORDABEX.Controls.References.UCReferences ucReferences;
        private System.Windows.Forms.TabPage tabPageAdvanced;
        private System.Windows.Forms.Label labelElevation;
        private System.Windows.Forms.NumericUpDown numericElevation;
        private System.Windows.Forms.Label labelAzimuth;
        private System.Windows.Forms.NumericUpDown numericAzimuth;
        private System.Windows.Forms.Label labelPropagation;
        private UCComboBox comboPropagation;
        private System.Windows.Forms.Label labelAntPath;
        private UCComboBox comboAntPath;
        private UCComboBox comboSatelliteName;
        private System.Windows.Forms.Label labelSatelliteMode;
        private UCComboBox comboSatelliteMode;
        private System.Windows.Forms.CheckBox checkSatellite;
        private System.Windows.Forms.Label labelSatelliteName;
        private System.Windows.Forms.Label labelTxPower;
        private System.Windows.Forms.NumericUpDown numericTxPower;
        private System.Windows.Forms.Label labelRxPower;
        private System.Windows.Forms.NumericUpDown numericRxPower;
        private System.Windows.Forms.Label labelMyRig;
        private System.Windows.Forms.Label labelMyAntenna;
        private UCAutonomousCombo comboMyAntenna;
        private UCAutonomousCombo comboMyRig;
        private System.Windows.Forms.TabPage tabPageMyReferences;
        private NORDABEX.Controls.References.UCReferences ucMyReferences;
        private System.Windows.Forms.TabPage tabPageStation;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textAddress;
        private System.Windows.Forms.TextBox textCity;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.Label labelCity;
        private System.Windows.Forms.TextBox textEmail;
        private System.Windows.Forms.Label labelWeb;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.TextBox textName;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelAssociations;
        private UCState ucState;
        private System.Windows.Forms.Label labelUser1;
        private UCText textUser1;
        private System.Windows.Forms.Label labelUser2;
        private UCText textUser2;
        private System.Windows.Forms.Label labelCounty;
        private UCText textCounty;
        private System.Windows.Forms.Label labelLatitude;
        private System.Windows.Forms.NumericUpDown numericLatitude;
        private System.Windows.Forms.Label labelLongitude;
        private System.Windows.Forms.NumericUpDown numericLongitude;
        private UCAssociations ucAssociations;
        private System.Windows.Forms.TextBox textWeb;
        private System.Windows.Forms.TabPage tabPageQso;
        private UCTextDelayed textCall;
        private UCText textOperatorName;
        private UCRST rstSent;
        private UCRST rstReceived;
        private System.Windows.Forms.Label labelRstSeparator;
        private UCBand bandTx;
        private System.Windows.Forms.Label labelBand;
        private System.Windows.Forms.Label labelMode;
        private System.Windows.Forms.Label labelTimeOff;
        private System.Windows.Forms.Label labelTimeOn;
        private System.Windows.Forms.Label labelComment;
        private System.Windows.Forms.Label labelFrequency;
        private UCFrequency frequencyTx;
        private System.Windows.Forms.TextBox textNotes;
        private System.Windows.Forms.Label labelRst;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.Label labelCountry;
        private UCGridSquare ucGridSquare;
        private System.Windows.Forms.Label labelGrid;
        private UCFrequency frequencyRx;
        private System.Windows.Forms.Label labelFrequencyRx;
        private System.Windows.Forms.DateTimePicker dateTimeOn;
        private System.Windows.Forms.DateTimePicker dateTimeOff;
        private System.Windows.Forms.TextBox textComment;
        private UCBand bandRx;
        private System.Windows.Forms.Label labelBandRx;
        private System.Windows.Forms.Label labelContest;
        private UCComboBox comboContest;
        private System.Windows.Forms.TextBox textExchangeSent;
        private System.Windows.Forms.Label labelExchangeSent;
        private System.Windows.Forms.TextBox textExchangeReceived;
        private System.Windows.Forms.Label labelExchangeReceived;
        private System.Windows.Forms.Label labelPrefix;
        private System.Windows.Forms.TextBox textPrefix;
        private UCMode ucMode;
        private UCCountry ucCountry;
        private System.Windows.Forms.TabControl tabControlMain;

        public UCSimplifiedUserEditQSO()
        {
            InitializeComponent();
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Indicates if the award reference confirmation is enabled")]
        [Category("Data")]
        public bool EnableAwardConfirmationManagement
        {
            get { return ucReferences.AllowUpdate; }
            set { ucReferences.AllowUpdate = value; }
        }

        /// <summary>Shows the contact in the controls; the contact is kept and GetQSO writes the edits back into it.</summary>
        public async Task LoadQSO(QSO qso)
        {
            mQso = qso;
            await UpdateQso();
        }

        /// <summary>The loaded contact with the values of the controls, or null when none is loaded.</summary>
        public QSO GetQSO()
        {
            _Save();
            return mQso;
        }

        private void UCSimplifiedUserEditQSO_Load(object sender, EventArgs e)
        {
            frequencyTx.FrequencyChangedEvent += NudTransmitFrequency_ValueChanged;
            frequencyRx.FrequencyChangedEvent += NudReceiveFrequency_ValueChanged;
            bandTx.BandValueChangedEvent += RefreshAwardLists;
        }

        private void dateTimeOn_ValueChanged(object sender, EventArgs e)
        {
            RefreshAwardLists(bandTx.GetValue());
        }
    }
}
