using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using NORDABEX.BE.Contact;
using NORDABEX.Controls.ConfirmationControl;
using NORDABEX.Controls.References;
using NORDABEX.Logger;
using NORDABEX.Framework;
using NORDABEX.Storage;
using NORDABEX.DAL;
using NORDABEX.BL;
using NORDABEX.Common;
using System.Configuration;
using System.Globalization;
using System.ComponentModel;
using NORDABEX.BE.Configuration;

using System.Threading.Tasks;
namespace NORDABEX.Controls.QSOControl
{
    public partial class UCSimplifiedUserEditQSO : NORDABEXControlBase
    {
        public delegate void QsoControlMessageHandler(NORDABEXControlBase ctlControl, string strMessage);
        public event QsoControlMessageHandler QsoControlMessageEvent;


        #region Variables
        private QSO qsoControl;
        private bool artificialMode;
        #endregion
        #region Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tabPageConfirmation;
        private NORDABEX.Controls.ConfirmationControl.UCConfirmation ucConfirmation;
        private System.Windows.Forms.TabPage tabPageReferences;
        private NORDABEX.Controls.References.UCReferences ucReferences;
        private System.Windows.Forms.TabPage tabPageStation;
        private UCComboBox ucAntennaMainReceiver;
        private UCAutonomousCombo ucAntennaSelector;
        private UCAutonomousCombo cmbStation;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudQsoPower;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown ucTxPower;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBox1;
        private UCComboBox cmbBand;
        private UCComboBox cmbMode;
        private UCComboBox cmbSubMode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TabPage tabPageAwards;
        private NORDABEX.Controls.References.UCReferences ucReferenceConfirmation;
        private System.Windows.Forms.TabPage tabPageDetails;
        private System.Windows.Forms.TextBox textBox1;
        private UCText ucText1;
        private UCText ucText2;
        private UCText ucText3;
        private UCState ucState;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private UCAssociations ucAssociationMap;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TabPage tabPageQSO;
        private UCCountry ucCountry;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private UCComboBox cmbPropModeCat;
        private System.Windows.Forms.TextBox textBox9;
        private UCGridSquare ucGrid;
        private System.Windows.Forms.TextBox textBox10;
        private UCText ucText4;
        private UCTextDelayed txtDxCall;
        private UCMode ucMode;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private UCBand ucBand2;
        private System.Windows.Forms.DateTimePicker dtpDateEnd;
        private System.Windows.Forms.DateTimePicker dtpDateBegin;
        private System.Windows.Forms.Label label28;
        private UCFrequency ucFrequencyTX;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private UCFrequency ucFrequencyMainReceiver;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private UCBand ucBand;
        private System.Windows.Forms.Label label39;
        private UCRST ucRSTSent;
        private UCRST ucRSTRcvd;
        private System.Windows.Forms.TabControl tabQSO;
        #endregion
        #region Constructors

        public UCSimplifiedUserEditQSO()
        {
            this.InitializeComponent();

            try
            {
                // Makes sure the window handle exists before the lists are filled and values are
                // selected, so the child controls can accept items while the control is still
                // being built.
                if (!IsHandleCreated)
                    CreateHandle();

                // Layout stays suspended for all of the loading below; the finally block resumes
                // it even when a load step throws.
                this.SuspendLayout();

                //QSO Configuration
                LoadDXConfiguration();

                //List of records in comboboxes
                cmbMode.LoadDictionary(FwFile.ComposeFilename(PathFilesEnum.ModesDXLog, ActionEnum.None, true), ';');
                // The mode, sub-mode, band and propagation lists come from semicolon-separated
                // dictionary files, so each entry has a key and a display value that SelectedValue
                // and SelectedItem work with later.
                cmbSubMode.LoadDictionary(FwFile.ComposeFilename(PathFilesEnum.SubModesDXLog, ActionEnum.None, true), ';');
                cmbBand.LoadDictionary(FwFile.ComposeFilename(PathFilesEnum.DxBands, ActionEnum.None, true), ';');
                ucAntennaMainReceiver.LoadList(FwFile.ComposeFilename(PathFilesEnum.Antennas, ActionEnum.None, true));
                cmbPropModeCat.LoadDictionary(NORDABEX.Framework.FwFile.ComposeFilename(PathFilesEnum.PropagationModesCat, ActionEnum.None, true), ';');

                //QSO Control Events

                ucFrequencyMainReceiver.FrequencyChangedEvent += UcFrequency1_FrequencyChangedEvent;
                ucFrequencyTX.FrequencyChangedEvent += UcFrequency2_FrequencyChangedEvent;
                ucMode.ModeValueChangedEvent += UcMode_ModeValueChangedEvent;
                ucBand.BandValueChangedEvent += UcBand_BandValueChangedEvent;
                ucCountry.CountryValueChangedEvent += UcCountry_CountryValueChangedEvent;
                // Both pickers show the current culture's short date followed by 24-hour time with
                // seconds, so start and end times can be edited to the second.
                dtpDateBegin.CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm:ss";
                dtpDateEnd.CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm:ss";

                // Full band lists are used so that any band a stored contact refers to can be
                // shown.
                ucBand.FullBandList = true;
                ucBand2.FullBandList = true;
                ucReferenceConfirmation.AllowUpdate = true;
                ucReferences.AllowUpdate = true;

            }
            catch (Exception ex)
            {
                // A failure while building is logged rather than thrown; the control is still
                // created, holding whatever was loaded before the failure.
                LogWriter.Write(ex, LogWriter.LogTarget.ERROR, "ControlQSO," + "QSOControl", "USER", 91);
            }
            finally
            {
                this.ResumeLayout();



            }
        }
        #endregion
        #region Properties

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
                // Passes straight through to the confirmation references control; no other state
                // is kept for this flag.
                return ucReferenceConfirmation.AllowUpdate;
            }
            set
            {
                ucReferenceConfirmation.AllowUpdate = value;
            }
        }
        #endregion
        #region Events

        /// <summary>
        /// Removes the handlers added in the constructor so the child controls stop calling back
        /// into this control once its handle is gone. A failure here is logged and the base handler
        /// still runs.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                ucMode.ModeValueChangedEvent -= UcMode_ModeValueChangedEvent;
                ucBand.BandValueChangedEvent -= UcBand_BandValueChangedEvent;
                ucCountry.CountryValueChangedEvent -= UcCountry_CountryValueChangedEvent;

                ucFrequencyMainReceiver.FrequencyChangedEvent -= UcFrequency1_FrequencyChangedEvent;
                ucFrequencyTX.FrequencyChangedEvent -= UcFrequency2_FrequencyChangedEvent;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ERROR, "ControlQSO," + "QSOControl", "USER", 115);
            }
            base.OnHandleDestroyed(e);
        }

        private void EditQSO_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                this.SuspendLayout();

                // Every tab page is shown again on each visibility change, then the first page is
                // shown last.
                foreach (Control oCtr in tabQSO.TabPages)
                {
                    oCtr.Show();
                }
                ucCountry.ShowCQITU = true;

                tabQSO.TabPages[0].Show();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ERROR, "ControlQSO," + "QSOControl", "USER", 140);
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// It recover QSO configuration for All Stations
        /// </summary>
        private void LoadDXConfiguration()
        {
            try
            {
                // Both lists are cleared first so calling this again does not add the same entries
                // twice.
                this.cmbStation.Clear(true);
                this.ucAntennaSelector.Clear(true);

                this.ucTxPower.Value = ProgramStorage.RunningConfig.TxPower;

                if (ProgramStorage.RunningConfig != null)
                {
                    foreach (StationConfiguration objStationConfig in ProgramStorage.RunningConfig.StationConfigs)
                    {
                        // Radio names are added once per station configuration, while antennas are
                        // checked and added only once across all stations.
                        cmbStation.ComboBox.Items.Add(objStationConfig.RadioName);
                        foreach (AntennaConfiguration objItem in objStationConfig.AntennaConfigs)
                        {
                            //No add repeat antenna
                            if (!ucAntennaSelector.ComboBox.Items.Contains(objItem.Antenna))
                                ucAntennaSelector.ComboBox.Items.Add(objItem.Antenna);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ERROR, "ControlQSO," + "QSOControl," + "NewQso", "USER", 175);
            }
        }
        /// <summary>
        /// Refreshes the QSO components first and then copies the given contact into the form. With
        /// a null contact only the refresh happens. Errors are logged and shown to the user, and
        /// the cursor is always reset.
        /// </summary>
        public async Task LoadQSO(QSO objQso)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                //Fill QSO component
                await UpdateQSOComponent();

                if (objQso != null)
                {
                    // The propagation mode is set before the mode and band fields are filled.
                    cmbPropModeCat.SelectedValue = objQso.PropModeCat;

                    // Marks the assignments that follow as coming from loading rather than from
                    // the user. It is cleared once the fields have been filled, before the
                    // associations are built.
                    artificialMode = true;

                    // Store reference FIRST so we don't null out modes
                    this.qsoControl = (QSO)objQso.Clone();

                    // Set everything
                    ucMode.Value = objQso.QsoCategoryMode;
                    cmbMode.SelectedValue = objQso.Mode;
                    cmbSubMode.SelectedValue = objQso.Mode;

                    // Both band controls get the band derived from the TX frequency in MHz, so
                    // they always start out in agreement.
                    ucBand.Value = ucBand2.Value = BandVariable.ConvertToBand(objQso.FrequencyTX, true, HzUnitEnum.Mhz);

                    //Manage records that do not apply to the DB, for old software compatibility
                    if (cmbMode.SelectedValue == null)
                    {
                        // Fallback for records whose mode is not in the mode dictionary: the
                        // category mode is used both as the mode value and as the combo text.
                        ucMode.Value = (ModeEnum)objQso.QsoCategoryMode;
                        cmbMode.Text = objQso.QsoCategoryMode.ToString();
                    }

                    //In case that exists the submode and it didnt map with QsoCategoryMode
                    if (objQso.QsoCategoryMode == 0 && objQso.Mode.HasValue)
                    {
                        // Only reached when the category is 0 and a mode is stored. The sub-mode's
                        // display value, trimmed and upper-cased, picks the category; any other
                        // value casts the stored mode number straight to ModeEnum.
                        var subMode = cmbSubMode.SelectedItem as ItemDictionary;

                        if (subMode != null)
                        {
                            switch (subMode.Value.Trim().ToUpper())
                            {
                                case "FM":
                                    ucMode.Value = ModeEnum.FM;
                                    break;
                                case "AM":
                                    ucMode.Value = ModeEnum.AM;
                                    break;
                                case "VARAC":
                                    ucMode.Value = ModeEnum.VARAC;
                                    break;
                                default:
                                    ucMode.Value = (ModeEnum)objQso.Mode;
                                    break;
                            }
                        }
                    }


                    ucFrequencyMainReceiver.Value = BandVariable.ConvertToBand(objQso.FrequencyTX, true, HzUnitEnum.Mhz);
                    ucFrequencyTX.Value = BandVariable.ConvertToBand(objQso.FrequencyRX, true, HzUnitEnum.Mhz);

                    ucState.Value = objQso.UsaState.ToString();
                    dtpDateBegin.Value = objQso.TimeOn;
                    dtpDateEnd.Value = objQso.TimeOff;

                    nudQsoPower.Value = objQso.TXPWR;

                    // The station callsign is preferred; the operator is used when no station
                    // callsign is stored.
                    cmbStation.SelectedValue = (objQso.StationCallsign.HasValue()) ? objQso.StationCallsign : objQso.Operator;
                    ucAntennaSelector.SelectedValue = objQso.AntenaRx;
                    ucAntennaMainReceiver.SelectedValue = objQso.AntenaTx;

                    //Call Field
                    UpdateCallSignInformation(objQso.CallTX, false);

                    txtDxCall.Text = objQso.CallTX;

                    ucRSTSent.Value = objQso.RSTSent;
                    ucRSTRcvd.Value = objQso.RSTReceived;
                    // A non-empty DXPfx selects the country by key and sets it as the record ID;
                    // otherwise the prefix is only put in as text.
                    if (objQso.DXPfx != "")
                    {
                        ucCountry.ComboBox.SelectedValue = objQso.DXPfx;
                        ucCountry.IDRecord = objQso.DXPfx;
                    }
                    else
                    {
                        ucCountry.Text = objQso.Prefix;
                    }
                    ucCountry.Increment = objQso.Increment;
                    ucCountry.Datestart = objQso.Datestart;
                    ucCountry.DateEnd = objQso.DateEnd; 
                    ucCountry.Filter = objQso.Filter;
                    ucCountry.CQZone = objQso.CQTX;
                    ucCountry.ITUZone = objQso.ITUTX;

                    //Set GridSquare
                    ucGrid.Txt = objQso.GridSquare;
                    // References take the selected country key and fall back to DXPfx when nothing
                    // is selected.
                    ucReferences.Call = (ucCountry.ComboBox.SelectedValue == null) ? objQso.DXPfx : ucCountry.ComboBox.SelectedValue.ToString();

                    txtDxCall.Text = objQso.CallTX;
                    tabQSO.TabPages[0].Select();
                    artificialMode = false;

                    // Create Association
                    Association objAssociation = new Association();
                    objAssociation.Call = objQso.CallTX;
                    objAssociation.Section = objQso.Section;
                    objAssociation.Transaction = objQso.Transaction;
                    objAssociation.Bookmark = objQso.Bookmark;
                    objAssociation.LogBookMark = objQso.LogMark;
                    objAssociation.LocalDateTime = objQso.TimeOn;
                    objAssociation.GridSquare = objQso.GridSquare;
                    objAssociation.Band = objQso.Band;
                    // Only the value "B" counts as received via the bureau; any other value,
                    // including empty, gives false.
                    objAssociation.QSLReceivedViaBureau = objQso.QSLRcvd == "B" ? true : false;

                    //Start - assign first level
                    ucAssociationMap.IDQSO = objQso.ID;
                    // The QSO ID is set on each control before its association is assigned.
                    ucReferences.IDQSO = objQso.ID;
                    ucState.IDCountryState = objQso.IDQST;

                    //Secondary association
                    ucAssociationMap.Association = objAssociation;
                    ucReferences.Association = objAssociation;
                    ucState.Association = objAssociation;

                    // update my call to tx callsign
                    ucReferenceConfirmation.Call = objQso.CallTX;
                    // Confirmations are loaded for the call first, and then by the contact's
                    // bookmark.
                    ucReferenceConfirmation.LoadConfirmation();

                    // Get Reference Confirmations by bookmark ID
                    await ucReferenceConfirmation.LoadConfirmationByBookmarkID(objQso.Bookmark);

                    // For contacts that carry a ClusterorID the association map is hidden; for all
                    // others it is shown.
                    if (objQso.ClusterorID != null)
                    {
                        ucAssociationMap.Visible = false;
                        Point location = new Point(ucReferenceConfirmation.Location.X, ucReferenceConfirmation.Location.Y);
                        ucReferenceConfirmation.Location = location;
                    }
                    else ucAssociationMap.Visible = true;

                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ERROR, "ControlQSO," + "QSOControl " + "AssignQSO", "USER", 0);
                ShowMessage(ex.Message, FormMessageIconType.Error);
            }

            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Refreshes the callsign information from the typed call, then stores the call trimmed and
        /// upper-cased. The grid is looked up only when it is empty, using the part of the station
        /// text before the first comma together with the DX call.
        /// </summary>
        public async Task QsoToForm()
        {
            //Call Field
            await UpdateCallSignInformation(txtDxCall.Text, false);
            txtDxCall.Text = txtDxCall.Text.Trim().ToUpper();
            if (ucGrid.Txt == "")
            {
                ucGrid.QueryDX(this.cmbStation.Text.Split(',')[0], txtDxCall.Text);
            }
        }
        /// <summary>
        /// Returns null until a contact has been loaded. The form is written into the stored copy
        /// and a fresh clone is returned, so changes the caller makes do not reach the control's
        /// own copy. Any failure is logged and gives null, and the cursor is always reset.
        /// </summary>
        public QSO GetQSO()
        {
            if (qsoControl == null) return null;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                QsoFormToObject();
                return (QSO)qsoControl.Clone();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ERROR, "ControlQSO," + "QSOControl," + "NewQso", "USER", 334);
                return null;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

    }
}
