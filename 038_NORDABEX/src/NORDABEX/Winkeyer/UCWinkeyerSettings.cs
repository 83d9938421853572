/*
 * Edits the Winkeyer settings held in ProgramStorage.RunningConfig.WKConfiguration. While
 * ProgramStorage.KeyerEngineRunning is set, each change is also sent to KeyerManagementHub.
 * ConfigToForm loads stored values into the controls with all change handlers detached, then calls
 * FormToConfig to write the normalized values back, and only then attaches the handlers. From then
 * on each handler updates its own config field and forwards it to the hub. UpdateMode and
 * UpdatePinCFG pack the mode and pin-configuration registers bit by bit from check boxes and radio
 * buttons, and ConfigToForm unpacks them with the same bit numbers. A subscription to the hub's
 * connection status locks port selection while connected, and it is removed when the control's
 * handle is destroyed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using NORDABEX.Storage;
using NORDABEX.Logger;
using NORDABEX.Controls;

namespace NORDABEX.Winkeyer {
	/// <summary>
	/// Summary description for UCWinkeyerSettings.
	/// </summary>
	public  class UCWinkeyerSettings : NORDABEXControlBase {
		/// <summary>
		/// Raised only from the finally block of UpdateConfig_CheckedChanged, so listeners hear
		/// about mode-register changes but not about numeric, sidetone or pin-configuration edits.
		/// </summary>
		public delegate void WinkeyerSettingsUpdatedHandler();
		public event WinkeyerSettingsUpdatedHandler WinkeyerSettingsUpdatedEvent;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
        /// <summary>
        /// Stored as DisableSpeedPot and exposed as IgnorePot; ConnectionStatusUpdateEvent enables
        /// it only when the hub reports true.
        /// </summary>
        private CheckBox chkDisableSpeedPot;
		private TableLayoutPanel tlpMain;
		private Label lblComPort;
		private ComboBox cbPort;
		/// <summary>
		/// Sits beside the "Farns. CW" label with a range of 0–99; its value is stored as
		/// WK_SampAdj and sent with SampAdj.
		/// </summary>
		private NumericUpDown cbAdjust;
		private Label lblFarns;
		private Button btnUpdAll;
		private Label lblSpeed;
		private ComboBox cbSidetone;
		/// <summary>
		/// Sits in the row labelled Speed; its value is stored as WK_Weight and sent with Weight.
		/// </summary>
		private NumericUpDown cbWeight;
		private Label lblSidetone;
		private Label lblSpeedHint;
		private GroupBox gbSettings;
		/// <summary>
		/// Drives mode register bit 2.
		/// </summary>
		private CheckBox cbEcho;
		/// <summary>
		/// The six radio buttons inside gbSettings share one container, so checking one clears the
		/// rest; together they choose mode bits 4–5 and, for the pin-configuration choices,
		/// pin-configuration bits 6–7.
		/// </summary>
		private RadioButton rdoPTT2;
		/// <summary>
		/// Drives mode register bit 6.
		/// </summary>
		private CheckBox cbPaddleEcho;
		private RadioButton rdoPTT1;
		/// <summary>
		/// Drives mode register bit 7 inverted: checked means bit 7 is clear.
		/// </summary>
		private CheckBox cbCMOS;
		private RadioButton rdoPTT2_Mode;
		/// <summary>
		/// Captioned "No Tone" on screen; drives mode register bit 0.
		/// </summary>
		private CheckBox cbAutoSPace;
		private RadioButton rdoPTT1_Mode;
		/// <summary>
		/// Captioned "Cancel Space" on screen; drives mode register bit 1.
		/// </summary>
		private CheckBox cbIambicB;
		private RadioButton rdoUseWKII;
		/// <summary>
		/// Drives mode register bit 3.
		/// </summary>
		private CheckBox cbSwap;
		private RadioButton rdoWKIIPTT;
		private Label lblPreKey;
		private Label lblIdleHint;
		/// <summary>
		/// Read-only text with a maximum of 1000, but stored through Convert.ToByte; a value above
		/// 255 throws in nudLeadIn_ValueChanged, which logs it and leaves WK_LeadIn unchanged.
		/// </summary>
		private NumericUpDown cbLeadIn;
		/// <summary>
		/// Range 0–255; stored as WK_Kcomp and sent with KComp.
		/// </summary>
		private NumericUpDown cbKCompFactor;
		private Label lblKComp;
		private Label lblTail;
		/// <summary>
		/// Stored as WK_Tail; like cbLeadIn, values above 255 fail the byte conversion and are only
		/// logged.
		/// </summary>
		private NumericUpDown cbWaitTime;
		private Label lblTailHint;
		private Label lblDitDah;
		/// <summary>
		/// Sits in the row labelled Weight; its value is stored as WK_Farns and sent with SetFarns.
		/// </summary>
		private NumericUpDown nudWPM;
		private Label lblWeight;
		/// <summary>
		/// Limited to 33–66; a stored ratio outside that range makes ConfigToForm fall back to 50.
		/// </summary>
		private NumericUpDown cbDitDahRatio;
		private Label lblDitDahHint;
		private GroupBox gbPinCFG;
		private CheckBox chkPTT;
		private CheckBox chkWhereIAm;
		private RadioButton rdoPTTP1Only;
		private RadioButton rdoPTTM1Only;
		private Label lblMode;
		/// <summary>
		/// Its four entries encode pin-configuration bits 4 and 5 as a two-bit number with bit 4 as
		/// the low bit.
		/// </summary>
		private ComboBox cbPaddle1;
		private Label lblModeHint;
		private Label lblPreKeyHint;
		private Button btnPTT;

		/// <summary>
		/// The constructor does not load stored settings or attach the change handlers;
		/// ConfigToForm must run before control edits reach the configuration.
		/// </summary>
		public UCWinkeyerSettings() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Any failure here is logged, and the control is still constructed.
			try {
                cbPort.Items.Clear();
                cbPort.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
                // Index 5 is "Hz-955", which stays selected until ConfigToForm picks the stored
                // sidetone.
                cbSidetone.SelectedIndex = 5;
                // Subscribes to a static hub event; OnHandleDestroyed removes it again.
                NORDABEX.BL.KeyerEngine.KeyerManagementHub.ConnectionStatusEvent += new EventHandler<bool>(ConnectionStatusUpdateEvent);
				GetComPort();
			} catch(Exception ex) {
				NORDABEX.Logger.LogWriter.Write("SerialWKeyerPluginController Constructor: Error:", ex);
			}
		}

		/// <summary>
		/// This property and the three below read the live control state rather than the stored
		/// configuration.
		/// </summary>
		public bool PaddleEcho {
			get {
				return cbPaddleEcho.Checked;
			}
		}

		public string ComPort {
			get {
				return cbPort.Text;
			}
		}

		public bool SerialEcho {
			get {
				return cbEcho.Checked;
			}
		}

		public bool IgnorePot {
			get {
				return chkDisableSpeedPot.Checked;
			}
		}

		/// <summary>
		/// When e is true, the speed-pot option becomes editable while the port list and refresh
		/// button are locked, so the port cannot change during a connection.
		/// </summary>
		private void ConnectionStatusUpdateEvent(object sender, bool e) {
            try
            {
                chkDisableSpeedPot.Enabled = e;
                cbPort.Enabled = !e;
                btnUpdAll.Enabled = !e;
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e) {
            try {
                // A newly built delegate for the same instance and method compares equal to the
                // one added in the constructor, so it removes that subscription. Without this, the
                // static event would keep calling into this control after its handle is gone.
                NORDABEX.BL.KeyerEngine.KeyerManagementHub.ConnectionStatusEvent -= new EventHandler<bool>(ConnectionStatusUpdateEvent);
            } catch (Exception x) {
                LogWriter.Write(x);
            }
            base.OnHandleDestroyed(e);
        }

		/// <summary>
		/// Rebuilds the port list; the stored ComPort is not changed here.
		/// </summary>
		private void btnUpdAll_Click(object sender, EventArgs e) {
			GetComPort();
		}

		/// <summary>
		/// Replaces the list with the names SerialPort.GetPortNames returns, in the order it
		/// returns them; an empty result leaves the list empty.
		/// </summary>
		private void GetComPort() {
			try {
                cbPort.Items.Clear();
				cbPort.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
			} catch(Exception ex) {
				NORDABEX.Logger.LogWriter.Write("SerialWKeyerPluginController Constructor: Error:", ex);
			}
		}

		/// <summary>
		/// Converts form to configuration. Form to config. Populates storage based on form values.
		/// </summary>
		/// <returns>int</returns>
		private int UpdateMode() {
			// Starts from the stored register so that any bit without a control keeps its value.
			// Example: stored 0, CMOS checked, IambicB, PaddleEcho and Echo checked, rdoPTT2_Mode
			// selected gives bits 1, 2, 4, 5 and 6, which is 118.
			try {
				int Mode = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg);
				Mode = Framework.FwMath.ToggleBit(Mode, 7, !this.cbCMOS.Checked);
				Mode = Framework.FwMath.ToggleBit(Mode, 3, cbSwap.Checked);
				Mode = Framework.FwMath.ToggleBit(Mode, 1, cbIambicB.Checked);
				Mode = Framework.FwMath.ToggleBit(Mode, 0, cbAutoSPace.Checked);
                Mode = Framework.FwMath.ToggleBit(Mode, 6, cbPaddleEcho.Checked); //Paddle Echo
                Mode = Framework.FwMath.ToggleBit(Mode, 2, this.cbEcho.Checked);

				// Bits 4 and 5 are cleared first so an earlier PTT choice does not persist. The
				// branches below set only what the selected radio needs, and rdoUseWKII leaves
				// both clear.
				Mode = Framework.FwMath.UnsetBit(Mode, 4);	// Clear PTT Bit
				Mode = Framework.FwMath.UnsetBit(Mode, 5);	// Clear Setting Bit

				if(this.rdoPTT2_Mode.Checked) {   //Internal PTT
					Mode = Framework.FwMath.SetBit(Mode, 4); 	//Set PTT Bit
					Mode = Framework.FwMath.SetBit(Mode, 5); 	//Set Setting Bit
				}

				if(rdoWKIIPTT.Checked ) {    //WKII PTT
					Mode = Framework.FwMath.SetBit(Mode, 4); 	//Set PTT Bit
				}

                // The three pin-configuration choices set mode bit 5 alone and copy rdoPTT1 and
                // rdoPTT2 into pin-configuration bits 7 and 6. rdoPTT1_Mode leaves both of those
                // bits clear.
                if (this.rdoPTT1_Mode.Checked ||
                    this.rdoPTT1.Checked ||
                    this.rdoPTT2.Checked) {   //Using Pin Cfg

					Mode = Framework.FwMath.SetBit(Mode, 5); //Set Setting Bit

					int PINCFGReg = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg);
					PINCFGReg = Framework.FwMath.ToggleBit(PINCFGReg, 7,this.rdoPTT1.Checked);
					PINCFGReg = Framework.FwMath.ToggleBit(PINCFGReg, 6,this.rdoPTT2.Checked);
					ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg=Convert.ToByte(PINCFGReg); 
				}

				// Only bits 0–7 of a byte-sized value are touched, so the conversion back to byte
				// fits.
				ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg=Convert.ToByte(Mode); 
			} catch(Exception ex) {
				NORDABEX.Logger.LogWriter.Write("UCWinkeyerSettings UpdateMode() Error", ex);
			}

			// Returns the stored register, so after a logged exception the caller receives the
			// previous value.
			return ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg;
		}

		/// <summary>
		/// Converts form to configuration. Form to config. Populates storage based on form values.
		/// </summary>
		/// <returns>int</returns>
		private int UpdatePinCFG() {
			try {
				// Bits 0–3 and 6–7 come from the controls. Bits 4–5 come from cbPaddle1 and keep
				// their old values when nothing is selected (SelectedIndex -1).
				int PINCFGReg = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg);

				PINCFGReg = Framework.FwMath.ToggleBit(PINCFGReg, 0, this.chkWhereIAm.Checked);
				PINCFGReg = Framework.FwMath.ToggleBit(PINCFGReg, 1, chkPTT.Checked);
				PINCFGReg = Framework.FwMath.ToggleBit(PINCFGReg, 2, rdoPTTM1Only.Checked);
				PINCFGReg = Framework.FwMath.ToggleBit(PINCFGReg, 3, rdoPTTP1Only.Checked);
				PINCFGReg = Framework.FwMath.ToggleBit(PINCFGReg, 6, this.rdoPTT2.Checked);
				PINCFGReg = Framework.FwMath.ToggleBit(PINCFGReg, 7, this.rdoPTT1.Checked);

				// Example: index 2 clears bit 4 and sets bit 5, adding 32 to the register.
				switch(cbPaddle1.SelectedIndex) {
					case 0:	//Keyer Output Pin0-Out PIN1-PTT
						PINCFGReg = Framework.FwMath.ToggleBit(PINCFGReg, 4,false);
						PINCFGReg = Framework.FwMath.ToggleBit(PINCFGReg, 5,false);
						break;
					case 1:	//Paddle Enabled Output Disabled
						PINCFGReg = Framework.FwMath.ToggleBit(PINCFGReg, 4,true);
						PINCFGReg = Framework.FwMath.ToggleBit(PINCFGReg, 5,false);
						break;
					case 2:	//Paddle Disabled Output Enabled
						PINCFGReg = Framework.FwMath.ToggleBit(PINCFGReg, 4,false);
						PINCFGReg = Framework.FwMath.ToggleBit(PINCFGReg, 5,true);
						break;
					case 3:	//Paddle Enabled Output Enabled
						PINCFGReg = Framework.FwMath.ToggleBit(PINCFGReg, 4,true);
						PINCFGReg = Framework.FwMath.ToggleBit(PINCFGReg, 5,true);
						break;
				}

				ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg=Convert.ToByte(PINCFGReg); 
			} catch(Exception ex) {
				NORDABEX.Logger.LogWriter.Write("UCWinkeyerSettings UpdateMode() Error", ex);
			}

			return ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg;
		}

		/// <summary>
		/// Converts Config into Form display. Config to Form. Populates Form based on Storage values.
		/// </summary>
		public void ConfigToForm() {
			try {
				// Detaching first stops every value assigned below from triggering a handler that
				// would rewrite the config mid-load or send it to the keyer. Removing a handler
				// that was never attached does nothing, so the first call is harmless.
				UnwireEventsAndHandlers();

				// FindStringExact returns -1 when the stored port is not in the list; the next
				// line then falls back to the first port, if any.
				this.cbPort.SelectedIndex = this.cbPort.FindStringExact(ProgramStorage.RunningConfig.WKConfiguration.ComPort);
				if(cbPort.SelectedIndex == -1 && cbPort.Items.Count > 0)
					cbPort.SelectedIndex = 0;

				
				// The NumericUpDown Value setter throws when a value is outside Minimum–Maximum.
				// Each catch shows a default and stores it. Example: a stored WK_DitDahRatio of 20
				// is below 33, so 50 is shown and saved.
				try {this.cbLeadIn.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_LeadIn);} catch { this.cbLeadIn.Value =0;    ProgramStorage.RunningConfig.WKConfiguration.WK_LeadIn = Convert.ToByte(cbLeadIn.Value);}
				try {cbAdjust.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_SampAdj);} catch {cbAdjust.Value =0; ProgramStorage.RunningConfig.WKConfiguration.WK_SampAdj = Convert.ToByte(cbAdjust.Value);}
				try {this.cbDitDahRatio.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_DitDahRatio);} catch(Exception) {this.cbDitDahRatio.Value =50; ProgramStorage.RunningConfig.WKConfiguration.WK_DitDahRatio = Convert.ToByte(cbDitDahRatio.Value);}
				try {this.cbWaitTime.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_Tail);} catch(Exception) {this.cbWaitTime.Value = 0;ProgramStorage.RunningConfig.WKConfiguration.WK_Tail = Convert.ToByte(cbWaitTime.Value);}
				try {this.cbWeight.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_Weight);} catch(Exception) {this.cbWeight.Value = 50;ProgramStorage.RunningConfig.WKConfiguration.WK_Weight = Convert.ToByte(cbWeight.Value);}
				try {this.nudWPM.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_Farns);} catch(Exception) {this.nudWPM.Value = 18;ProgramStorage.RunningConfig.WKConfiguration.WK_Farns = Convert.ToByte(nudWPM.Value);}
				try {this.cbKCompFactor.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_Kcomp);} catch(Exception) {this.cbKCompFactor.Value = 0;ProgramStorage.RunningConfig.WKConfiguration.WK_Kcomp= Convert.ToByte(cbKCompFactor.Value);}

				// Pin-configuration bits 0–3 map one to one onto the four pin controls.
				this.chkWhereIAm.Checked= Framework.FwMath.IsBitSet(ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg,0);
				this.chkPTT.Checked= Framework.FwMath.IsBitSet(ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg,1);
				this.rdoPTTM1Only.Checked= Framework.FwMath.IsBitSet(ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg,2);
				this.rdoPTTP1Only.Checked= Framework.FwMath.IsBitSet(ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg,3);

												
				// Order matters. rdoWKIIPTT is set from bit 4 first, then rdoPTT2_Mode is checked
				// when bits 4 and 5 are both set, which clears rdoWKIIPTT in the shared group.
				// Example: a register with 48 in bits 4–5 ends with rdoPTT2_Mode selected.
				this.rdoWKIIPTT.Checked= Framework.FwMath.IsBitSet(ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg,4);

				this.rdoPTT2_Mode.Checked= Framework.FwMath.IsBitSet(ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg,4) &&
					Framework.FwMath.IsBitSet(ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg,5);

				// Bit 5 without bit 4 selects one of the pin-configuration radios: pin bit 6 wins
				// over bit 7, and neither gives rdoPTT1_Mode. With both mode bits clear, no radio
				// is changed here.
				if(Framework.FwMath.IsBitSet(ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg,5) && 
					!Framework.FwMath.IsBitSet(ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg,4))
					if( Framework.FwMath.IsBitSet(ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg,6) )
						rdoPTT2.Checked=true;
					else if(Framework.FwMath.IsBitSet(ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg,7) ) 
						rdoPTT1.Checked=true;
					else
						rdoPTT1_Mode.Checked=true;

				try {
					bool b4 = Framework.FwMath.IsBitSet(ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg,4);
					bool b5 = Framework.FwMath.IsBitSet(ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg,5);
					// Example: bits 4 and 5 both set gives idx 1 + 2 = 3, "Paddle Enabled Output
					// Enabled".
					int idx = 0;	//Bit 4 = 0 Bit 5 = 0
					if(b4)
						idx=1;		//Bit 4 = 1 Bit 5 = 0
					if(b5)
						idx+=2;		//Bit 4 = 0 Bit 5 = 1 or Bit 4 = 1 Bit 5 = 1

					cbPaddle1.SelectedIndex=idx;

				} catch(Exception) {
					cbPaddle1.SelectedIndex=0;
				}

				// Codes 1–10 map to list entries; any other stored value leaves the current
				// selection, which is "Hz-955" after construction.
				switch(ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone) {
					case 10:
						cbSidetone.SelectedIndex =cbSidetone.FindStringExact("No Tone"); break;
					case 9:
						cbSidetone.SelectedIndex =cbSidetone.FindStringExact("Hz-4915"); break;
					case 8:
						cbSidetone.SelectedIndex =cbSidetone.FindStringExact("Hz-3118"); break;
					case 7:
						cbSidetone.SelectedIndex =cbSidetone.FindStringExact("Hz-2135"); break;
					case 6:
						cbSidetone.SelectedIndex =cbSidetone.FindStringExact("Hz-1500"); break;
					case 5:
						cbSidetone.SelectedIndex =cbSidetone.FindStringExact("Hz-955"); break;
					case 4:
						cbSidetone.SelectedIndex =cbSidetone.FindStringExact("Hz-567"); break;
					case 3:
						cbSidetone.SelectedIndex =cbSidetone.FindStringExact("Hz-250"); break;
					case 2:
						cbSidetone.SelectedIndex =cbSidetone.FindStringExact("500Hz"); break;
					case 1:
						cbSidetone.SelectedIndex =cbSidetone.FindStringExact("400Hz"); break;
				}

				cbAutoSPace.Checked= Framework.FwMath.IsBitSet(ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg,0);
				cbIambicB.Checked= Framework.FwMath.IsBitSet(ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg,1);
				cbEcho.Checked= Framework.FwMath.IsBitSet(ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg,2);
				cbSwap.Checked= Framework.FwMath.IsBitSet(ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg,3);
                cbPaddleEcho.Checked = Framework.FwMath.IsBitSet(ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg, 6);  //PaddleEcho
                // Inverted, matching UpdateMode, which writes bit 7 from the unchecked state.
                cbCMOS.Checked = !Framework.FwMath.IsBitSet(ProgramStorage.RunningConfig.WKConfiguration.WK_ModeReg, 7);  //7 CMOS

                chkDisableSpeedPot.Checked = ProgramStorage.RunningConfig.WKConfiguration.DisableSpeedPot;

				// Writing back stores the fallback values, the defaulted port and the re-packed
				// registers, so config and form agree before the handlers are attached.
				FormToConfig();
				// Handlers are attached only here, after the form holds the stored values.
				WireEvents();
			} catch(Exception ex) {
				NORDABEX.Logger.LogWriter.Write("WKEyerPlugin FormToConfig()", ex);
			}
		}
		/// <summary> 
		/// Converts form to configuration. Form to config. Populates storage based on form values.
		/// </summary>
		public void FormToConfig() {
			// Only stores values; nothing is sent to the keyer from here.
			try {
				// Empty when no serial ports are listed.
				ProgramStorage.RunningConfig.WKConfiguration.ComPort=cbPort.Text;
				ProgramStorage.RunningConfig.WKConfiguration.WK_LeadIn=Convert.ToByte(this.cbLeadIn.Value); 
				ProgramStorage.RunningConfig.WKConfiguration.WK_DitDahRatio=Convert.ToByte(this.cbDitDahRatio.Value); 
				ProgramStorage.RunningConfig.WKConfiguration.WK_Tail=Convert.ToByte(this.cbWaitTime.Value); 
				ProgramStorage.RunningConfig.WKConfiguration.WK_Weight=Convert.ToByte(this.cbWeight.Value); 
				ProgramStorage.RunningConfig.WKConfiguration.WK_Farns=Convert.ToByte(this.nudWPM.Value); 
				ProgramStorage.RunningConfig.WKConfiguration.WK_Kcomp=Convert.ToByte(this.cbKCompFactor.Value); 
				ProgramStorage.RunningConfig.WKConfiguration.WK_SampAdj=Convert.ToByte(this.cbAdjust.Value); 

				// Text that matches no case leaves WK_Sidetone unchanged.
				switch(cbSidetone.Text) {
					case "No Tone": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=10; break;
					case "Hz-4915": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=9; break;
					case "Hz-3118": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=8; break;
					case "Hz-2135": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=7; break;
					case "Hz-1500": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=6; break;
					case "Hz-955": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=5; break;
					case "Hz-567": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=4; break;
					case "Hz-250": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=3; break;
					case "500Hz": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=2; break;
					case "400Hz": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=1; break;
				}

				ProgramStorage.RunningConfig.WKConfiguration.DisableSpeedPot= this.chkDisableSpeedPot.Checked;

				// UpdateMode may write pin-configuration bits 6–7. UpdatePinCFG then rewrites them
				// from the same radio buttons, so running them in this order gives a consistent
				// result.
				UpdateMode();
				UpdatePinCFG();
			} catch(Exception ex) {
				NORDABEX.Logger.LogWriter.Write("UCWinkeyerSettings FromToConfig()", ex);
			}
		}
		/// <summary>
		/// Each call adds another subscription to every handler, so it must run after
		/// UnwireEventsAndHandlers, as ConfigToForm does.
		/// </summary>
		private void WireEvents() {
            cbPort.SelectedIndexChanged += new EventHandler(updateSettings_CheckedChanged);
			// cbPaddle1 and the four pin controls feed updatePinCFG. The gbSettings radios and
			// mode check boxes feed UpdateConfig_CheckedChanged, and the numeric and sidetone
			// controls each have their own handler.
			cbPaddle1.SelectedIndexChanged += new EventHandler(updatePinCFG);
			cbLeadIn.ValueChanged += new EventHandler(nudLeadIn_ValueChanged);
            cbDitDahRatio.ValueChanged += new EventHandler(nudDitDahRatio_ValueChanged);
            cbWaitTime.ValueChanged += new EventHandler(cbWaitTime_ValueChanged);
            cbWeight.ValueChanged += new EventHandler(cbWeight_ValueChanged);
			nudWPM.ValueChanged += new EventHandler(nudWPM_ValueChanged);
			cbKCompFactor.ValueChanged += new EventHandler(cbKCompFactor_ValueChanged);
			cbAdjust.ValueChanged += new EventHandler(cbAdjust_ValueChanged);
			
			cbSidetone.SelectedIndexChanged += new EventHandler(cb_SelectedIndexChanged);
			chkWhereIAm.CheckedChanged += new EventHandler(updatePinCFG);
			chkPTT.CheckedChanged += new EventHandler(updatePinCFG);
			rdoPTTM1Only.CheckedChanged += new EventHandler(updatePinCFG);
			rdoPTTP1Only.CheckedChanged += new EventHandler(updatePinCFG);
			rdoPTT2_Mode.CheckedChanged += new EventHandler(UpdateConfig_CheckedChanged);
			rdoWKIIPTT.CheckedChanged += new EventHandler(UpdateConfig_CheckedChanged);
            rdoUseWKII.CheckedChanged += new EventHandler(UpdateConfig_CheckedChanged);
			rdoPTT1_Mode.CheckedChanged += new EventHandler(UpdateConfig_CheckedChanged);
			rdoPTT2.CheckedChanged += new EventHandler(UpdateConfig_CheckedChanged);
			rdoPTT1.CheckedChanged += new EventHandler(UpdateConfig_CheckedChanged);
			cbSwap.CheckedChanged += new EventHandler(UpdateConfig_CheckedChanged);
			cbIambicB.CheckedChanged += new EventHandler(UpdateConfig_CheckedChanged);
			cbAutoSPace.CheckedChanged += new EventHandler(UpdateConfig_CheckedChanged);
			cbCMOS.CheckedChanged += new EventHandler(UpdateConfig_CheckedChanged);
            cbPaddleEcho.CheckedChanged += new EventHandler(UpdateConfig_CheckedChanged);
            cbEcho.CheckedChanged += new EventHandler(UpdateConfig_CheckedChanged);

		}

		/// <summary>
		/// Mirrors WireEvents one for one; any handler added there must also be removed here, or
		/// ConfigToForm would fire it while loading.
		/// </summary>
		private void UnwireEventsAndHandlers() {
			try {
                cbPort.SelectedIndexChanged -= new EventHandler(updateSettings_CheckedChanged);
				cbPaddle1.SelectedIndexChanged -= new EventHandler(updatePinCFG);
				cbLeadIn.ValueChanged -= new EventHandler(nudLeadIn_ValueChanged);
				cbDitDahRatio.ValueChanged -= new EventHandler(nudDitDahRatio_ValueChanged);
				cbWaitTime.ValueChanged -= new EventHandler(cbWaitTime_ValueChanged);
				cbWeight.ValueChanged -= new EventHandler(cbWeight_ValueChanged);
				nudWPM.ValueChanged -= new EventHandler(nudWPM_ValueChanged);
				cbKCompFactor.ValueChanged -= new EventHandler(cbKCompFactor_ValueChanged);
				cbAdjust.ValueChanged -= new EventHandler(cbAdjust_ValueChanged);
				
				cbSidetone.SelectedIndexChanged -= new EventHandler(cb_SelectedIndexChanged);
				chkWhereIAm.CheckedChanged -= new EventHandler(updatePinCFG);
				chkPTT.CheckedChanged -= new EventHandler(updatePinCFG);
				rdoPTTM1Only.CheckedChanged -= new EventHandler(updatePinCFG);
				rdoPTTP1Only.CheckedChanged -= new EventHandler(updatePinCFG);
				rdoPTT2_Mode.CheckedChanged -= new EventHandler(UpdateConfig_CheckedChanged);
				rdoWKIIPTT.CheckedChanged -= new EventHandler(UpdateConfig_CheckedChanged);
                rdoUseWKII.CheckedChanged -= new EventHandler(UpdateConfig_CheckedChanged);
				rdoPTT1_Mode.CheckedChanged -= new EventHandler(UpdateConfig_CheckedChanged);
				rdoPTT2.CheckedChanged -= new EventHandler(UpdateConfig_CheckedChanged);
				rdoPTT1.CheckedChanged -= new EventHandler(UpdateConfig_CheckedChanged);
				cbSwap.CheckedChanged -= new EventHandler(UpdateConfig_CheckedChanged);
				cbIambicB.CheckedChanged -= new EventHandler(UpdateConfig_CheckedChanged);
				cbAutoSPace.CheckedChanged -= new EventHandler(UpdateConfig_CheckedChanged);
				cbCMOS.CheckedChanged -= new EventHandler(UpdateConfig_CheckedChanged);
                cbPaddleEcho.CheckedChanged -= new EventHandler(UpdateConfig_CheckedChanged);
                cbEcho.CheckedChanged -= new EventHandler(UpdateConfig_CheckedChanged);
            } catch(Exception ex) {
				NORDABEX.Logger.LogWriter.Write("UCWinkeyerSettings UnwireEventsAndHandlers", ex);
			}

		}

		/// <summary>
		/// Stores the port text only once ProgramStorage.UserInitialized is set; nothing is sent to
		/// the hub.
		/// </summary>
		private void updateSettings_CheckedChanged(object sender, EventArgs e) {
			try {

                if (ProgramStorage.UserInitialized)
                    ProgramStorage.RunningConfig.WKConfiguration.ComPort = cbPort.Text;

			} catch(Exception ex) {
				NORDABEX.Logger.LogWriter.Write("updateSettings_CheckedChanged:", ex);
			}
		}

		private void UpdateConfig_CheckedChanged(object sender, EventArgs e) {
			try {
				// Switching radio buttons raises CheckedChanged on both the old and the new
				// button; the exact-type test skips the one being cleared.
				if(sender.GetType() == typeof( RadioButton) && !((RadioButton)sender).Checked)
					return;
				int WKMode=UpdateMode(); //Updates Config & Returns the number. 

				// When a pin-configuration radio is selected, UpdateMode has just rewritten pin
				// bits 6–7, so the pin register is sent after the mode.
				if (ProgramStorage.KeyerEngineRunning) {
                    NORDABEX.BL.KeyerEngine.KeyerManagementHub.SetMode(Convert.ToByte(WKMode));
                    if(this.rdoPTT1_Mode.Checked ||
						this.rdoPTT1.Checked ||
						this.rdoPTT2.Checked) {
                        NORDABEX.BL.KeyerEngine.KeyerManagementHub.PinCfg(ProgramStorage.RunningConfig.WKConfiguration.WK_PinCfg);
					}
				}
			} catch(Exception ex) {
				NORDABEX.Logger.LogWriter.Write("WKEyerPlugin cb_SelectedIndexChanged():", ex);
			} finally {
				// Because the early return sits inside try, this finally block raises the event on
				// every call, including for the deselected radio and after a logged exception.
				WinkeyerSettingsUpdatedEvent?.Invoke();
			}
		}

		private void updatePinCFG(object sender, EventArgs e) {
			try {
				// Same filter as UpdateConfig_CheckedChanged; the full pin register is then
				// rebuilt and sent.
				if(sender.GetType() == typeof( RadioButton) && !((RadioButton)sender).Checked)
					return;
				int WKPinCFG=UpdatePinCFG();
				if (ProgramStorage.KeyerEngineRunning) {
					
                    NORDABEX.BL.KeyerEngine.KeyerManagementHub.PinCfg(Convert.ToByte(WKPinCFG));
				}
			} catch(Exception ex) {
				NORDABEX.Logger.LogWriter.Write("WKEyerPlugin updatePinCFG():", ex);
			}
		}

		private void nudWPM_ValueChanged(object sender, EventArgs e) {
			try {
                // Stores first and sends the stored byte; the handlers below follow the same
                // store-then-send-if-running pattern.
                ProgramStorage.RunningConfig.WKConfiguration.WK_Farns = Convert.ToByte(this.nudWPM.Value);

				if (ProgramStorage.KeyerEngineRunning) {
                    NORDABEX.BL.KeyerEngine.KeyerManagementHub.SetFarns(ProgramStorage.RunningConfig.WKConfiguration.WK_Farns);
				}
			} catch(Exception ex) {
				NORDABEX.Logger.LogWriter.Write("UCWinkeyerSettings nudWPM_ValueChanged()", ex);
			}
		}

		private void cbWeight_ValueChanged(object sender, EventArgs e) {
			try {
                ProgramStorage.RunningConfig.WKConfiguration.WK_Weight = Convert.ToByte(this.cbWeight.Value);

				if (ProgramStorage.KeyerEngineRunning) {
                    NORDABEX.BL.KeyerEngine.KeyerManagementHub.Weight(ProgramStorage.RunningConfig.WKConfiguration.WK_Weight);
				}
			} catch(Exception ex) {
				NORDABEX.Logger.LogWriter.Write("UCWinkeyerSettings cbWeight_ValueChanged()", ex);
			}
		}

		private void cbAdjust_ValueChanged(object sender, EventArgs e) {
			try {
                ProgramStorage.RunningConfig.WKConfiguration.WK_SampAdj = Convert.ToByte(this.cbAdjust.Value);

				if (ProgramStorage.KeyerEngineRunning) {
                    NORDABEX.BL.KeyerEngine.KeyerManagementHub.SampAdj(ProgramStorage.RunningConfig.WKConfiguration.WK_SampAdj);
				}
			} catch(Exception ex) {
				NORDABEX.Logger.LogWriter.Write("UCWinkeyerSettings cbAdjust_ValueChanged()", ex);
			}
		}

		/// <summary>
		/// Uses the same text-to-code table as FormToConfig, then sends the code.
		/// </summary>
		private void cb_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				switch(cbSidetone.Text) {
					case "No Tone": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=10; break;
					case "Hz-4915": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=9; break;
					case "Hz-3118": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=8; break;
					case "Hz-2135": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=7; break;
					case "Hz-1500": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=6; break;
					case "Hz-955": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=5; break;
					case "Hz-567": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=4; break;
					case "Hz-250": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=3; break;
					case "500Hz": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=2; break;
					case "400Hz": 
						ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone=1; break;
				}

				if (ProgramStorage.KeyerEngineRunning) {
                    NORDABEX.BL.KeyerEngine.KeyerManagementHub.SideTone(ProgramStorage.RunningConfig.WKConfiguration.WK_Sidetone);
				}

			} catch(Exception ex) {
				NORDABEX.Logger.LogWriter.Write("UCWinkeyerSettings cb_SelectedIndexChanged()", ex);
			}
		}

		private void cbWaitTime_ValueChanged(object sender, EventArgs e) {
			try {
                ProgramStorage.RunningConfig.WKConfiguration.WK_Tail = Convert.ToByte(this.cbWaitTime.Value);
               
				// PttLeadTail takes both values, so a tail change resends the current lead-in as
				// well.
				if (ProgramStorage.KeyerEngineRunning) {
                    NORDABEX.BL.KeyerEngine.KeyerManagementHub.PttLeadTail(ProgramStorage.RunningConfig.WKConfiguration.WK_LeadIn,
                            ProgramStorage.RunningConfig.WKConfiguration.WK_Tail);
				}
			} catch(Exception ex) {
				NORDABEX.Logger.LogWriter.Write("UCWinkeyerSettings cbWaitTime_ValueChanged()", ex);
			}
		}

		private void nudDitDahRatio_ValueChanged(object sender, EventArgs e) {
			try {
                ProgramStorage.RunningConfig.WKConfiguration.WK_DitDahRatio = Convert.ToByte(this.cbDitDahRatio.Value);

				if (ProgramStorage.KeyerEngineRunning) {
                    NORDABEX.BL.KeyerEngine.KeyerManagementHub.DitDahRatio(ProgramStorage.RunningConfig.WKConfiguration.WK_DitDahRatio);
				}

			} catch(Exception ex) {
				NORDABEX.Logger.LogWriter.Write("UCWinkeyerSettings nudDitDahRatio_ValueChanged()", ex);
			}
		}

		private void nudLeadIn_ValueChanged(object sender, EventArgs e) {
			try {
                ProgramStorage.RunningConfig.WKConfiguration.WK_LeadIn = Convert.ToByte(this.cbLeadIn.Value);

				if (ProgramStorage.KeyerEngineRunning) {
                    // Likewise a lead-in change resends the stored tail.
                    NORDABEX.BL.KeyerEngine.KeyerManagementHub.PttLeadTail(ProgramStorage.RunningConfig.WKConfiguration.WK_LeadIn,
                            ProgramStorage.RunningConfig.WKConfiguration.WK_Tail);
				}			  
			}
			catch(Exception ex) {
				NORDABEX.Logger.LogWriter.Write("UCWinkeyerSettings nudLeadIn_ValueChanged()", ex);
			}
		}

		private void cbKCompFactor_ValueChanged(object sender, EventArgs e) {
			try {
                ProgramStorage.RunningConfig.WKConfiguration.WK_Kcomp = Convert.ToByte(this.cbKCompFactor.Value);

				if (ProgramStorage.KeyerEngineRunning) {
                    NORDABEX.BL.KeyerEngine.KeyerManagementHub.KComp(ProgramStorage.RunningConfig.WKConfiguration.WK_Kcomp);
				}
				}
			catch(Exception ex) {
				NORDABEX.Logger.LogWriter.Write("WKEyerPlugin cbKCompFactor_ValueChanged()", ex);
			}

		}

		/// <summary>
		/// The button captioned PTT calls ResetKeyer; unlike the other handlers, this call does not
		/// check KeyerEngineRunning.
		/// </summary>
		private void btnPTT_Click(object sender, EventArgs e) {
			try {
                NORDABEX.BL.KeyerEngine.KeyerManagementHub.ResetKeyer();
			}
			catch(Exception ex) {
				NORDABEX.Logger.LogWriter.Write("WKEyerPlugin btnPTT_Click:", ex);
			}
		}

		/// <summary>
		/// Disposes designer components; the hub subscription is handled in OnHandleDestroyed, not
		/// here.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			chkDisableSpeedPot = new System.Windows.Forms.CheckBox();
			lblFarns = new System.Windows.Forms.Label();
			cbAdjust = new System.Windows.Forms.NumericUpDown();
			cbSidetone = new System.Windows.Forms.ComboBox();
			lblSidetone = new System.Windows.Forms.Label();
			lblMode = new System.Windows.Forms.Label();
			lblIdleHint = new System.Windows.Forms.Label();
			lblKComp = new System.Windows.Forms.Label();
			cbKCompFactor = new System.Windows.Forms.NumericUpDown();
			lblModeHint = new System.Windows.Forms.Label();
			cbPaddle1 = new System.Windows.Forms.ComboBox();
			gbPinCFG = new System.Windows.Forms.GroupBox();
			chkPTT = new System.Windows.Forms.CheckBox();
			chkWhereIAm = new System.Windows.Forms.CheckBox();
			rdoPTTP1Only = new System.Windows.Forms.RadioButton();
			rdoPTTM1Only = new System.Windows.Forms.RadioButton();
			lblWeight = new System.Windows.Forms.Label();
			nudWPM = new System.Windows.Forms.NumericUpDown();
			lblTail = new System.Windows.Forms.Label();
			lblPreKey = new System.Windows.Forms.Label();
			lblDitDah = new System.Windows.Forms.Label();
			lblSpeed = new System.Windows.Forms.Label();
			gbSettings = new System.Windows.Forms.GroupBox();
			cbEcho = new System.Windows.Forms.CheckBox();
			rdoPTT2 = new System.Windows.Forms.RadioButton();
			cbPaddleEcho = new System.Windows.Forms.CheckBox();
			rdoPTT1 = new System.Windows.Forms.RadioButton();
			cbCMOS = new System.Windows.Forms.CheckBox();
			rdoPTT2_Mode = new System.Windows.Forms.RadioButton();
			cbAutoSPace = new System.Windows.Forms.CheckBox();
			rdoPTT1_Mode = new System.Windows.Forms.RadioButton();
			cbIambicB = new System.Windows.Forms.CheckBox();
			rdoUseWKII = new System.Windows.Forms.RadioButton();
			cbSwap = new System.Windows.Forms.CheckBox();
			rdoWKIIPTT = new System.Windows.Forms.RadioButton();
			lblComPort = new System.Windows.Forms.Label();
			lblDitDahHint = new System.Windows.Forms.Label();
			cbWeight = new System.Windows.Forms.NumericUpDown();
			cbPort = new System.Windows.Forms.ComboBox();
			lblTailHint = new System.Windows.Forms.Label();
			cbDitDahRatio = new System.Windows.Forms.NumericUpDown();
			cbLeadIn = new System.Windows.Forms.NumericUpDown();
			lblSpeedHint = new System.Windows.Forms.Label();
			cbWaitTime = new System.Windows.Forms.NumericUpDown();
			btnUpdAll = new System.Windows.Forms.Button();
			tlpMain = new System.Windows.Forms.TableLayoutPanel();
			lblPreKeyHint = new System.Windows.Forms.Label();
			btnPTT = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.cbAdjust)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(cbKCompFactor)).BeginInit();
			gbPinCFG.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(nudWPM)).BeginInit();
			gbSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbWeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbDitDahRatio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbLeadIn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbWaitTime)).BeginInit();
			tlpMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkPinCFG
			// 
			tlpMain.SetColumnSpan(this.chkDisableSpeedPot, 2);
			this.chkDisableSpeedPot.AutoSize = true;
			this.chkDisableSpeedPot.Location = new System.Drawing.Point(603, 155);
			this.chkDisableSpeedPot.Name = "chkPinCFG";
			this.chkDisableSpeedPot.Size = new System.Drawing.Size(184, 18);
			this.chkDisableSpeedPot.TabIndex = 122;
			this.chkDisableSpeedPot.Text = "Disable Speed Pot";
			this.chkDisableSpeedPot.UseVisualStyleBackColor = true;
			// 
			// label15
			// 
			this.lblFarns.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblFarns.AutoSize = true;
			this.lblFarns.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblFarns.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblFarns.Location = new System.Drawing.Point(603, 131);
			this.lblFarns.Name = "label15";
			this.lblFarns.Size = new System.Drawing.Size(68, 14);
			this.lblFarns.TabIndex = 121;
			this.lblFarns.Text = "Farns. CW";
			// 
			// cbKCompFactor
			// 
			this.cbAdjust.Location = new System.Drawing.Point(684, 127);
			this.cbAdjust.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.cbAdjust.Name = "cbKCompFactor";
			this.cbAdjust.Size = new System.Drawing.Size(83, 22);
			this.cbAdjust.TabIndex = 120;
			// 
			// cbSidetone
			// 
			this.cbSidetone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSidetone.FormattingEnabled = true;
			this.cbSidetone.Items.AddRange(new object[] {
            "No Tone",
            "Hz-4915",
            "Hz-3118",
            "Hz-2135",
            "Hz-1500",
            "Hz-955",
            "Hz-567",
            "Hz-250",
            "500Hz",
            "400Hz"});
			this.cbSidetone.Location = new System.Drawing.Point(684, 99);
			this.cbSidetone.Name = "cbSidetone";
			this.cbSidetone.Size = new System.Drawing.Size(118, 22);
			this.cbSidetone.TabIndex = 119;
			// 
			// label13
			// 
			this.lblSidetone.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSidetone.AutoSize = true;
			this.lblSidetone.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSidetone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSidetone.Location = new System.Drawing.Point(603, 103);
			this.lblSidetone.Name = "label13";
			this.lblSidetone.Size = new System.Drawing.Size(56, 14);
			this.lblSidetone.TabIndex = 118;
			this.lblSidetone.Text = "Sidetone :";
			// 
			// labelZZ
			// 
			this.lblMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblMode.AutoSize = true;
			this.lblMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblMode.Location = new System.Drawing.Point(3, 216);
			this.lblMode.Name = "labelZZ";
			this.lblMode.Size = new System.Drawing.Size(35, 14);
			this.lblMode.TabIndex = 116;
			this.lblMode.Text = "Mode";
			// 
			// label4
			// 
			this.lblIdleHint.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblIdleHint.AutoSize = true;
			this.lblIdleHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIdleHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblIdleHint.Location = new System.Drawing.Point(204, 188);
			this.lblIdleHint.Name = "label4";
			this.lblIdleHint.Size = new System.Drawing.Size(134, 13);
			this.lblIdleHint.TabIndex = 115;
			this.lblIdleHint.Text = "(IDLE: PIN-5 Outputs Hi) ";
			// 
			// label1
			// 
			this.lblKComp.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblKComp.AutoSize = true;
			this.lblKComp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblKComp.Location = new System.Drawing.Point(3, 187);
			this.lblKComp.Name = "label1";
			this.lblKComp.Size = new System.Drawing.Size(45, 14);
			this.lblKComp.TabIndex = 114;
			this.lblKComp.Text = "K-Comp";
			// 
			// cbAdjust
			// 
			this.cbKCompFactor.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbKCompFactor.Location = new System.Drawing.Point(76, 183);
			this.cbKCompFactor.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.cbKCompFactor.Name = "cbAdjust";
			this.cbKCompFactor.Size = new System.Drawing.Size(83, 22);
			this.cbKCompFactor.TabIndex = 100;
			// 
			// label9
			// 
			this.lblModeHint.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblModeHint.AutoSize = true;
			this.lblModeHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblModeHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblModeHint.Location = new System.Drawing.Point(204, 216);
			this.lblModeHint.Name = "label9";
			this.lblModeHint.Size = new System.Drawing.Size(98, 13);
			this.lblModeHint.TabIndex = 113;
			this.lblModeHint.Text = "(W: Where I am)";
			// 
			// cbPaddle1
			// 
			this.cbPaddle1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbPaddle1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPaddle1.FormattingEnabled = true;
			this.cbPaddle1.Items.AddRange(new object[] {
            "Keyer Output Pin 0",
            "Paddle Enabled Output Disabled",
            "Paddle Disabled Output Enabled",
            "Paddle Enabled Output Enabled"});
			this.cbPaddle1.Location = new System.Drawing.Point(76, 212);
			this.cbPaddle1.Name = "cbPaddle1";
			this.cbPaddle1.Size = new System.Drawing.Size(122, 22);
			this.cbPaddle1.TabIndex = 101;
			// 
			// gbPinCFG
			// 
			tlpMain.SetColumnSpan(this.gbPinCFG, 2);
			this.gbPinCFG.Controls.Add(this.chkPTT);
			this.gbPinCFG.Controls.Add(this.chkWhereIAm);
			this.gbPinCFG.Controls.Add(this.rdoPTTP1Only);
			this.gbPinCFG.Controls.Add(this.rdoPTTM1Only);
			this.gbPinCFG.Location = new System.Drawing.Point(603, 3);
			this.gbPinCFG.Name = "gbPinCFG";
			tlpMain.SetRowSpan(this.gbPinCFG, 2);
			this.gbPinCFG.Size = new System.Drawing.Size(196, 62);
			this.gbPinCFG.TabIndex = 112;
			this.gbPinCFG.TabStop = false;
			this.gbPinCFG.Text = "PinCFG Output Pin";
			// 
			// chkPTT
			// 
			this.chkPTT.AutoSize = true;
			this.chkPTT.Checked = true;
			this.chkPTT.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPTT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkPTT.Location = new System.Drawing.Point(87, 40);
			this.chkPTT.Name = "chkPTT";
			this.chkPTT.Size = new System.Drawing.Size(75, 18);
			this.chkPTT.TabIndex = 24;
			this.chkPTT.Text = "PTT Input";
			this.chkPTT.UseVisualStyleBackColor = true;
			// 
			// chkWhereIAm
			// 
			this.chkWhereIAm.AutoSize = true;
			this.chkWhereIAm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkWhereIAm.Location = new System.Drawing.Point(87, 22);
			this.chkWhereIAm.Name = "chkWhereIAm";
			this.chkWhereIAm.Size = new System.Drawing.Size(49, 18);
			this.chkWhereIAm.TabIndex = 23;
			this.chkWhereIAm.Text = "WIAM";
			this.chkWhereIAm.UseVisualStyleBackColor = true;
			// 
			// rdoPTTP1Only
			// 
			this.rdoPTTP1Only.AutoSize = true;
			this.rdoPTTP1Only.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rdoPTTP1Only.Location = new System.Drawing.Point(8, 39);
			this.rdoPTTP1Only.Name = "rdoPTTP1Only";
			this.rdoPTTP1Only.Size = new System.Drawing.Size(56, 18);
			this.rdoPTTP1Only.TabIndex = 22;
			this.rdoPTTP1Only.Text = "PTT+1";
			this.rdoPTTP1Only.UseVisualStyleBackColor = true;
			// 
			// rdoPTTM1Only
			// 
			this.rdoPTTM1Only.AutoSize = true;
			this.rdoPTTM1Only.Checked = true;
			this.rdoPTTM1Only.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rdoPTTM1Only.Location = new System.Drawing.Point(8, 20);
			this.rdoPTTM1Only.Name = "rdoPTTM1Only";
			this.rdoPTTM1Only.Size = new System.Drawing.Size(56, 18);
			this.rdoPTTM1Only.TabIndex = 21;
			this.rdoPTTM1Only.TabStop = true;
			this.rdoPTTM1Only.Text = "PTT-1";
			this.rdoPTTM1Only.UseVisualStyleBackColor = true;
			// 
			// label12
			// 
			this.lblWeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblWeight.AutoSize = true;
			this.lblWeight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblWeight.Location = new System.Drawing.Point(3, 159);
			this.lblWeight.Name = "label12";
			this.lblWeight.Size = new System.Drawing.Size(35, 14);
			this.lblWeight.TabIndex = 111;
			this.lblWeight.Text = "Weight";
			// 
			// cbWeight
			// 
			this.nudWPM.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.nudWPM.Location = new System.Drawing.Point(76, 155);
			this.nudWPM.Name = "cbWeight";
			this.nudWPM.Size = new System.Drawing.Size(83, 22);
			this.nudWPM.TabIndex = 99;
			// 
			// label8
			// 
			this.lblTail.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTail.AutoSize = true;
			this.lblTail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTail.Location = new System.Drawing.Point(3, 103);
			this.lblTail.Name = "label8";
			this.lblTail.Size = new System.Drawing.Size(25, 14);
			this.lblTail.TabIndex = 109;
			this.lblTail.Text = "Tail";
			// 
			// label7
			// 
			this.lblPreKey.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPreKey.AutoSize = true;
			this.lblPreKey.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPreKey.Location = new System.Drawing.Point(3, 75);
			this.lblPreKey.Name = "label7";
			this.lblPreKey.Size = new System.Drawing.Size(48, 14);
			this.lblPreKey.TabIndex = 108;
			this.lblPreKey.Text = "Pre Key";
			// 
			// label10
			// 
			this.lblDitDah.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblDitDah.AutoSize = true;
			this.lblDitDah.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDitDah.Location = new System.Drawing.Point(3, 131);
			this.lblDitDah.Name = "label10";
			this.lblDitDah.Size = new System.Drawing.Size(34, 14);
			this.lblDitDah.TabIndex = 110;
			this.lblDitDah.Text = "Dit/Dah";
			// 
			// label16
			// 
			this.lblSpeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSpeed.AutoSize = true;
			this.lblSpeed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSpeed.Location = new System.Drawing.Point(3, 44);
			this.lblSpeed.Name = "label16";
			this.lblSpeed.Size = new System.Drawing.Size(47, 14);
			this.lblSpeed.TabIndex = 107;
			this.lblSpeed.Text = "Speed";
			// 
			// gbWinkeyerVersions
			// 
			this.gbSettings.Controls.Add(this.cbEcho);
			this.gbSettings.Controls.Add(this.rdoPTT2);
			this.gbSettings.Controls.Add(this.cbPaddleEcho);
			this.gbSettings.Controls.Add(this.rdoPTT1);
			this.gbSettings.Controls.Add(this.cbCMOS);
			this.gbSettings.Controls.Add(this.rdoPTT2_Mode);
			this.gbSettings.Controls.Add(this.cbAutoSPace);
			this.gbSettings.Controls.Add(this.rdoPTT1_Mode);
			this.gbSettings.Controls.Add(this.cbIambicB);
			this.gbSettings.Controls.Add(this.rdoUseWKII);
			this.gbSettings.Controls.Add(this.cbSwap);
			this.gbSettings.Controls.Add(this.rdoWKIIPTT);
			this.gbSettings.Location = new System.Drawing.Point(484, 3);
			this.gbSettings.Name = "gbWinkeyerVersions";
			tlpMain.SetRowSpan(this.gbSettings, 9);
			this.gbSettings.Size = new System.Drawing.Size(113, 233);
			this.gbSettings.TabIndex = 102;
			this.gbSettings.TabStop = false;
			this.gbSettings.Text = "Settings";
			// 
			// cbEcho
			// 
			this.cbEcho.AutoSize = true;
			this.cbEcho.Checked = true;
			this.cbEcho.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbEcho.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbEcho.Location = new System.Drawing.Point(8, 216);
			this.cbEcho.Name = "cbEcho";
			this.cbEcho.Size = new System.Drawing.Size(85, 18);
			this.cbEcho.TabIndex = 20;
			this.cbEcho.Text = "Serial Echo";
			this.cbEcho.UseVisualStyleBackColor = true;
			// 
			// rdoPTT2
			// 
			this.rdoPTT2.AutoSize = true;
			this.rdoPTT2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rdoPTT2.Location = new System.Drawing.Point(8, 103);
			this.rdoPTT2.Name = "rdoPTT2";
			this.rdoPTT2.Size = new System.Drawing.Size(99, 18);
			this.rdoPTT2.TabIndex = 14;
			this.rdoPTT2.Text = "PTT Output 2";
			this.rdoPTT2.UseVisualStyleBackColor = true;
			// 
			// cbPaddleEcho
			// 
			this.cbPaddleEcho.AutoSize = true;
			this.cbPaddleEcho.Checked = true;
			this.cbPaddleEcho.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbPaddleEcho.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbPaddleEcho.Location = new System.Drawing.Point(8, 199);
			this.cbPaddleEcho.Name = "cbPaddleEcho";
			this.cbPaddleEcho.Size = new System.Drawing.Size(93, 18);
			this.cbPaddleEcho.TabIndex = 19;
			this.cbPaddleEcho.Text = "Paddle Echo";
			this.cbPaddleEcho.UseVisualStyleBackColor = true;
			// 
			// rdoPTT1
			// 
			this.rdoPTT1.AutoSize = true;
			this.rdoPTT1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rdoPTT1.Location = new System.Drawing.Point(8, 86);
			this.rdoPTT1.Name = "rdoPTT1";
			this.rdoPTT1.Size = new System.Drawing.Size(95, 18);
			this.rdoPTT1.TabIndex = 13;
			this.rdoPTT1.Text = "PTT Output 1";
			this.rdoPTT1.UseVisualStyleBackColor = true;
			// 
			// cbCMOS
			// 
			this.cbCMOS.AutoSize = true;
			this.cbCMOS.Checked = true;
			this.cbCMOS.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbCMOS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbCMOS.Location = new System.Drawing.Point(8, 182);
			this.cbCMOS.Name = "cbCMOS";
			this.cbCMOS.Size = new System.Drawing.Size(84, 18);
			this.cbCMOS.TabIndex = 18;
			this.cbCMOS.Text = "CMOS";
			this.cbCMOS.UseVisualStyleBackColor = true;
			// 
			// rdoPTT2_Mode
			// 
			this.rdoPTT2_Mode.AutoSize = true;
			this.rdoPTT2_Mode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rdoPTT2_Mode.Location = new System.Drawing.Point(8, 16);
			this.rdoPTT2_Mode.Name = "rdoPTT2_Mode";
			this.rdoPTT2_Mode.Size = new System.Drawing.Size(81, 18);
			this.rdoPTT2_Mode.TabIndex = 9;
			this.rdoPTT2_Mode.Text = "PinCFG 2 (PIN5)";
			this.rdoPTT2_Mode.UseVisualStyleBackColor = true;
			// 
			// cbMute
			// 
			this.cbAutoSPace.AutoSize = true;
			this.cbAutoSPace.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbAutoSPace.Location = new System.Drawing.Point(8, 165);
			this.cbAutoSPace.Name = "cbMute";
			this.cbAutoSPace.Size = new System.Drawing.Size(78, 18);
			this.cbAutoSPace.TabIndex = 17;
			this.cbAutoSPace.Text = "No Tone";
			this.cbAutoSPace.UseVisualStyleBackColor = true;
			// 
			// rdoPTT1_Mode
			// 
			this.rdoPTT1_Mode.AutoSize = true;
			this.rdoPTT1_Mode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rdoPTT1_Mode.Location = new System.Drawing.Point(8, 69);
			this.rdoPTT1_Mode.Name = "rdoPTT1_Mode";
			this.rdoPTT1_Mode.Size = new System.Drawing.Size(71, 18);
			this.rdoPTT1_Mode.TabIndex = 12;
			this.rdoPTT1_Mode.Text = "PinCFG 1 (PIN4)";
			this.rdoPTT1_Mode.UseVisualStyleBackColor = true;
			// 
			// cbCancelAutoSpace
			// 
			this.cbIambicB.AutoSize = true;
			this.cbIambicB.Checked = true;
			this.cbIambicB.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbIambicB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbIambicB.Location = new System.Drawing.Point(8, 148);
			this.cbIambicB.Name = "cbCancelAutoSpace";
			this.cbIambicB.Size = new System.Drawing.Size(86, 18);
			this.cbIambicB.TabIndex = 16;
			this.cbIambicB.Text = "Cancel Space";
			this.cbIambicB.UseVisualStyleBackColor = true;
			// 
			// rdoUseWKII
			// 
			this.rdoUseWKII.AutoSize = true;
			this.rdoUseWKII.Checked = true;
			this.rdoUseWKII.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rdoUseWKII.Location = new System.Drawing.Point(8, 51);
			this.rdoUseWKII.Name = "rdoUseWKII";
			this.rdoUseWKII.Size = new System.Drawing.Size(71, 18);
			this.rdoUseWKII.TabIndex = 11;
			this.rdoUseWKII.TabStop = true;
			this.rdoUseWKII.Text = "Use WK2/3";
			this.rdoUseWKII.UseVisualStyleBackColor = true;
			// 
			// cbNoSSBBalance
			// 
			this.cbSwap.AutoSize = true;
			this.cbSwap.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbSwap.Location = new System.Drawing.Point(8, 130);
			this.cbSwap.Name = "cbNoSSBBalance";
			this.cbSwap.Size = new System.Drawing.Size(56, 18);
			this.cbSwap.TabIndex = 15;
			this.cbSwap.Text = "Swap";
			this.cbSwap.UseVisualStyleBackColor = true;
			// 
			// chkIambicB
			// 
			this.rdoWKIIPTT.AutoSize = true;
			this.rdoWKIIPTT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rdoWKIIPTT.Location = new System.Drawing.Point(8, 33);
			this.rdoWKIIPTT.Name = "chkIambicB";
			this.rdoWKIIPTT.Size = new System.Drawing.Size(72, 18);
			this.rdoWKIIPTT.TabIndex = 10;
			this.rdoWKIIPTT.Text = "WKII PTT";
			this.rdoWKIIPTT.UseVisualStyleBackColor = true;
			// 
			// label6
			// 
			this.lblComPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblComPort.AutoSize = true;
			this.lblComPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblComPort.Location = new System.Drawing.Point(3, 10);
			this.lblComPort.Name = "label6";
			this.lblComPort.Size = new System.Drawing.Size(67, 14);
			this.lblComPort.TabIndex = 95;
			this.lblComPort.Text = "COM Port";
			// 
			// label5
			// 
			this.lblDitDahHint.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblDitDahHint.AutoSize = true;
			this.lblDitDahHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDitDahHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDitDahHint.Location = new System.Drawing.Point(204, 131);
			this.lblDitDahHint.Name = "label5";
			this.lblDitDahHint.Size = new System.Drawing.Size(191, 13);
			this.lblDitDahHint.TabIndex = 106;
			this.lblDitDahHint.Text = "(Dits must be 1:3 DAH length)";
			// 
			// cbSpeed
			// 
			this.cbWeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbWeight.Location = new System.Drawing.Point(76, 40);
			this.cbWeight.Name = "cbSpeed";
			this.cbWeight.Size = new System.Drawing.Size(83, 22);
			this.cbWeight.TabIndex = 94;
			this.cbWeight.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
			// 
			// cbPort
			// 
			this.cbPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPort.FormattingEnabled = true;
			this.cbPort.Location = new System.Drawing.Point(76, 6);
			this.cbPort.Name = "cbPort";
			this.cbPort.Size = new System.Drawing.Size(122, 22);
			this.cbPort.TabIndex = 93;
			// 
			// label14
			// 
			this.lblTailHint.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTailHint.AutoSize = true;
			this.lblTailHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTailHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTailHint.Location = new System.Drawing.Point(204, 103);
			this.lblTailHint.Name = "label14";
			this.lblTailHint.Size = new System.Drawing.Size(196, 13);
			this.lblTailHint.TabIndex = 105;
			this.lblTailHint.Text = "(Idle time after key up (0-250)";
			// 
			// cbDitDahRatio
			// 
			this.cbDitDahRatio.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbDitDahRatio.Location = new System.Drawing.Point(76, 127);
			this.cbDitDahRatio.Maximum = new decimal(new int[] {
            66,
            0,
            0,
            0});
			this.cbDitDahRatio.Minimum = new decimal(new int[] {
            33,
            0,
            0,
            0});
			this.cbDitDahRatio.Name = "cbDitDahRatio";
			this.cbDitDahRatio.Size = new System.Drawing.Size(83, 22);
			this.cbDitDahRatio.TabIndex = 98;
			this.cbDitDahRatio.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
			// 
			// cbLeadIn
			// 
			this.cbLeadIn.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbLeadIn.Location = new System.Drawing.Point(76, 71);
			this.cbLeadIn.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.cbLeadIn.Name = "cbLeadIn";
			this.cbLeadIn.ReadOnly = true;
			this.cbLeadIn.Size = new System.Drawing.Size(83, 22);
			this.cbLeadIn.TabIndex = 96;
			// 
			// labelDEAWP
			// 
			this.lblSpeedHint.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSpeedHint.AutoSize = true;
			this.lblSpeedHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSpeedHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSpeedHint.Location = new System.Drawing.Point(204, 44);
			this.lblSpeedHint.Name = "labelDEAWP";
			this.lblSpeedHint.Size = new System.Drawing.Size(185, 13);
			this.lblSpeedHint.TabIndex = 103;
			this.lblSpeedHint.Text = "(Change if CW Speed differs)";
			// 
			// cbPreKeyDownTime
			// 
			this.cbWaitTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbWaitTime.Location = new System.Drawing.Point(76, 99);
			this.cbWaitTime.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.cbWaitTime.Name = "cbPreKeyDownTime";
			this.cbWaitTime.ReadOnly = true;
			this.cbWaitTime.Size = new System.Drawing.Size(83, 22);
			this.cbWaitTime.TabIndex = 97;
			// 
			// btnUpdAll
			// 
			this.btnUpdAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.btnUpdAll.BackgroundImage = ((System.Drawing.Image)(Properties.Resources.Refresh));
			this.btnUpdAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.btnUpdAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnUpdAll.Location = new System.Drawing.Point(204, 3);
			this.btnUpdAll.Name = "btnUpdAll";
			this.btnUpdAll.Size = new System.Drawing.Size(28, 28);
			this.btnUpdAll.TabIndex = 117;
			this.btnUpdAll.UseVisualStyleBackColor = true;
			this.btnUpdAll.Click += new System.EventHandler(this.btnUpdAll_Click);
			// 
			// tlpMain
			// 
			this.tlpMain.ColumnCount = 6;
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpMain.Controls.Add(this.lblComPort, 0, 0);
			this.tlpMain.Controls.Add(this.chkDisableSpeedPot, 4, 5);
			this.tlpMain.Controls.Add(this.cbPort, 1, 0);
			this.tlpMain.Controls.Add(this.cbAdjust, 5, 4);
			this.tlpMain.Controls.Add(this.lblFarns, 4, 4);
			this.tlpMain.Controls.Add(this.btnUpdAll, 2, 0);
			this.tlpMain.Controls.Add(this.lblSpeed, 0, 1);
			this.tlpMain.Controls.Add(this.cbSidetone, 5, 3);
			this.tlpMain.Controls.Add(this.cbWeight, 1, 1);
			this.tlpMain.Controls.Add(this.lblSidetone, 4, 3);
			this.tlpMain.Controls.Add(this.lblSpeedHint, 2, 1);
			this.tlpMain.Controls.Add(this.gbSettings, 3, 0);
			this.tlpMain.Controls.Add(this.lblPreKey, 0, 2);
			this.tlpMain.Controls.Add(this.lblIdleHint, 2, 6);
			this.tlpMain.Controls.Add(this.cbLeadIn, 1, 2);
			this.tlpMain.Controls.Add(this.cbKCompFactor, 1, 6);
			this.tlpMain.Controls.Add(this.lblKComp, 0, 6);
			this.tlpMain.Controls.Add(this.lblPreKeyHint, 2, 2);
			this.tlpMain.Controls.Add(this.lblTail, 0, 3);
			this.tlpMain.Controls.Add(this.cbWaitTime, 1, 3);
			this.tlpMain.Controls.Add(this.lblTailHint, 2, 3);
			this.tlpMain.Controls.Add(this.lblDitDah, 0, 4);
			this.tlpMain.Controls.Add(this.nudWPM, 1, 5);
			this.tlpMain.Controls.Add(this.lblWeight, 0, 5);
			this.tlpMain.Controls.Add(this.cbDitDahRatio, 1, 4);
			this.tlpMain.Controls.Add(this.lblDitDahHint, 2, 4);
			this.tlpMain.Controls.Add(this.gbPinCFG, 4, 0);
			this.tlpMain.Controls.Add(this.lblMode, 0, 7);
			this.tlpMain.Controls.Add(this.cbPaddle1, 1, 7);
			this.tlpMain.Controls.Add(this.lblModeHint, 2, 7);
			this.tlpMain.Controls.Add(this.btnPTT, 4, 6);
			this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpMain.Location = new System.Drawing.Point(0, 0);
			this.tlpMain.Name = "tlpMain";
			this.tlpMain.RowCount = 9;
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpMain.Size = new System.Drawing.Size(805, 242);
			this.tlpMain.TabIndex = 123;
			// 
			// label18
			// 
			this.lblPreKeyHint.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPreKeyHint.AutoSize = true;
			this.lblPreKeyHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPreKeyHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPreKeyHint.Location = new System.Drawing.Point(204, 75);
			this.lblPreKeyHint.Name = "label18";
			this.lblPreKeyHint.Size = new System.Drawing.Size(165, 13);
			this.lblPreKeyHint.TabIndex = 104;
			this.lblPreKeyHint.Text = "(Alow TX to stabalize, 0-250)";
			// 
			// btnPTT
			// 
			this.btnPTT.Location = new System.Drawing.Point(603, 183);
			this.btnPTT.Name = "btnPTT";
			this.btnPTT.Size = new System.Drawing.Size(75, 23);
			this.btnPTT.TabIndex = 123;
			this.btnPTT.Text = "PTT";
			this.btnPTT.UseVisualStyleBackColor = true;
			this.btnPTT.Click += new System.EventHandler(this.btnPTT_Click);
			// 
			// UCWinkeyerSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tlpMain);
			this.MinimumSize = new System.Drawing.Size(805, 242);
			this.Name = "UCWinkeyerSettings";
			this.Size = new System.Drawing.Size(805, 242);
			((System.ComponentModel.ISupportInitialize)(this.cbAdjust)).EndInit();
			((System.ComponentModel.ISupportInitialize)(cbKCompFactor)).EndInit();
			gbPinCFG.ResumeLayout(false);
			gbPinCFG.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(nudWPM)).EndInit();
			gbSettings.ResumeLayout(false);
			gbSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbWeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbDitDahRatio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbLeadIn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbWaitTime)).EndInit();
			tlpMain.ResumeLayout(false);
			tlpMain.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
        /// <summary>
        /// Passes straight through to the base implementation in both directions.
        /// </summary>
        public override ISite Site {
            get {
                return base.Site;
            }
            set {
                base.Site = value;
            }
        }
    }
}
