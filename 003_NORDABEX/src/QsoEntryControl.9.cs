/*
 * Turns the values in the entry form into a QSO record, hands it to QsoManagement for saving, and
 * then updates contest bookkeeping. LogQsoAsync first runs a chain of guards, each ending the call
 * early with false. It then builds the contact, clears the form and awaits the add. The
 * isInitialized2 flag is shared with the reference save: while it is set, a later call spins on
 * the message loop until the earlier save finishes.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;
using NORDABEX.Storage;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Stats;
using NORDABEX.BL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Common;
using NORDABEX.VOACAP;
using NORDABEX.OUTPUT;
using NORDABEX.CAT;
using NORDABEX.FL;
using NORDABEX.JT;
using NORDABEX.Controls;

public sealed partial class QsoEntryControl : NORDABEXControlBase
{
	#region Delegate declaration

	public delegate void ClusterSpotHandler(bool enabled);
	public delegate void FrequencyChangedHandler(QSO qso);
	public delegate void CountrySelectedHandler(Country country);
	public delegate void LinkChangedHandler(ShortStatistics statistics, string band, EmissionTypeEnum emissionType);
	public delegate void ActionHandler();
	public delegate void FlagChangedHandler(bool value);
	public delegate void SecondaryListener(string message, bool QsoColor);
	/// <summary>
	/// The tuple pairs an outbound message type with its text.
	/// </summary>
	public delegate void CallsignChangedHandler(Tuple<NetworkOutboundMessageTypeEnum, string> message);
	public delegate void PrimaryListener(string band);

	#endregion

	#region Async Logging

	/// <summary>
	/// Returns true only when the contact is valid and AddQsoAsync reports success. Failed checks
	/// return false, and any exception in the build-and-save stage is logged and also yields false.
	/// </summary>
	internal async Task<bool> LogQsoAsync()
	{
		// Logging is refused without any message when no configuration is loaded, the database is
		// not connected, or the callsign field holds one particular looked-up string.
		if (ProgramStorage.RunningConfig == null || !ProgramStorage.DbConnected ||
			this.delayedTextInput.Text.Trim() == StringLookup.GetString(-1050789372))
		{
			return false;
		}

		// DoEvents keeps the UI thread pumping so the pending save can finish and clear the flag;
		// without it this loop could not end.
		while (isInitialized2)
		{
			System.Windows.Forms.Application.DoEvents();
		}

		// Callsign, band and a valid mode are the minimum for a contact.
		if (string.IsNullOrWhiteSpace(delayedTextInput.Text) ||
			string.IsNullOrWhiteSpace(bandInput.GetValue()) ||
			!modeInput.GetValue().IsValid)
		{
			messageLabel.SetMessage(StringLookup.GetString(-1050789132), Color.Orange, Color.Black, 3);

			return false;
		}

		// Only OK lets logging continue past unsaved reference edits.
		if (referencesPanel.Unsaved)
		{
			if (MessageBox.Show(StringLookup.GetString(-1050789171), StringLookup.GetString(-1050789202), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.OK)
			{
				return false;
			}
		}

		// In contest mode both exchanges are required, and focus moves to the contest control so
		// they can be filled in.
		if (ProgramStorage.ContestMode)
		{
			if (string.IsNullOrWhiteSpace(contestControl.Sent) ||
				string.IsNullOrWhiteSpace(contestControl.Received))
			{
				messageLabel.SetMessage(StringLookup.GetString(-1050789228), Color.Red, Color.White, 5);
				contestControl.Focus();

				return false;
			}
		}

		// The flag is set during the save so a concurrent call waits at the loop above. Finally
		// clears it even if the save throws, and that exception leaves this method because no
		// catch covers it.
		if (clock.DataUpdated)
		{
			try
			{
				isInitialized2 = true;
				await SaveReferencesAsync(delayedTextInput.Text, string.Empty, null);

				clock.ResetUpdated();
			}
			finally
			{
				isInitialized2 = false;
			}
		}

		try
		{
			/// Build up QSO OBJECT ///

			QSO contact = new QSO();

			contact.NewQso();

			contact.Callsign = delayedTextInput.Text.Trim().ToUpper();

			LogWriter.Write(StringLookup.GetString(-1050788490) + contact.Callsign + StringLookup.GetString(-1050788514), false, string.Empty, LogWriter.LogTarget.Text, StringLookup.GetString(-1050788542), StringLookup.GetString(-1050789277));

			contact.Name = blinkingText.Text.Trim();

			contact.QsoDate = clock.Value;

			contact.QsoEndDate = localClock.Value;

			// The end time is clamped so it is never earlier than the start: a start of 12:05 and
			// an end of 12:00 gives an end of 12:05.
			if (contact.QsoDate > contact.QsoEndDate)
			{
				contact.QsoEndDate = contact.QsoDate;
			}

			contact.Band = bandInput.GetValue();

			contact.BandRx = secondBandInput.GetValue();

			contact.Mode = modeInput.GetValue();

			contact.Freq = secondFrequencyInput.Value;

			contact.FreqRx = frequencyInput.Value;

			contact.RstSent = rstSent.Value;

			contact.RstRcvd = rstReceived.Value;

			contact.QsoCountry = countryInput.GetValue();

			// Latitude comes from the B up-down and longitude from the A one, both cast from
			// decimal to double.
			contact.Coordinates.Latitude = (double)contestUpDownB.Value;

			contact.Coordinates.Longitude = (double)contestUpDownA.Value;

			contact.Antenna = stationSelection.Antenna;

			contact.MyRig = stationSelection.Radio;

			contact.Comment = modeComboBox.Text.Trim();

			contact.Notes = nameInput.Text.Trim();

			contact.Pfx = detailsTextA.Text.Trim().ToUpper();

			contact.Cnty = detailsTextC.Text.Trim();

			contact.State = stateInput.GetValue();

			contact.QTH = detailsTextF.Text.Trim();

			contact.Address = detailsTextE.Text.Trim();

			contact.QslMsg = detailsTextD.Text.Trim();

			contact.QslVia = qslViaInput.Text.Trim();

			contact.EMail = contestTextBox.Text.Trim();

			// Sig and SigInfo are cut to 50 characters.
			contact.Sig = confirmationTextBox.Text.Trim().TruncateString(50);

			contact.SigInfo = associationsTextA.Text.Trim().TruncateString(50);

			contact.PropMode = String.IsNullOrEmpty(polarizationComboBox.Text) ? string.Empty : polarizationComboBox.GetStringValue();

			// Satellite fields are set only when the box is checked; otherwise they keep whatever
			// NewQso left.
			if (autoCheckBox.Checked)
			{
				contact.SatelliteQso = true;

				contact.SatMode = string.IsNullOrEmpty(antennaComboBox.Text) ? string.Empty : antennaComboBox.GetStringValue();

				contact.SatName = string.IsNullOrEmpty(satelliteNameComboBox.Text) ? string.Empty : satelliteNameComboBox.GetStringValue();
			}

			contact.QsoConfirmations = confirmation.GetConfirmations();

			contact.AntAz = antennaUpDown.Value;

			contact.AntEl = elevationUpDown.Value;

			contact.AntPath = string.IsNullOrEmpty(rigComboBox.Text) ? string.Empty : rigComboBox.GetStringValue();

			contact.TxPwr = stationSelection.TXPower;

			contact.RxPwr = heightUpDown.Value;

			contact.ContactReferenceList = referencesPanel.GetValue();

			contact.ContactAssociations = associationsPanel.GetValue();

			contact.MyAssociations = ProgramStorage.RunningConfig.MyAssociations;

			if (ProgramStorage.ContestMode)
			{
				contact.ContestId = contestControl.ContestId;

				contact.STxString = contestControl.Sent.Trim().ToUpper();

				contact.SRxString = contestControl.Received.Trim().ToUpper();

				// A numeric sent exchange becomes STx, so "015" gives 15. Text that does not
				// parse, such as "5NN", falls back to ExchangedNumber when that is positive, and
				// to 0 otherwise.
				if (Int32.TryParse(contact.STxString.Trim().ToUpper(), out Int32 sentNumber))
				{
					contact.STx = sentNumber;
				}
				else
				{
					contact.STx = contestControl.ExchangedNumber > 0 ? contestControl.ExchangedNumber : 0;
				}

				// SRx is set only when the received text parses.
				if (Int32.TryParse(contact.SRxString.Trim().ToUpper(), out Int32 receivedNumber))
				{
					contact.SRx = receivedNumber;
				}
			}

			// An invalid grid entry leaves Gridsquare unset.
			if (gridSquareInput.Valid)
			{
				contact.Gridsquare = gridSquareInput.Text;
			}

			if (contact.Valid)
			{
				// The form is cleared before the awaited add, so the inputs end up empty whether
				// or not the add succeeds.
				ClearForm(true);

				if (await QsoManagement.AddQsoAsync(contact, false, true, AwardSearchEnum.All, false, false, true))
				{
					// Listeners get the object returned by Clone, not the contact stored in the
					// contest list below.
					this.octonaryListeners?.Invoke((QSO)contact.Clone());

					if (ProgramStorage.ContestMode)
					{
						ProgramStorage.MarkContact();

						ProgramStorage.ContestContactList?.Add(contact);

						try
						{
							// Statistics are marked only for a positive DXCC number, and grids
							// additionally need a value that passes GridSquare.Valid. An exception
							// here is logged and the method still returns true.
							if (contact.QsoCountry.Dxcc > 0)
							{
								ProgramStorage.ContestCountryStatistics?[contact.QsoCountry.Dxcc].CountryStat.MarkWorked(contact.Band, contact.Mode);

								if (!string.IsNullOrEmpty(contact.Gridsquare))
								{
									if (GridSquare.Valid(contact.Gridsquare))
									{
										ProgramStorage.ContestGridStatistics[contact.Gridsquare, contact.QsoCountry.Dxcc].GridSquareStat.MarkWorked(contact.Band, contact.Mode);
									}
								}
							}
						}
						catch (Exception Ex)
						{
							LogWriter.Write(Ex,LogWriter.LogTarget.Text, StringLookup.GetString(-1050788542), StringLookup.GetString(-1050789277));
						}
					}

					return true;
				}
			}

			return false;
		}
		catch (Exception Ex)
		{
			LogWriter.Write(Ex,LogWriter.LogTarget.Text, StringLookup.GetString(-1050788542), StringLookup.GetString(-1050789277));
		}

		return false;
	}


	#endregion
}
