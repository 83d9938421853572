/*
 * Edits the CW key and PTT serial port settings, sidetone and channel choices held in
 * ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration. ConfigToForm first detaches
 * the change handlers and then loads the running configuration into the controls. Values not found
 * in the lists fall back to defaults, FormToConfig writes the resulting form back, and only then
 * are the change handlers attached again. After that, user changes write straight into the same
 * shared configuration object, and the baud, parity, stop-bit and sidetone handlers raise
 * SerialKeyerSettingsUpdatedEvent while ProgramStorage.KeyerEngineRunning is true. A connection
 * status event from KeyerManagementHub locks the port and channel controls while the keyer reports
 * ready, and that subscription is dropped when the handle is destroyed.
 */
using NORDABEX.BL.KeyerEngine;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace NORDABEX.Winkeyer
{
   /// <summary>
   /// Signals an update to the serial keyer settings were made by the user
   /// </summary>
   public class UCSerialKeyerSettings : NORDABEXControlBase
   {
      #region Events

      /// <summary>
      /// Signals an update to the serial keyer settings were made by the user
      /// </summary>
      public event SerialKeyerSettingsUpdatedHandler SerialKeyerSettingsUpdatedEvent;

      /// <summary>
      /// Must subscribe to hook up the event.
      /// </summary>
      public delegate void SerialKeyerSettingsUpdatedHandler();

      #endregion

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="UCSerialKeyerSettings"/> class.
      /// </summary>
      public UCSerialKeyerSettings()
      {
         // Call to defined in designer
         InitializeComponent();

         // Any exception from the steps below is logged and swallowed, so construction still
         // completes. No change handlers from SetupUpdatingEventWaiters are attached yet, so the
         // default sidetone index 5 does not write to the configuration. Index 5 of the sidetone
         // list is "700 Hz", which FormToConfig later stores as Sidetone code 5.
         try
         {
            // Populate COM port combo boxes
            PopulateComPorts();

            // Set default for Sidetone
            cboSidetone.SelectedIndex = 5;

            // Hook up status event
            KeyerManagementHub.ConnectionStatusEvent += ConnectionStatusEvent;

            // Populate COM port combo boxes
            PopulateComPorts();
         }
         catch (Exception exc)
         {
            LogWriter.Write(Resources.UCSerialKeyerSettings, exc, LogWriter.LogTarget.CentralizedLog, Resources.ApplicationNameRadioHub, Resources.Owner, 55);
         }
      }

      #endregion

      #region Public Properties

      /// <summary>
      /// <para>Name: <c>String</c></para>
      /// <para>Description: The current COM port that is assigned.</para>
      /// </summary>
      /// <value>
      /// <c>String</c>: A value of <c>String</c> representing the current COM Port.
      /// </value>
      public string ComPort
      {
         // Reads the combo text, not the configuration, so it is an empty string when the list is
         // empty or nothing is selected. It can also differ from KeyComPort until the port handler
         // or FormToConfig copies it across.
         get
         {
            return cboKeyPort.Text;
         }
      }
      #endregion

      #region Protected Methods

      /// <summary>
      /// Raises the <see cref="E:System.Windows.Forms.Control.HandleDestroyed" /> event. Overrides <see cref="M:System.Windows.Forms.Control.OnHandleDestroyed(System.EventArgs)" />.
      /// </summary>
      /// <param name="e">
      /// <para>Name: <c>EventArgs</c></para>
      /// <para>Description: The object that fired the event.</para>
      /// </param>
      protected override void OnHandleDestroyed(EventArgs e)
      {
         // The subscription made in the constructor gives the hub a delegate pointing at this
         // control. Removing it here stops status callbacks from reaching a control whose handle
         // is gone. The constructor is the only place that subscribes, so a recreated handle is
         // not subscribed again.
         try
         {
            // Detach status event
            KeyerManagementHub.ConnectionStatusEvent -= ConnectionStatusEvent;
         }
         catch (Exception exc)
         {
            LogWriter.Write(exc, LogWriter.LogTarget.CentralizedLog, Resources.ApplicationNameRadioHub, Resources.Owner, 71);
         }

         // Runs after the detach whether or not it threw, so HandleDestroyed is still raised.
         base.OnHandleDestroyed(e);
      }
      #endregion

      #region Private Methods
      /// <summary>
      /// Handles the ConnectionStatusEvent event of the KeyerHub control.
      /// </summary>
      /// <param name="sender">
      /// <para>Name: <c>Object</c></para>
      /// <para>Description: The source of the event.</para>
      /// </param>
      /// <param name="e">
      /// <para>Name: <c>Boolean</c></para>
      /// <para>Description: True if the keyer is ready.</para>
      /// </param>
      private void ConnectionStatusEvent(object sender, bool e)
      {
         // e is true when the keyer reports ready, and then every port, baud, parity and stop-bit
         // control, the refresh button and both channel group boxes are disabled; a false value
         // enables them again. The sidetone combo, sidetone check box and reset button are not in
         // this list, so they stay usable while connected. That lets
         // cboSidetone_SelectedIndexChanged pass a new tone to a running keyer.
         try
         {
            // Set disables
            cboKeyPort.Enabled = !e;
            cboPttPort.Enabled = !e;
            cboKeyBaudRate.Enabled = !e;
            cboPttBaudRate.Enabled = !e;
            cboKeyParity.Enabled = !e;
            cboPttParity.Enabled = !e;
            cboKeyStopBits.Enabled = !e;
            cboPTTStopBits.Enabled = !e;
            btnRefreshComPorts.Enabled = !e;
            // Disabling a group box also disables the radio buttons inside it, so the channel
            // choices are locked with it.
            groupBoxKeyChannel.Enabled = !e;
            groupBoxPTTChannel.Enabled = !e;
         }
         catch (Exception exc)
         {
            LogWriter.Write(exc, LogWriter.LogTarget.CentralizedLog, Resources.ApplicationNameRadioHub, Resources.Owner, 103);
         }
      }

      /// <summary>
      /// Handles the Click event of the btnRefreshComPorts control.
      /// </summary>
      /// <param name="sender">
      /// <para>Name: <c>Object</c></para>
      /// <para>Description: The source of the event.</para>
      /// </param>
      /// <param name="e">
      /// <para>Name: <c>EventArgs</c></para>
      /// <para>Description: The object that fired the event.</para>
      /// </param>
      private void btnRefreshComPorts_Click(object sender, EventArgs e)
      {
         // Rebuilds both port lists. Clearing the items drops any selection and nothing here
         // re-selects the configured ports, so both combos stay empty until the user picks a port
         // or ConfigToForm runs again.
         PopulateComPorts();
      }

      /// <summary>
      /// Populates the com ports.
      /// </summary>
      private void PopulateComPorts()
      {
         // Each list is filled by its own call to SerialPort.GetPortNames, which reads the ports
         // present on the system at that moment, so a port removed since the last call disappears.
         // With no ports both lists end up empty, and ConfigToForm then leaves SelectedIndex at
         // -1.
         try
         {
            // Clear COM port Combo Box
            cboKeyPort.Items.Clear();

            // Add ports
            cboKeyPort.Items.AddRange(SerialPort.GetPortNames());

            // Clear COM port Combo Box
            cboPttPort.Items.Clear();

            // Add ports
            cboPttPort.Items.AddRange(SerialPort.GetPortNames());
         }
         catch (Exception exc)
         {
            LogWriter.Write(Resources.UCSerialKeyerSettings, exc, LogWriter.LogTarget.CentralizedLog, Resources.ApplicationNameRadioHub, Resources.Owner, 132);
         }
      }
      #endregion

      #region Public Methods

      /// <summary>
      /// <para>Name: ConfigToForm</para>
      /// <para>Description: Takes the configuration data and places it on the form.</para>
      /// </summary>
      public void ConfigToForm()
      {
         // Catch any error
         try
         {
            // Remove event waiters
            RemoveEventWaiters();

            // Assign to UI
            chkSidetone.Checked = ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.SideToneEnabled;

            // Assign the COM Port - set to selected port
            cboKeyPort.SelectedIndex = cboKeyPort.FindStringExact(ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.KeyComPort);

            // If the COM Port in the configuration is not found in the list of active ports (item exists in list).
            if (cboKeyPort.SelectedIndex == -1 && cboKeyPort.Items.Count > 0)
            {
               // Set to the first item in the list
               cboKeyPort.SelectedIndex = 0;
            }

            // Assign the COM Port - set to selected port
            cboPttPort.SelectedIndex = cboPttPort.FindStringExact(ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.PttComPort);

            // If the COM Port in the configuration is not found in the list of active ports (item exists in list).
            if (cboPttPort.SelectedIndex == -1 && cboPttPort.Items.Count > 0)
            {
               // Set to the first item in the list
               cboPttPort.SelectedIndex = 0;
            }

            // Set sidetone selection
            switch (ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone)
            {
               // Sidetone codes run opposite to frequency: 10 selects "450 Hz", each step down
               // adds 50 Hz up to 2 = "850 Hz", and 1 selects "1000 Hz". A code outside 1 to 10
               // matches no case, so the earlier selection stays. The combo's own handler was
               // detached at the top of this method, so this selection does not pass a tone to the
               // keyer.
               case 10:
                  cboSidetone.SelectedIndex = cboSidetone.FindStringExact("450 Hz");

                  break;

               case 9:
                  cboSidetone.SelectedIndex = cboSidetone.FindStringExact("500 Hz");

                  break;

               case 8:
                  cboSidetone.SelectedIndex = cboSidetone.FindStringExact("550 Hz");

                  break;

               case 7:
                  cboSidetone.SelectedIndex = cboSidetone.FindStringExact("600 Hz");

                  break;

               case 6:
                  cboSidetone.SelectedIndex = cboSidetone.FindStringExact("650 Hz");

                  break;

               case 5:
                  cboSidetone.SelectedIndex = cboSidetone.FindStringExact("700 Hz");

                  break;

               case 4:
                  cboSidetone.SelectedIndex = cboSidetone.FindStringExact("750 Hz");

                  break;

               case 3:
                  cboSidetone.SelectedIndex = cboSidetone.FindStringExact("800 Hz");

                  break;

               case 2:
                  cboSidetone.SelectedIndex = cboSidetone.FindStringExact("850 Hz");

                  break;

               case 1:
                  cboSidetone.SelectedIndex = cboSidetone.FindStringExact("1000 Hz");

                  break;
            }

            // Set PTT channel selection
            switch (ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.PTTSerialChannel)
            {
               // PTT channel mapping: ChannelA checks rdoAChannelB, ChannelB checks rdoBChannelA,
               // and Both checks rdoACHAOnly. Checking one unchecks the others in the same group
               // box. FormToConfig and KeyerChannel_CheckedChanged read the same radios back with
               // the same mapping, so the three places must change together.
               case SerialChannelEnum.ChannelA:
                  rdoAChannelB.Checked = true;

                  break;

               case SerialChannelEnum.ChannelB:
                  rdoBChannelA.Checked = true;

                  break;

               case SerialChannelEnum.Both:
                  rdoACHAOnly.Checked = true;

                  break;
            }

            // Set Key channel selection
            switch (ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.KeySerialChannel)
            {
               // Any key channel other than ChannelA, including Both, shows as rdoKeyChannelB. A
               // stored Both therefore becomes ChannelB when FormToConfig runs at the end of this
               // method.
               case SerialChannelEnum.ChannelA:
                  rdoKeyChannelA.Checked = true;
                  rdoKeyChannelB.Checked = false;

                  break;

               default:
                  rdoKeyChannelA.Checked = false;
                  rdoKeyChannelB.Checked = true;

                  break;
            }

            // Baud rates are matched as text: a stored 19200 becomes "19200" and selects index 7
            // of the list. A rate not in the list, such as 9601, gives -1 and falls back to "9600"
            // at index 5.
            try
            {
               // Try to parse
               cboKeyBaudRate.SelectedIndex = cboKeyBaudRate.FindStringExact(ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.KeyBaudRate.ToString());

               // If not found
               if (cboKeyBaudRate.SelectedIndex == -1)
               {
                  // Set to default setting
                  cboKeyBaudRate.SelectedIndex = cboKeyBaudRate.FindStringExact("9600");
               }
            }
            catch
            {
               // If the lookup throws, the combo is left with no selection. FormToConfig then
               // reads empty text and stores 9600.
               cboKeyBaudRate.SelectedIndex = -1;
            }
            // Same text match and "9600" fallback for the PTT port's baud rate.
            try
            {
               // Try to parse
               cboPttBaudRate.SelectedIndex = cboPttBaudRate.FindStringExact(ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.PttBaudRate.ToString());

               // If not found
               if (cboPttBaudRate.SelectedIndex == -1)
               {
                  // Set to default setting
                  cboPttBaudRate.SelectedIndex = cboPttBaudRate.FindStringExact("9600");
               }
            }
            catch
            {
               cboPttBaudRate.SelectedIndex = -1;
            }
            // Stop bits are matched by the enum name that ToString produces, so StopBits.Two
            // selects "Two". An unmatched value selects index 1, the second list item
            // "OnePointFive". FormToConfig then stores that as StopBits.OnePointFive at the end of
            // this method.
            try
            {
               // Try to parse
               cboKeyStopBits.SelectedIndex = cboKeyStopBits.FindStringExact(ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.KeyStopBitsValue.ToString());

               // If not found
               if (cboKeyStopBits.SelectedIndex == -1)
               {
                  // Set to default setting
                  cboKeyStopBits.SelectedIndex = 1;
               }
            }
            catch
            {
               // Selects the same index 1 item when the lookup throws.
               cboKeyStopBits.SelectedIndex = 1;
            }
            // Same name match and index 1 fallback for the PTT port's stop bits.
            try
            {
               // Try to parse
               cboPTTStopBits.SelectedIndex = cboPTTStopBits.FindStringExact(ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.PttStopBitsValue.ToString());

               // If not found
               if (cboPTTStopBits.SelectedIndex == -1)
               {
                  // Set to default setting
                  cboPTTStopBits.SelectedIndex = 1;
               }
            }
            catch
            {
               cboPTTStopBits.SelectedIndex = 1;
            }
            // Parity is matched by enum name too, so Parity.Even selects "Even". Index 1 is "Odd",
            // so an unmatched value is written back as Parity.Odd by FormToConfig.
            try
            {
               // Try to parse
               cboKeyParity.SelectedIndex = cboKeyParity.FindStringExact(ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.KeyParityValue.ToString());

               // If not found
               if (cboKeyParity.SelectedIndex == -1)
               {
                  // Set to default setting
                  cboKeyParity.SelectedIndex = 1;
               }
            }
            catch
            {
               cboKeyParity.SelectedIndex = 1;
            }
            // Same name match and index 1 fallback for the PTT port's parity.
            try
            {
               // Try to parse
               cboPttParity.SelectedIndex = cboPttParity.FindStringExact(ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.PttParityValue.ToString());

               // If not found
               if (cboPttParity.SelectedIndex == -1)
               {
                  // Set to default setting
                  cboPttParity.SelectedIndex = 1;
               }
            }
            catch
            {
               cboPttParity.SelectedIndex = 1;
            }

            // Ensure form and config are in sync
            FormToConfig();

            // Add updating event waiters to the user controls
            SetupUpdatingEventWaiters();
         }
         catch (Exception exc)
         {
            // An exception here skips the rest of the load, including the write-back through
            // FormToConfig and the re-attaching of the change handlers. It is logged rather than
            // rethrown.
            LogWriter.Write(exc, LogWriter.LogTarget.CentralizedLog, Resources.ApplicationNameRadioHub, Resources.Owner, 339);
         }
      }

      /// <summary>
      /// <para>Name: FormToConfig</para>
      /// <para>Description: Takes the values in the dialog box and places it in the configuration class.
      /// This sub does not write to registry.</para>
      /// </summary>
      public void FormToConfig()
      {
         // Catch any error
         try
         {
            // Assign the COM Port - set to selected port
            ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.KeyComPort = cboKeyPort.Text;

            // Assign the COM Port - set to selected port
            ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.PttComPort = cboPttPort.Text;

            // Assign to configuration
            ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.SideToneEnabled = chkSidetone.Checked;

            // Handle sidetone
            switch (cboSidetone.Text)
            {
               // Mirrors the mapping in ConfigToForm: "450 Hz" stores 10 and so on down to "1000
               // Hz", which stores 1. With no match, including empty text, Sidetone keeps its
               // previous value.
               case "450 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)10;
                  break;

               case "500 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)9;
                  break;

               case "550 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)8;
                  break;

               case "600 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)7;
                  break;

               case "650 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)6;
                  break;

               case "700 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)5;
                  break;

               case "750 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)4;
                  break;

               case "800 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)3;
                  break;

               case "850 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)2;
                  break;

               case "1000 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)1;
                  break;
            }

            // Handle PTT channel
            if (rdoAChannelB.Checked)
            {
               // The radios are tested in order. If neither rdoAChannelB nor rdoBChannelA is
               // checked the result is Both, even when rdoACHAOnly is unchecked as well.
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.PTTSerialChannel = SerialChannelEnum.ChannelA;
            }
            else
            if (rdoBChannelA.Checked)
            {
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.PTTSerialChannel = SerialChannelEnum.ChannelB;
            }
            else
            {
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.PTTSerialChannel = SerialChannelEnum.Both;
            }

            // Handle Key channel
            ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.KeySerialChannel = rdoKeyChannelA.Checked ? SerialChannelEnum.ChannelA : SerialChannelEnum.ChannelB;

            // Handle Key Stop bits
            if (Enum.TryParse(cboKeyStopBits.Text, out StopBits stopBits))
            {
               // Enum.TryParse turns the item text into the StopBits member of the same name, so
               // "Two" becomes StopBits.Two. Empty text falls back to StopBits.One.
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.KeyStopBitsValue = stopBits;
            }
            else
            {
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.KeyStopBitsValue = StopBits.One;
            }

            // Handle PTT Stop bits
            if (Enum.TryParse(cboPTTStopBits.Text, out StopBits pttStopBits))
            {
               // Same parse and StopBits.One fallback for the PTT port.
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.PttStopBitsValue = pttStopBits;
            }
            else
            {
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.PttStopBitsValue = StopBits.One;
            }

            // Handle Key Baud rate
            if (Int32.TryParse(cboKeyBaudRate.Text, out int rate))
            {
               // Any text that parses as an integer is stored unchanged. An empty combo, for
               // example after the lookup in ConfigToForm threw, stores 9600.
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.KeyBaudRate = rate;
            }
            else
            {
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.KeyBaudRate = 9600;
            }

            // Handle PTT Baud rate
            if (Int32.TryParse(cboPttBaudRate.Text, out int pttrate))
            {
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.PttBaudRate = pttrate;
            }
            else
            {
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.PttBaudRate = 9600;
            }

            // Handle Key Parity demand
            if (Enum.TryParse(cboKeyParity.Text, out Parity parity))
            {
               // Parity text such as "Mark" parses to Parity.Mark. Empty text stores Parity.None,
               // and the PTT branch below follows the same rule.
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.KeyParityValue = parity;
            }
            else
            {
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.KeyParityValue = Parity.None;
            }

            // Handle PTT parity demand
            if (Enum.TryParse(cboPttParity.Text, out Parity pttparity))
            {
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.PttParityValue = pttparity;
            }
            else
            {
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.PttParityValue = Parity.None;
            }
         }
         catch (Exception exc)
         {
            LogWriter.Write(exc, LogWriter.LogTarget.CentralizedLog, Resources.ApplicationNameRadioHub, Resources.Owner, 489);
         }
      }

      /// <summary>
      /// Adds the updating event waiters.
      /// </summary>
      private void SetupUpdatingEventWaiters()
      {
         // Each += adds another delegate, so every call must be balanced by RemoveEventWaiters.
         // ConfigToForm and KeyerChannel_CheckedChanged both remove first and add last, which
         // keeps one subscription per control.
         cboKeyPort.SelectedIndexChanged += cboKeyPort_SelectedIndexChanged;
         cboPttPort.SelectedIndexChanged += cboPttPort_SelectedIndexChanged;
         // The baud, parity and stop-bit combos share one handler, which copies the whole form
         // through FormToConfig on any change.
         cboKeyBaudRate.SelectedIndexChanged += GeneralUserControl_Updated;
         cboPttBaudRate.SelectedIndexChanged += GeneralUserControl_Updated;
         cboKeyParity.SelectedIndexChanged += GeneralUserControl_Updated;
         cboPttParity.SelectedIndexChanged += GeneralUserControl_Updated;
         cboKeyStopBits.SelectedIndexChanged += GeneralUserControl_Updated;
         cboPTTStopBits.SelectedIndexChanged += GeneralUserControl_Updated;
         // The sidetone combo has its own handler because it also passes the new tone to the keyer
         // hub.
         cboSidetone.SelectedIndexChanged += cboSidetone_SelectedIndexChanged;
         chkSidetone.CheckedChanged += chkSidetone_CheckedChanged;
         // All five radios share one handler, which skips the event raised by the radio losing its
         // check.
         rdoKeyChannelA.CheckedChanged += KeyerChannel_CheckedChanged;
         rdoKeyChannelB.CheckedChanged += KeyerChannel_CheckedChanged;
         rdoBChannelA.CheckedChanged += KeyerChannel_CheckedChanged;
         rdoAChannelB.CheckedChanged += KeyerChannel_CheckedChanged;
         rdoACHAOnly.CheckedChanged += KeyerChannel_CheckedChanged;
      }

      /// <summary>
      /// Removes the event waiters
      /// </summary>
      private void RemoveEventWaiters()
      {
         // Removing a handler that is not attached leaves the event unchanged, so this can run
         // before the first SetupUpdatingEventWaiters, as it does on the first ConfigToForm.
         try
         {
            cboKeyPort.SelectedIndexChanged -= cboKeyPort_SelectedIndexChanged;
            cboPttPort.SelectedIndexChanged -= cboPttPort_SelectedIndexChanged;
            cboKeyBaudRate.SelectedIndexChanged -= GeneralUserControl_Updated;
            cboPttBaudRate.SelectedIndexChanged -= GeneralUserControl_Updated;
            cboKeyParity.SelectedIndexChanged -= GeneralUserControl_Updated;
            cboPttParity.SelectedIndexChanged -= GeneralUserControl_Updated;
            cboKeyStopBits.SelectedIndexChanged -= GeneralUserControl_Updated;
            cboPTTStopBits.SelectedIndexChanged -= GeneralUserControl_Updated;
            cboSidetone.SelectedIndexChanged -= cboSidetone_SelectedIndexChanged;
            // InitializeComponent already attaches this handler, so the first removal takes that
            // subscription off. From then on each remove and add pair keeps the count at one.
            chkSidetone.CheckedChanged -= chkSidetone_CheckedChanged;
            rdoKeyChannelA.CheckedChanged -= KeyerChannel_CheckedChanged;
            rdoKeyChannelB.CheckedChanged -= KeyerChannel_CheckedChanged;
            rdoBChannelA.CheckedChanged -= KeyerChannel_CheckedChanged;
            rdoAChannelB.CheckedChanged -= KeyerChannel_CheckedChanged;
            rdoACHAOnly.CheckedChanged -= KeyerChannel_CheckedChanged;
         }
         catch (Exception exc)
         {
            LogWriter.Write(exc, LogWriter.LogTarget.CentralizedLog, Resources.ApplicationNameRadioHub, Resources.Owner, 544);
         }
      }
      #endregion

      #region Event Handling

      /// <summary>
      /// Handles the SelectedIndexChanged event of the cboKeyPort control.
      /// </summary>
      /// <param name="sender">
      /// <para>Name: <c>Object</c></para>
      /// <para>Description: The source of the event.</para>
      /// </param>
      /// <param name="e">
      /// <para>Name: <c>EventArgs</c></para>
      /// <para>Description: The object that fired the event.</para>
      /// </param>
      private void cboKeyPort_SelectedIndexChanged(object sender, EventArgs e)
      {
         // Catch any error 
         try
         {
            // Set the COM Port
            if (ProgramStorage.UserInitialized)
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.KeyComPort = cboKeyPort.Text;
         }
         catch (Exception exc)
         {
            LogWriter.Write(exc, LogWriter.LogTarget.CentralizedLog, Resources.ApplicationNameRadioHub, Resources.Owner, 567);
         }
      }

      /// <summary>
      /// Handles the SelectedIndexChanged event of the cboPttPort control.
      /// </summary>
      /// <param name="sender">
      /// <para>Name: <c>Object</c></para>
      /// <para>Description: The source of the event.</para>
      /// </param>
      /// <param name="e">
      /// <para>Name: <c>EventArgs</c></para>
      /// <para>Description: The object that fired the event.</para>
      /// </param>
      private void cboPttPort_SelectedIndexChanged(object sender, EventArgs e)
      {
         // Catch any error 
         try
         {
            // Set the COM Port
            if (ProgramStorage.UserInitialized)
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.PttComPort = cboPttPort.Text;
         }
         catch (Exception exc)
         {
            LogWriter.Write(exc, LogWriter.LogTarget.CentralizedLog, Resources.ApplicationNameRadioHub, Resources.Owner, 587);
         }
      }
      /// <summary>
      /// Handles the CheckedChanged event of the chkSidetone control.
      /// </summary>
      /// <param name="sender">
      /// <para>Name: <c>Object</c></para>
      /// <para>Description: The source of the event.</para>
      /// </param>
      /// <param name="e">
      /// <para>Name: <c>EventArgs</c></para>
      /// <para>Description: The object that fired the event.</para>
      /// </param>
      private void chkSidetone_CheckedChanged(object sender, EventArgs e)
      {
         // Catch any error
         try
         {
            // Enables sidetone
            ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.SideToneEnabled = chkSidetone.Checked;

            // If keyer is running
            if (ProgramStorage.KeyerEngineRunning)
            {
               {
                  // Call if not null
                  SerialKeyerSettingsUpdatedEvent?.Invoke();
               }
            }
         }
         catch (Exception exc)
         {
            LogWriter.Write(exc, LogWriter.LogTarget.CentralizedLog, Resources.ApplicationNameRadioHub, Resources.Owner, 612);
         }
      }

      /// <summary>
      /// Serials the keyer settings updatedevent update.
      /// </summary>
      /// <param name="sender">
      /// <para>Name: <c>Object</c></para>
      /// <para>Description: The source of the event.</para>
      /// </param>
      /// <param name="e">
      /// <para>Name: <c>EventArgs</c></para>
      /// <para>Description: The object that fired the event.</para>
      /// </param>
      private void GeneralUserControl_Updated(object sender, EventArgs e)
      {
         // Catch any error 
         try
         {
            // Move form to config
            FormToConfig();

            // If keyer is running
            if (ProgramStorage.KeyerEngineRunning)
            {
               {
                  // Call if not null
                  SerialKeyerSettingsUpdatedEvent?.Invoke();
               }
            }
         }
         catch (Exception exc)
         {
            LogWriter.Write(exc, LogWriter.LogTarget.CentralizedLog, Resources.ApplicationNameRadioHub, Resources.Owner, 633);
         }
      }

      /// <summary>
      /// Handles the SelectedIndexChanged event of the cboSidetone control.
      /// </summary>
      /// <param name="sender">
      /// <para>Name: <c>Object</c></para>
      /// <para>Description: The source of the event.</para>
      /// </param>
      /// <param name="e">
      /// <para>Name: <c>EventArgs</c></para>
      /// <para>Description: The object that fired the event.</para>
      /// </param>
      private void cboSidetone_SelectedIndexChanged(object sender, EventArgs e)
      {
         // Catch any error 
         try
         {
            // Handle sidetone
            switch (cboSidetone.Text)
            {
               // This handler updates only Sidetone, unlike FormToConfig, and while the keyer
               // engine runs it passes the new code to KeyerManagementHub.SideTone before raising
               // SerialKeyerSettingsUpdatedEvent. For example, picking "800 Hz" stores 3 and
               // passes 3.
               case "450 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)10;
                  break;

               case "500 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)9;
                  break;

               case "550 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)8;
                  break;

               case "600 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)7;
                  break;

               case "650 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)6;
                  break;

               case "700 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)5;
                  break;

               case "750 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)4;
                  break;

               case "800 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)3;
                  break;

               case "850 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)2;
                  break;

               case "1000 Hz":
                  ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone = (byte)1;
                  break;
            }

            // If keyer is running
            if (ProgramStorage.KeyerEngineRunning)
            {
               // Send to physical Winkeyer
               KeyerManagementHub.SideTone(ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.Sidetone);

               {
                  // Call if not null
                  SerialKeyerSettingsUpdatedEvent?.Invoke();
               }
            }
         }
         catch (Exception exc)
         {
            LogWriter.Write(exc, LogWriter.LogTarget.CentralizedLog, Resources.ApplicationNameRadioHub, Resources.Owner, 707);
         }
      }

      /// <summary>
      /// Handles the Click event of the btnResetKeyer control.
      /// </summary>
      /// <param name="sender">
      /// <para>Name: <c>Object</c></para>
      /// <para>Description: The source of the event.</para>
      /// </param>
      /// <param name="e">
      /// <para>Name: <c>EventArgs</c></para>
      /// <para>Description: The object that fired the event.</para>
      /// </param>
      private void btnResetKeyer_Click(object sender, EventArgs e)
      {
         // Catch errors
         try
         {
            // Reset the keyer
            KeyerManagementHub.ResetKeyer();
         }
         catch (Exception exc)
         {
            LogWriter.Write(exc, LogWriter.LogTarget.CentralizedLog, Resources.ApplicationNameRadioHub, Resources.Owner, 725);
         }
      }

      /// <summary>
      /// Radios the buttons keyer updatedevent update.
      /// </summary>
      /// <param name="sender">
      /// <para>Name: <c>Object</c></para>
      /// <para>Description: The source of the event.</para>
      /// </param>
      /// <param name="e">
      /// <para>Name: <c>EventArgs</c></para>
      /// <para>Description: The object that fired the event.</para>
      /// </param>
      private void KeyerChannel_CheckedChanged(object sender, EventArgs e)
      {
         // if opting out
         if ((sender != null) && (sender.GetType() == typeof(RadioButton)))
         {
            // Switching radios raises CheckedChanged twice, once for the radio losing its check
            // and once for the one gaining it. Returning on the unchecked one makes the body run
            // once per switch. The test uses the exact type, so a null sender or any other type
            // goes through.
            if (!((RadioButton)sender).Checked)
            {
               return;
            }
         }

         // Catch any error
         try
         {
            // Remove update event handlers
            RemoveEventWaiters();

            // Assign by button clicked
            if (rdoKeyChannelA.Checked && rdoAChannelB.Checked)
            {
               // The handlers are detached first because setting Checked here would re-enter this
               // method. Key and PTT may not share a channel: with rdoKeyChannelA (key ChannelA)
               // and rdoAChannelB (PTT ChannelA) both checked, PTT moves to rdoBChannelA, which is
               // ChannelB. The mirror case moves PTT to ChannelA, and a PTT choice of Both is
               // never changed.
               rdoBChannelA.Checked = true;
            }
            if (rdoKeyChannelB.Checked && rdoBChannelA.Checked)
            {
               rdoAChannelB.Checked = true;
            }

            // Handle PTT channel
            if (rdoAChannelB.Checked)
            {
               // Both channels are written straight to the configuration with the same radio
               // mapping as FormToConfig. No SerialKeyerSettingsUpdatedEvent is raised, and the
               // finally block re-attaches the handlers even after a caught exception.
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.PTTSerialChannel = SerialChannelEnum.ChannelA;
            }
            else
            if (rdoBChannelA.Checked)
            {
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.PTTSerialChannel = SerialChannelEnum.ChannelB;
            }
            else
            {
               ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.PTTSerialChannel = SerialChannelEnum.Both;
            }

            // Handle Key channel
            ProgramStorage.RunningConfig.WKConfiguration.SerialConfiguration.KeySerialChannel = rdoKeyChannelA.Checked ? SerialChannelEnum.ChannelA : SerialChannelEnum.ChannelB;
         }
         catch (Exception exc)
         {
            LogWriter.Write(exc, LogWriter.LogTarget.CentralizedLog, Resources.ApplicationNameRadioHub, Resources.Owner, 770);
         }
         finally
         {
            // Add updating event handlers to the user controls
            SetupUpdatingEventWaiters();
         }
      }

      /// <summary>
      /// Releases unmanaged and - optionally - managed resources.
      /// </summary>
      /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
      protected override void Dispose(bool disposing)
      {
         // Nothing in this class assigns components, so it stays null and only the base disposal
         // runs.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.chkSidetone = new System.Windows.Forms.CheckBox();
         this.groupBoxKeyChannel = new System.Windows.Forms.GroupBox();
         this.rdoACHAOnly = new System.Windows.Forms.RadioButton();
         this.rdoBChannelA = new System.Windows.Forms.RadioButton();
         this.rdoAChannelB = new System.Windows.Forms.RadioButton();
         this.groupBoxPTTChannel = new System.Windows.Forms.GroupBox();
         this.rdoKeyChannelB = new System.Windows.Forms.RadioButton();
         this.rdoKeyChannelA = new System.Windows.Forms.RadioButton();
         this.lblComPortCaption = new System.Windows.Forms.Label();
         this.btnRefreshComPorts = new System.Windows.Forms.Button();
         this.cboKeyPort = new System.Windows.Forms.ComboBox();
         this.lblKeyPortCaption = new System.Windows.Forms.Label();
         this.tlpKeyerPort = new System.Windows.Forms.TableLayoutPanel();
         this.lblKeyBaudRate = new System.Windows.Forms.Label();
         this.cboSidetone = new System.Windows.Forms.ComboBox();
         this.btnResetKeyer = new System.Windows.Forms.Button();
         this.lblPttComPort = new System.Windows.Forms.Label();
         this.cboPttPort = new System.Windows.Forms.ComboBox();
         this.cboKeyBaudRate = new System.Windows.Forms.ComboBox();
         this.lblSessionBaudRate = new System.Windows.Forms.Label();
         this.cboKeyStopBits = new System.Windows.Forms.ComboBox();
         this.lblSessionStopBits = new System.Windows.Forms.Label();
         this.cboKeyParity = new System.Windows.Forms.ComboBox();
         this.lblDataStopBits = new System.Windows.Forms.Label();
         this.cboPttBaudRate = new System.Windows.Forms.ComboBox();
         this.lblPTTBaudRate = new System.Windows.Forms.Label();
         this.cboPTTStopBits = new System.Windows.Forms.ComboBox();
         this.lblPTTParity = new System.Windows.Forms.Label();
         this.cboPttParity = new System.Windows.Forms.ComboBox();
         this.groupBoxKeyChannel.SuspendLayout();
         this.groupBoxPTTChannel.SuspendLayout();
         this.tlpKeyerPort.SuspendLayout();
         this.SuspendLayout();
         // 
         // chkSidetone
         // 
         this.chkSidetone.AutoSize = true;
         this.chkSidetone.Checked = true;
         this.chkSidetone.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chkSidetone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.chkSidetone.Location = new System.Drawing.Point(103, 207);
         this.chkSidetone.Name = "chkSidetone";
         this.chkSidetone.Size = new System.Drawing.Size(69, 18);
         this.chkSidetone.TabIndex = 24;
         this.chkSidetone.Text = "Sidetone";
         this.chkSidetone.UseVisualStyleBackColor = true;
         this.chkSidetone.CheckedChanged += new System.EventHandler(this.chkSidetone_CheckedChanged);
         // 
         // groupBoxKeyChannel
         // 
         this.tlpKeyerPort.SetColumnSpan(this.groupBoxKeyChannel, 2);
         this.groupBoxKeyChannel.Controls.Add(this.rdoACHAOnly);
         this.groupBoxKeyChannel.Controls.Add(this.rdoBChannelA);
         this.groupBoxKeyChannel.Controls.Add(this.rdoAChannelB);
         this.groupBoxKeyChannel.Location = new System.Drawing.Point(103, 122);
         this.groupBoxKeyChannel.Name = "groupBoxKeyChannel";
         this.groupBoxKeyChannel.Size = new System.Drawing.Size(186, 51);
         this.groupBoxKeyChannel.TabIndex = 125;
         this.groupBoxKeyChannel.TabStop = false;
         this.groupBoxKeyChannel.Text = "CHA CHB Key Outputs";
         // 
         // rdoACHAOnly
         // 
         this.rdoACHAOnly.AutoSize = true;
         this.rdoACHAOnly.Location = new System.Drawing.Point(114, 22);
         this.rdoACHAOnly.Name = "rdoACHAOnly";
         this.rdoACHAOnly.Size = new System.Drawing.Size(54, 18);
         this.rdoACHAOnly.TabIndex = 2;
         this.rdoACHAOnly.Text = "Both";
         this.rdoACHAOnly.UseVisualStyleBackColor = true;
         // 
         // rdoBChannelA
         // 
         this.rdoBChannelA.AutoSize = true;
         this.rdoBChannelA.Checked = true;
         this.rdoBChannelA.Location = new System.Drawing.Point(61, 22);
         this.rdoBChannelA.Name = "rdoBChannelA";
         this.rdoBChannelA.Size = new System.Drawing.Size(47, 18);
         this.rdoBChannelA.TabIndex = 1;
         this.rdoBChannelA.TabStop = true;
         this.rdoBChannelA.Text = "CHA";
         this.rdoBChannelA.UseVisualStyleBackColor = true;
         // 
         // rdoAChannelB
         // 
         this.rdoAChannelB.AutoSize = true;
         this.rdoAChannelB.Location = new System.Drawing.Point(7, 22);
         this.rdoAChannelB.Name = "rdoAChannelB";
         this.rdoAChannelB.Size = new System.Drawing.Size(48, 18);
         this.rdoAChannelB.TabIndex = 0;
         this.rdoAChannelB.Text = "CHB";
         this.rdoAChannelB.UseVisualStyleBackColor = true;
         // 
         // groupBoxPTTChannel
         // 
         this.tlpKeyerPort.SetColumnSpan(this.groupBoxPTTChannel, 2);
         this.groupBoxPTTChannel.Controls.Add(this.rdoKeyChannelB);
         this.groupBoxPTTChannel.Controls.Add(this.rdoKeyChannelA);
         this.groupBoxPTTChannel.Location = new System.Drawing.Point(103, 65);
         this.groupBoxPTTChannel.Name = "groupBoxPTTChannel";
         this.groupBoxPTTChannel.Size = new System.Drawing.Size(186, 51);
         this.groupBoxPTTChannel.TabIndex = 124;
         this.groupBoxPTTChannel.TabStop = false;
         this.groupBoxPTTChannel.Text = "PTT Channel";
         // 
         // rdoKeyChannelB
         // 
         this.rdoKeyChannelB.AutoSize = true;
         this.rdoKeyChannelB.Location = new System.Drawing.Point(61, 22);
         this.rdoKeyChannelB.Name = "rdoKeyChannelB";
         this.rdoKeyChannelB.Size = new System.Drawing.Size(47, 18);
         this.rdoKeyChannelB.TabIndex = 1;
         this.rdoKeyChannelB.Text = "CHA";
         this.rdoKeyChannelB.UseVisualStyleBackColor = true;
         // 
         // rdoKeyChannelA
         // 
         this.rdoKeyChannelA.AutoSize = true;
         this.rdoKeyChannelA.Checked = true;
         this.rdoKeyChannelA.Location = new System.Drawing.Point(7, 22);
         this.rdoKeyChannelA.Name = "rdoKeyChannelA";
         this.rdoKeyChannelA.Size = new System.Drawing.Size(48, 18);
         this.rdoKeyChannelA.TabIndex = 0;
         this.rdoKeyChannelA.TabStop = true;
         this.rdoKeyChannelA.Text = "CHB";
         this.rdoKeyChannelA.UseVisualStyleBackColor = true;
         // 
         // lblComPortCaption
         // 
         this.lblComPortCaption.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblComPortCaption.AutoSize = true;
         this.lblComPortCaption.ForeColor = System.Drawing.SystemColors.ControlText;
         this.lblComPortCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.lblComPortCaption.Location = new System.Drawing.Point(3, 183);
         this.lblComPortCaption.Name = "lblComPortCaption";
         this.lblComPortCaption.Size = new System.Drawing.Size(56, 14);
         this.lblComPortCaption.TabIndex = 118;
         this.lblComPortCaption.Text = "Sidetone";
         // 
         // btnRefreshComPorts
         // 
         this.btnRefreshComPorts.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.btnRefreshComPorts.BackgroundImage = global::NORDABEX.Winkeyer.Resource.ReloadBlackFilled_32;
         this.btnRefreshComPorts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
         this.btnRefreshComPorts.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.btnRefreshComPorts.Location = new System.Drawing.Point(231, 3);
         this.btnRefreshComPorts.Name = "btnRefreshComPorts";
         this.btnRefreshComPorts.Size = new System.Drawing.Size(28, 28);
         this.btnRefreshComPorts.TabIndex = 117;
         this.btnRefreshComPorts.UseVisualStyleBackColor = true;
         this.btnRefreshComPorts.Click += new System.EventHandler(this.btnRefreshComPorts_Click);
         // 
         // cboKeyPort
         // 
         this.cboKeyPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.cboKeyPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboKeyPort.FormattingEnabled = true;
         this.cboKeyPort.Location = new System.Drawing.Point(103, 6);
         this.cboKeyPort.Name = "cboKeyPort";
         this.cboKeyPort.Size = new System.Drawing.Size(122, 22);
         this.cboKeyPort.TabIndex = 93;
         // 
         // lblKeyPortCaption
         // 
         this.lblKeyPortCaption.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblKeyPortCaption.AutoSize = true;
         this.lblKeyPortCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.lblKeyPortCaption.Location = new System.Drawing.Point(3, 10);
         this.lblKeyPortCaption.Name = "lblKeyPortCaption";
         this.lblKeyPortCaption.Size = new System.Drawing.Size(93, 14);
         this.lblKeyPortCaption.TabIndex = 95;
         this.lblKeyPortCaption.Text = "CW KEY COM PORT";
         // 
         // tlpKeyerPort
         // 
         this.tlpKeyerPort.ColumnCount = 10;
         this.tlpKeyerPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tlpKeyerPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tlpKeyerPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tlpKeyerPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tlpKeyerPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tlpKeyerPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tlpKeyerPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tlpKeyerPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tlpKeyerPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tlpKeyerPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tlpKeyerPort.Controls.Add(this.lblKeyPortCaption, 0, 0);
         this.tlpKeyerPort.Controls.Add(this.cboKeyPort, 1, 0);
         this.tlpKeyerPort.Controls.Add(this.groupBoxPTTChannel, 1, 2);
         this.tlpKeyerPort.Controls.Add(this.groupBoxKeyChannel, 1, 3);
         this.tlpKeyerPort.Controls.Add(this.lblComPortCaption, 0, 4);
         this.tlpKeyerPort.Controls.Add(this.btnRefreshComPorts, 2, 0);
         this.tlpKeyerPort.Controls.Add(this.lblKeyBaudRate, 3, 0);
         this.tlpKeyerPort.Controls.Add(this.cboSidetone, 1, 4);
         this.tlpKeyerPort.Controls.Add(this.chkSidetone, 1, 5);
         this.tlpKeyerPort.Controls.Add(this.lblPttComPort, 0, 1);
         this.tlpKeyerPort.Controls.Add(this.cboPttPort, 1, 1);
         this.tlpKeyerPort.Controls.Add(this.cboKeyBaudRate, 4, 0);
         this.tlpKeyerPort.Controls.Add(this.lblSessionBaudRate, 5, 0);
         this.tlpKeyerPort.Controls.Add(this.cboKeyStopBits, 6, 0);
         this.tlpKeyerPort.Controls.Add(this.lblSessionStopBits, 7, 0);
         this.tlpKeyerPort.Controls.Add(this.cboKeyParity, 8, 0);
         this.tlpKeyerPort.Controls.Add(this.lblDataStopBits, 3, 1);
         this.tlpKeyerPort.Controls.Add(this.cboPttBaudRate, 4, 1);
         this.tlpKeyerPort.Controls.Add(this.lblPTTBaudRate, 5, 1);
         this.tlpKeyerPort.Controls.Add(this.cboPTTStopBits, 6, 1);
         this.tlpKeyerPort.Controls.Add(this.lblPTTParity, 7, 1);
         this.tlpKeyerPort.Controls.Add(this.cboPttParity, 8, 1);
         this.tlpKeyerPort.Controls.Add(this.btnResetKeyer, 8, 5);
         this.tlpKeyerPort.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tlpKeyerPort.Location = new System.Drawing.Point(0, 0);
         this.tlpKeyerPort.Name = "tlpKeyerPort";
         this.tlpKeyerPort.RowCount = 6;
         this.tlpKeyerPort.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tlpKeyerPort.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tlpKeyerPort.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tlpKeyerPort.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tlpKeyerPort.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tlpKeyerPort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tlpKeyerPort.Size = new System.Drawing.Size(805, 242);
         this.tlpKeyerPort.TabIndex = 123;
         // 
         // lblKeyBaudRate
         // 
         this.lblKeyBaudRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblKeyBaudRate.AutoSize = true;
         this.lblKeyBaudRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.lblKeyBaudRate.Location = new System.Drawing.Point(295, 10);
         this.lblKeyBaudRate.Name = "lblKeyBaudRate";
         this.lblKeyBaudRate.Size = new System.Drawing.Size(63, 14);
         this.lblKeyBaudRate.TabIndex = 129;
         this.lblKeyBaudRate.Text = "Baud Rate";
         // 
         // cboSidetone
         // 
         this.cboSidetone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboSidetone.FormattingEnabled = true;
         this.cboSidetone.Items.AddRange(new object[] {
            "450 Hz",
            "500 Hz",
            "550 Hz",
            "600 Hz",
            "650 Hz",
            "700 Hz",
            "750 Hz",
            "800 Hz",
            "850 Hz",
            "1000 Hz"});
         this.cboSidetone.Location = new System.Drawing.Point(103, 179);
         this.cboSidetone.Name = "cboSidetone";
         this.cboSidetone.Size = new System.Drawing.Size(118, 22);
         this.cboSidetone.TabIndex = 119;
         // 
         // btnResetKeyer
         // 
         this.btnResetKeyer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
         this.tlpKeyerPort.SetColumnSpan(this.btnResetKeyer, 2);
         this.btnResetKeyer.Location = new System.Drawing.Point(713, 207);
         this.btnResetKeyer.Name = "btnResetKeyer";
         this.btnResetKeyer.Size = new System.Drawing.Size(89, 23);
         this.btnResetKeyer.TabIndex = 123;
         this.btnResetKeyer.Text = "Reset Keyer";
         this.btnResetKeyer.UseVisualStyleBackColor = true;
         this.btnResetKeyer.Click += new System.EventHandler(this.btnResetKeyer_Click);
         // 
         // lblPttComPort
         // 
         this.lblPttComPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblPttComPort.AutoSize = true;
         this.lblPttComPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.lblPttComPort.Location = new System.Drawing.Point(3, 41);
         this.lblPttComPort.Name = "lblPttComPort";
         this.lblPttComPort.Size = new System.Drawing.Size(94, 14);
         this.lblPttComPort.TabIndex = 133;
         this.lblPttComPort.Text = "PTT COM PORT";
         // 
         // cboPttPort
         // 
         this.cboPttPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.cboPttPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboPttPort.FormattingEnabled = true;
         this.cboPttPort.Location = new System.Drawing.Point(103, 37);
         this.cboPttPort.Name = "cboPttPort";
         this.cboPttPort.Size = new System.Drawing.Size(122, 22);
         this.cboPttPort.TabIndex = 134;
         // 
         // cboKeyBaudRate
         // 
         this.cboKeyBaudRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.cboKeyBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboKeyBaudRate.FormattingEnabled = true;
         this.cboKeyBaudRate.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400"});
         this.cboKeyBaudRate.Location = new System.Drawing.Point(364, 6);
         this.cboKeyBaudRate.Name = "cboKeyBaudRate";
         this.cboKeyBaudRate.Size = new System.Drawing.Size(89, 22);
         this.cboKeyBaudRate.TabIndex = 127;
         // 
         // lblSessionBaudRate
         // 
         this.lblSessionBaudRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblSessionBaudRate.AutoSize = true;
         this.lblSessionBaudRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.lblSessionBaudRate.Location = new System.Drawing.Point(459, 10);
         this.lblSessionBaudRate.Name = "lblSessionBaudRate";
         this.lblSessionBaudRate.Size = new System.Drawing.Size(56, 14);
         this.lblSessionBaudRate.TabIndex = 130;
         this.lblSessionBaudRate.Text = "Baud Rate";
         // 
         // cboKeyStopBits
         // 
         this.cboKeyStopBits.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.cboKeyStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboKeyStopBits.FormattingEnabled = true;
         this.cboKeyStopBits.Items.AddRange(new object[] {
            "One",
            "OnePointFive",
            "Two",
            "None"});
         this.cboKeyStopBits.Location = new System.Drawing.Point(521, 6);
         this.cboKeyStopBits.Name = "cboKeyStopBits";
         this.cboKeyStopBits.Size = new System.Drawing.Size(89, 22);
         this.cboKeyStopBits.TabIndex = 128;
         // 
         // lblSessionStopBits
         // 
         this.lblSessionStopBits.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblSessionStopBits.AutoSize = true;
         this.lblSessionStopBits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.lblSessionStopBits.Location = new System.Drawing.Point(616, 10);
         this.lblSessionStopBits.Name = "lblSessionStopBits";
         this.lblSessionStopBits.Size = new System.Drawing.Size(37, 14);
         this.lblSessionStopBits.TabIndex = 131;
         this.lblSessionStopBits.Text = "Stop(s)";
         // 
         // cboPTTStopBits
         // 
         this.cboPTTStopBits.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.cboPTTStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboPTTStopBits.FormattingEnabled = true;
         this.cboPTTStopBits.Items.AddRange(new object[] {
            "One",
            "OnePointFive",
            "Two",
            "None"});
         this.cboPTTStopBits.Location = new System.Drawing.Point(521, 37);
         this.cboPTTStopBits.Name = "cboPTTStopBits";
         this.cboPTTStopBits.Size = new System.Drawing.Size(89, 22);
         this.cboPTTStopBits.TabIndex = 138;
         // 
         // lblDataStopBits
         // 
         this.lblDataStopBits.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblDataStopBits.AutoSize = true;
         this.lblDataStopBits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.lblDataStopBits.Location = new System.Drawing.Point(295, 41);
         this.lblDataStopBits.Name = "lblDataStopBits";
         this.lblDataStopBits.Size = new System.Drawing.Size(63, 14);
         this.lblDataStopBits.TabIndex = 135;
         this.lblDataStopBits.Text = "Baud Rate";
         // 
         // cboPttBaudRate
         // 
         this.cboPttBaudRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.cboPttBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboPttBaudRate.FormattingEnabled = true;
         this.cboPttBaudRate.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400"});
         this.cboPttBaudRate.Location = new System.Drawing.Point(364, 37);
         this.cboPttBaudRate.Name = "cboPttBaudRate";
         this.cboPttBaudRate.Size = new System.Drawing.Size(89, 22);
         this.cboPttBaudRate.TabIndex = 136;
         // 
         // lblPTTBaudRate
         // 
         this.lblPTTBaudRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblPTTBaudRate.AutoSize = true;
         this.lblPTTBaudRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.lblPTTBaudRate.Location = new System.Drawing.Point(459, 41);
         this.lblPTTBaudRate.Name = "lblPTTBaudRate";
         this.lblPTTBaudRate.Size = new System.Drawing.Size(56, 14);
         this.lblPTTBaudRate.TabIndex = 137;
         this.lblPTTBaudRate.Text = "Baud Rate";
         // 
         // cboPttParity
         // 
         this.cboPttParity.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.cboPttParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboPttParity.FormattingEnabled = true;
         this.cboPttParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
         this.cboPttParity.Location = new System.Drawing.Point(659, 37);
         this.cboPttParity.Name = "cboPttParity";
         this.cboPttParity.Size = new System.Drawing.Size(89, 22);
         this.cboPttParity.TabIndex = 140;
         // 
         // lblPTTParity
         // 
         this.lblPTTParity.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblPTTParity.AutoSize = true;
         this.lblPTTParity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.lblPTTParity.Location = new System.Drawing.Point(616, 41);
         this.lblPTTParity.Name = "lblPTTParity";
         this.lblPTTParity.Size = new System.Drawing.Size(37, 14);
         this.lblPTTParity.TabIndex = 139;
         this.lblPTTParity.Text = "Stop(s)";
         // 
         // cboKeyParity
         // 
         this.cboKeyParity.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.cboKeyParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboKeyParity.FormattingEnabled = true;
         this.cboKeyParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
         this.cboKeyParity.Location = new System.Drawing.Point(659, 6);
         this.cboKeyParity.Name = "cboKeyParity";
         this.cboKeyParity.Size = new System.Drawing.Size(89, 22);
         this.cboKeyParity.TabIndex = 132;
         // 
         // UCSerialKeyerSettings
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.tlpKeyerPort);
         this.MinimumSize = new System.Drawing.Size(805, 242);
         this.Name = "UCSerialKeyerSettings";
         this.Size = new System.Drawing.Size(805, 242);
         this.groupBoxKeyChannel.ResumeLayout(false);
         this.groupBoxKeyChannel.PerformLayout();
         this.groupBoxPTTChannel.ResumeLayout(false);
         this.groupBoxPTTChannel.PerformLayout();
         this.tlpKeyerPort.ResumeLayout(false);
         this.tlpKeyerPort.PerformLayout();
         this.ResumeLayout(false);

      }

      #endregion

      private System.ComponentModel.IContainer components = null;
      /// <summary>
      /// Every change writes SideToneEnabled and, while the keyer engine runs, raises the update
      /// event. This control stays enabled while connected.
      /// </summary>
      private System.Windows.Forms.CheckBox chkSidetone;
      /// <summary>
      /// Contains rdoAChannelB, rdoBChannelA and rdoACHAOnly, the radios that set PTTSerialChannel.
      /// </summary>
      private System.Windows.Forms.GroupBox groupBoxKeyChannel;
      /// <summary>
      /// Checked means PTTSerialChannel ChannelB, and it starts checked.
      /// </summary>
      private System.Windows.Forms.RadioButton rdoBChannelA;
      /// <summary>
      /// Checked means PTTSerialChannel ChannelA.
      /// </summary>
      private System.Windows.Forms.RadioButton rdoAChannelB;
      /// <summary>
      /// Contains rdoKeyChannelA and rdoKeyChannelB, the radios that set KeySerialChannel.
      /// </summary>
      private System.Windows.Forms.GroupBox groupBoxPTTChannel;
      /// <summary>
      /// KeySerialChannel is ChannelB whenever rdoKeyChannelA is unchecked.
      /// </summary>
      private System.Windows.Forms.RadioButton rdoKeyChannelB;
      /// <summary>
      /// Checked means KeySerialChannel ChannelA, and it starts checked.
      /// </summary>
      private System.Windows.Forms.RadioButton rdoKeyChannelA;
      private System.Windows.Forms.Label lblComPortCaption;
      private System.Windows.Forms.Button btnRefreshComPorts;
      /// <summary>
      /// Drop-down list of detected ports. A user selection is written to KeyComPort only once
      /// ProgramStorage.UserInitialized is true, and no update event is raised.
      /// </summary>
      private System.Windows.Forms.ComboBox cboKeyPort;
      private System.Windows.Forms.Label lblKeyPortCaption;
      private System.Windows.Forms.TableLayoutPanel tlpKeyerPort;
      /// <summary>
      /// Checked, or neither other PTT radio checked, means PTTSerialChannel Both.
      /// </summary>
      private System.Windows.Forms.RadioButton rdoACHAOnly;
      private System.Windows.Forms.Label lblSessionBaudRate;
      private System.Windows.Forms.Label lblKeyBaudRate;
      /// <summary>
      /// Rates from "300" to "230400" as text, parsed back with Int32.TryParse.
      /// </summary>
      private System.Windows.Forms.ComboBox cboKeyBaudRate;
      /// <summary>
      /// Items are StopBits member names, so ToString and Enum.TryParse convert in both directions.
      /// </summary>
      private System.Windows.Forms.ComboBox cboKeyStopBits;
      /// <summary>
      /// Ten items from "450 Hz" to "1000 Hz", mapped to codes 10 down to 1.
      /// </summary>
      private System.Windows.Forms.ComboBox cboSidetone;
      /// <summary>
      /// Stays enabled whatever the connection status. Its click calls
      /// KeyerManagementHub.ResetKeyer and logs any exception.
      /// </summary>
      private System.Windows.Forms.Button btnResetKeyer;
      private System.Windows.Forms.Label lblSessionStopBits;
      /// <summary>
      /// Items are Parity member names, so ToString and Enum.TryParse convert in both directions.
      /// </summary>
      private System.Windows.Forms.ComboBox cboKeyParity;
      private System.Windows.Forms.Label lblPttComPort;
      /// <summary>
      /// Same rules as cboKeyPort, but a user selection writes PttComPort.
      /// </summary>
      private System.Windows.Forms.ComboBox cboPttPort;
      private System.Windows.Forms.Label lblDataStopBits;
      private System.Windows.Forms.ComboBox cboPttBaudRate;
      private System.Windows.Forms.Label lblPTTBaudRate;
      private System.Windows.Forms.ComboBox cboPTTStopBits;
      private System.Windows.Forms.Label lblPTTParity;
      private System.Windows.Forms.ComboBox cboPttParity;

      /// <summary>
      /// Gets or sets the site of the control.
      ///</summary>
      public override System.ComponentModel.ISite Site
      {
         // Passes straight through to the base implementation, so getting and setting Site behave
         // as on Control.
         get
         {
            return base.Site;
         }
         set
         {
            base.Site = value;
         }
      }

      #endregion
   }
}
