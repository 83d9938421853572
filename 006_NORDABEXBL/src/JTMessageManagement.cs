/*
 * Decodes binary UDP datagrams that start with a fixed 32-bit constant, a schema version, a
 * message type and a client id, and acts on the type. Status messages (type 1) fill a QSO used
 * only for display and raise UI and JTEvent notifications. The lastCallsign, lastMode and
 * lastFrequency fields suppress repeats of a status already shown. Close messages (type 3) reset
 * those fields through ResetLastContact. ADIF messages (type 12) import the ADIF text and store
 * the QSO through QsoManagement. All exceptions are logged rather than passed back to the caller.
 */
using NORDABEX.Common;
using NORDABEX.Storage;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using NORDABEX.BE.Contact;
using NORDABEX.Framework;
using System.Text;
using NORDABEX.Logger;
// using NORDABEX.Intefaces; (namespace declared nowhere)
namespace NORDABEX.BL
{
	public static class JTMessageManagement
	{
		/// <summary>
		/// Handlers get a tag in the first argument, such as "CLEARJT" or a Constants event name,
		/// and the text to show in the second.
		/// </summary>
		public delegate void JTEventHandler( string displayMessage , string displayMessageDate );

		public static event JTEventHandler JTEvent;

		/// <summary>
		/// These three fields hold the last status reported by a type 1 message; a status matching
		/// all three raises nothing.
		/// </summary>
		internal static string lastCallsign = string.Empty;
		internal static string lastMode = string.Empty;
		internal static decimal lastFrequency = 0;

		public static async Task DecodeJTMessageAsync( byte[] data , string source , List<InboundParametersTypeEnum> parameters )
		{
			try
			{
				string adifText = string.Empty;
				string clientId = null;

				int offset;

				QSO qso;

				// The ASCII text is used only for the debug log; decoding works on the raw bytes.
				string rawMessage = Encoding.ASCII.GetString(data);

				if ( LogWriter.LogUdp ) LogWriter.Write(rawMessage , LogWriter.Level.Debug , false );

				// Each Decode call reads at offset and advances it by ref, so fields must be read
				// in wire order.
				offset = 0;

				UInt32 magic = data.DecodeQUINT32(ref offset);

				// A datagram without the expected leading constant is dropped silently, with no
				// event or log entry.
				if ( magic != 2914831322u ) return;

				data.DecodeQUINT32(ref offset); // Schema version
				UInt32 messageType = data.DecodeQUINT32(ref offset); //Get the type of JT message

				clientId = data.DecodeQUTF8(ref offset); // QString

				switch (messageType)
				{
					// Types 2, 4 and 5 are ignored, and any type not listed also leaves the switch
					// without action.
					case 2: // Close message
						break;
					case 4: // HaltTx Can be safety ignored
						break;
					case 5: // Free text. Can be safety ignored
						break;
					case 0: // Clear
						// The CLEARJT event is raised only inside this block, so it fires only
						// while UDP logging is on.
						if (LogWriter.LogUdp)
						{
							LogWriter.Write(Constants.UdpSourcePrefix + source + Constants.ClearMessage + clientId , LogWriter.Level.Info , false );

							// Clear JTEvent to MainForm
							JTEventHandler d = JTEvent;
							if (d != null)
							{
								d( "CLEARJT" , DateTime.UtcNow.ToString() ); // to log
							}
						}

						break;
					case 1: // LoggedADIF
						try
						{
							if (LogWriter.LogUdp) LogWriter.Write(Constants.UdpSourcePrefix + source + Constants.StatusMessage + clientId , LogWriter.Level.Info , false );

							qso = new QSO();
							qso.NewQso();

							qso.Action = QsoActionEnum.Add;

							// The frequency is divided by 1000, so a wire value of 14074000
							// becomes 14074.
							if ( offset > 0 ) qso.Freq = ( decimal ) data.DecodeQUINT64(ref offset) / 1000;
							if (offset > 0) qso.Mode = new NORDABEX.BE.Mode( data.DecodeQUTF8(ref offset) );
							// The callsign is trimmed and uppercased before it is compared with
							// lastCallsign below.
							if (offset > 0) qso.Callsign = data.DecodeQUTF8(ref offset).Trim().ToUpper();
							if (offset > 0) qso.RstRcvd = data.DecodeQUTF8(ref offset);
							// These reads discard their values only to advance offset to the
							// station callsign and grid fields.
							if ( offset > 0 ) data.DecodeQUTF8(ref offset); // Comments
							if (offset > 0) data.DecodeQUBoolean(ref offset); // Tx enabled
							if (offset > 0) data.DecodeQUBoolean(ref offset); // Transmitting
							if (offset > 0) data.DecodeQUBoolean(ref offset); // Decoding
							if (offset > 0) data.DecodeQUINT32(ref offset); // Rx df
							if ( offset > 0 ) data.DecodeQUINT32(ref offset); // Tx df
							if (offset > 0) qso.StationCallsign = data.DecodeQUTF8(ref offset);
							if (offset > 0) qso.MyGridSquare = data.DecodeQUTF8(ref offset);
							if (offset > 0) qso.Gridsquare = data.DecodeQUTF8(ref offset);

							if (string.IsNullOrEmpty(qso.Callsign) == false)
							{
								// If the same call arrives again on the same mode and frequency,
								// nothing is raised; a change in any one of the three updates the
								// fields and notifies.
								if (qso.Mode.RadioModeName != lastMode || qso.Freq != lastFrequency || qso.Callsign != lastCallsign)
								{
									lastMode = qso.Mode.RadioModeName;
									lastFrequency = qso.Freq;
									lastCallsign = qso.Callsign;

									if ( LogWriter.LogUdp ) LogWriter.Write(Constants.UdpSourcePrefix + source + Constants.ClientIdLabel + clientId + Constants.CallsignLabel + qso.Callsign + Constants.ModeLabel + qso.Mode + Constants.FrequencyLabel + qso.Freq + Constants.GridLabel + qso.Gridsquare , LogWriter.Level.Debug , false );

									ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.HighlightContactEdit , EventSourceEnum.UDPClient , EventTargetEnum.MainForm , qso );
									JTEvent?.Invoke(Constants.StatusEventName , qso.Callsign + Constants.ModeLabel + qso.Mode + Constants.FrequencyLabel + qso.Freq + Constants.GridLabel + qso.Gridsquare);
								}
							}
							else
							{
								// An empty callsign is reported on every message and leaves the
								// last-status fields unchanged.
								JTEvent?.Invoke(Constants.StatusEventName, Constants.NoCallsignMessage);
							}
						}
						catch (Exception ex)
						{
							LogWriter.Write(Constants.UdpSourcePrefix + source + Constants.StatusErrorMessage , ex );
						}

						break;
					case 3: // UDP Close
						if (LogWriter.LogUdp) LogWriter.Write(Constants.UdpSourcePrefix + source + Constants.CloseMessage , LogWriter.Level.Info , false );

						JTEvent?.Invoke(Constants.CloseEventName , Constants.CloseEventMessage);
						ResetLastContact();

						break;
					case 12: // Adif
						// insert is true when parameters is null or contains Manuel; it bypasses
						// the client filter below.
						bool insert = false;

                        //will be inserted if null
                        if (parameters == null)
                        {
                            insert = true;
						}
                        else if (parameters.Contains(InboundParametersTypeEnum.Manuel))
                        {
                            insert = true;
                        }

						// ADIF Log
						JTEventHandler adifHandler = JTEvent;
						if (adifHandler != null)
						{
							// This notification is sent before filtering, so skipped messages
							// still raise it.
							adifHandler( Constants.AdifEventName , Constants.AdifReceivedLabel + DateTime.UtcNow.ToString() ); // to log

						}

						// Messages from a client id containing ExcludedClientId are skipped unless
						// insert is set.
						if (clientId.ToUpper().Contains(Constants.ExcludedClientId) && !insert) break;

						adifText = string.Empty;

						try
						{
							// For this type the ADIF text follows the client id directly.
							adifText = data.DecodeQUTF8(ref offset);

							AdifManagement adif = new AdifManagement();

							qso = await adif.ImportQsoAsync(adifText , CheckEnum.Checked , AwardSearchEnum.Search , false );

							foreach ( Confirmation confirmation in qso.QsoConfirmations )
							{
								// A confirmation still Waiting or Ready takes the Sent status of
								// the configured default for its type, if that default exists.
								if ( confirmation.Sent == SentStatusEnum.Waiting || confirmation.Sent == SentStatusEnum.Ready )
								{
									Confirmation defaultConfirmation = ProgramStorage.RunningConfig.DefaultConfirmations[ confirmation.ConfirmationType , false ];

									if ( defaultConfirmation != null )
									{
										confirmation.Sent = defaultConfirmation.Sent;
									}
								}
							}

							if (LogWriter.LogUdp)
							{
								LogWriter.Write(Constants.UdpSourcePrefix + source + Constants.ClientIdLabel + clientId + Constants.QsoLabel + qso.ToString() + Constants.GridOpenLabel + qso.Gridsquare + Constants.ClosingLabel );
							}

							LogWriter.Write(Constants.ImportedQsoLabel + qso.ToString() + Constants.ImportedGridLabel + qso.Gridsquare + Constants.ClosingLabel );
							LogWriter.Write(Constants.AdifDataLabel + adifText , LogWriter.Level.Info , false );

							// With null parameters, POTA and callbook searches run and award
							// search does not; with a list, each depends on membership.
							bool searchPota = true;
							bool searchCallbook = true;

							bool searchAwards = false;
							if ( parameters != null )
							{
								searchPota = parameters.Contains( InboundParametersTypeEnum.Pota ) == true ? true : false;
								searchCallbook = parameters.Contains( InboundParametersTypeEnum.Callbook ) == true ? true : false;
								searchAwards = parameters.Contains( InboundParametersTypeEnum.Awards ) == true ? true : false;
							}

							await QsoManagement.AddQsoAsync(qso , searchPota , searchAwards , AwardSearchEnum.Search , searchCallbook , true , false );

							JTEventHandler addedHandler = JTEvent;
							if (addedHandler != null)
							{
								// This second notification, carrying the callsign, is raised only
								// after AddQsoAsync completes without throwing.
								addedHandler( Constants.AdifEventName , Constants.AdifReceivedLabel + DateTime.UtcNow.ToString() + Constants.AddedCallsignLabel + qso.Callsign );
							}

							qso = null;
						}
						catch (Exception ex)
						{
							LogWriter.Write(Constants.UdpSourcePrefix + source, ex);
							// The raw ADIF text is logged after the exception so the failing
							// record can be examined.
							LogWriter.Write( adifText );
						}

						break;
				}

				clientId = null;
			}
			catch ( Exception ex )
			{
				// Any failure, including a datagram too short to decode, ends here and is only
				// logged.
				LogWriter.Write( ex );
			}
		}

		/// <summary>
		/// Empties the last-status fields so the next status is reported even if identical, and
		/// tells the main form to clear its contact edit.
		/// </summary>
		private static void ResetLastContact()
		{
			try
			{
				lastMode = string.Empty;
				lastCallsign = string.Empty;
				lastFrequency = 0;

				ProgramStorage.RaiseUserInterfaceMessage( UserInterfaceEventEnum.ClearContactEdit , EventSourceEnum.UDPClient , EventTargetEnum.MainForm );
			}
			catch ( Exception ex )
			{
				LogWriter.Write( ex );
			}
		}
	}
}
