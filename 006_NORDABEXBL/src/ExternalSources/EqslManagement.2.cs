/*
 * Exchanges QSO data with the eQSL web service through HTTP GET requests built from the running
 * configuration's eQSL user, password and QTH nickname. An upload sends one ADIF record per QSO,
 * then parses the service's HTML reply line by line to set the QSO's eQSL sent status; the
 * whole-log upload simply loops over the single-QSO upload. A download requests an ADIF report,
 * matches each record to local QSOs by callsign, a one-hour time window, band and mode, marks
 * matches confirmed, can fetch the card image, and saves changed QSOs in a finally block. Progress
 * and text go out through three events, and URLs written to the log pass through password masking.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.BE.Database;
using NORDABEX.DAL;

namespace NORDABEX.BL.ExternalSources
{
	/// <summary>
	/// The eQSL Manager Class
	/// </summary>
	/// <remarks></remarks>
	public class EqslManagement
	{
		/// <summary>
		/// This event is fired when a Message is ready to be delivered
		/// </summary>
		/// <param name="message"></param>
		/// <remarks></remarks>
		public delegate void MessageHandler(string message);
		/// <summary>
		/// This event is fired when the number of processed QSOs changes
		/// </summary>
		/// <param name="number"></param>
		/// <param name="max"></param>
		/// <remarks></remarks>
		public delegate void QsUpdatedHandler(int number, int max = -1);
		/// <summary>
		/// This event is fired when a Message list is ready to be delivered
		/// </summary>
		/// <param name="message"></param>
		/// <remarks></remarks>
		public delegate void MessageListHandler(List<string> message);

		#region Events

		/// <summary>
		/// The Event Handler for the QSO DownloadedEvent
		/// </summary>
		/// <remarks></remarks>
		public event QsUpdatedHandler QsoUpdatedEvent;
		/// <summary>
		/// The Event Handler for the message list
		/// </summary>
		/// <remarks></remarks>
		public event MessageListHandler MessageListEvent;
		/// <summary>
		/// The Event Handler for the DownloadCompleted DownloadedEvent
		/// </summary>
		/// <remarks></remarks>
		public event MessageHandler MessageEvent;

		#endregion

		/// <summary>
		/// Uploads the EQSL log asynchronous.
		/// </summary>
		/// <param name="qSOLog">The q so log.</param>
		/// <param name="getApiKeyFromFile">if set to <c>true</c> [get API key from file].</param>
		/// <param name="token">The cancellation token</param>
		/// <returns></returns>
		public async Task<bool> UploadEqslLogAsync(Log qSOLog, bool getApiKeyFromFile, CancellationToken token)
		{
			// An empty log returns false, not true, and nothing is uploaded or raised when
			// offline, without a running configuration, or before program and user initialization.
			if (qSOLog.Count == 0 || !Constants.InternetConnected || ProgramStorage.RunningConfig == null || !ProgramStorage.ProgramInitializated || !ProgramStorage.UserInitialized)
			{
				return false;
			}

			try
			{
				// Get the QSO list
				LogWriter.Write("Upload to eQSL - QSO Number: " + qSOLog.Count + " QSO(s)", true, string.Empty);
				// The first progress report carries the total as max; later reports pass only the
				// running number, so max takes its default of -1.
				QsoUpdatedEvent?.Invoke(0, qSOLog.Count);
				// Starts at 1 and is post-incremented after each upload, so the reports run 1, 2,
				// ... up to qSOLog.Count.
				var qsoNumber = 1;
				foreach (var qSO in qSOLog)
				{
					// Checked before each QSO, for both the caller's token and the global shutdown
					// token. The method returns true here, and the save below is skipped on this
					// path.
					if (token.IsCancellationRequested || Constants.ShutdownTokenSource.IsCancellationRequested)
					{
						LogWriter.Write("Uploading to eQSL interrupted.", LogWriter.Level.Level4, false, string.Empty);
						return true;
					}

					// Passes false so the parser never writes to the database per QSO. The
					// returned message list is dropped here, but each call still raises
					// MessageListEvent on its own.
					await UploadEqslQsoAsync(qSO, false);
					// Every QSO reached by the loop is marked for update, whatever the upload
					// result.
					qSO.Action = QsoActionEnum.Update;
					QsoUpdatedEvent?.Invoke(qsoNumber++);
				}

				// Only with the flag set is the whole log saved, in a single call.
				if (getApiKeyFromFile)
				{
					DatabaseManagement.CurrentDatabase.SaveLog(qSOLog, 0);
				}

				return true;
			}
			catch (Exception ex)
			{
				// Any exception ends the loop and returns false; the finally block still logs
				// completion.
				LogWriter.Write(ex);
				return false;
			}
			finally
			{
				LogWriter.Write("eQSL Log Upload Complete!", true, string.Empty);
			}
		}

		/// <summary>
		/// Uploads the EQSL qso asynchronous.
		/// </summary>
		/// <param name="qSO">The q so.</param>
		/// <param name="getApiKeyFromFile">if set to <c>true</c> [get API key from file].</param>
		/// <returns></returns>
		public async Task<List<string>> UploadEqslQsoAsync(QSO qSO, bool getApiKeyFromFile)
		{
			// On this path a list with one explanatory message is returned. MessageListEvent is
			// not raised, because the try/finally below has not started.
			if (!Constants.InternetConnected || ProgramStorage.RunningConfig == null || !ProgramStorage.ProgramInitializated || !ProgramStorage.UserInitialized)
			{
				return new List<string> { "eQSL upload not available: no connection or user not initialized." };
			}
			var eqslMessageList = new List<string>();

			try
			{
				LogWriter.Write("Upload to eQSL: " + qSO.Keys, LogWriter.Level.Level4, true, string.Empty);
				// Header fields use the ADIF form <NAME:length>value, where length is the
				// character count of the value; a user "ABC" gives <EQSL_USER:3>ABC. A null
				// configuration value throws here and ends up in the catch below.
				var eQslAdifFileText = "<EQSL_USER:" + ProgramStorage.RunningConfig.EQSLUploadUser.Length + ">" + ProgramStorage.RunningConfig.EQSLUploadUser;
				eQslAdifFileText = eQslAdifFileText + "<EQSL_PSWD:" + ProgramStorage.RunningConfig.EQSLUploadPassword.Length + ">" + ProgramStorage.RunningConfig.EQSLUploadPassword;
				eQslAdifFileText += Environment.NewLine;
				// The QTH nickname goes after a line break, following the user and password
				// fields.
				eQslAdifFileText = eQslAdifFileText + "<EQSL_QTH_NICKNAME:" + ProgramStorage.RunningConfig.EQSLQTHNickName.Length + ">" + ProgramStorage.RunningConfig.EQSLQTHNickName;

				var adifFields = new List<string>
				{
					"my_dxcc",
					"band",
					"band",
					"submode",
					"country",
					"mode",
					"my_state",
					"my_city",
					"my_cnty",
					"my_cq_zone",
					"my_itu_zone",
					"my_gridsquare",
					"my_darc_dok",
					"my_pota_ref",
					"my_wff_ref",
					"my_bota_ref",
					"my_sig_info",
					"my_sota_ref",
					"my_iota"
				};

				// The QSO's ADIF record is appended to the header, written by AdifManagement with
				// the field list above and the true flag.
				eQslAdifFileText += new AdifManagement().WriteToAdif(qSO, true, adifFields);
				// The whole ADIF text, credentials included, is URL-encoded into one ADIFdata
				// query parameter, so the upload is a single GET request.
				var eqslUploadUrl = Functions.GetConfigKey(Constants.EQSLUploadSectionKey, Constants.EQSLUploadUrlKey);
				eqslUploadUrl += "ADIFdata=" + HttpUtility.UrlEncode(eQslAdifFileText);
				LogWriter.Write("Eqsl Upload URL: " + HidePassword(eqslUploadUrl), LogWriter.Level.Level5, false, string.Empty);

				var responseFromServer = await FWWeb.GetStringFromUrlAsync(eqslUploadUrl, 10);
				// The parser turns the HTML reply into user-facing lines and updates the QSO's
				// eQSL confirmation fields.
				eqslMessageList = await ParseEqslUploadResponseAsync(responseFromServer, qSO, getApiKeyFromFile, eqslUploadUrl);
				return eqslMessageList;
			}
			catch (Exception funcEx)
			{
				LogWriter.Write(funcEx);
				// The exception text goes into the list so callers and MessageListEvent listeners
				// see why the upload failed.
				eqslMessageList.Add(funcEx.Message);
				return eqslMessageList;
			}
			finally
			{
				// Raised in finally so listeners get the list after both success and exception;
				// the early guard return above does not get here.
				MessageListEvent?.Invoke(eqslMessageList);
				LogWriter.Write("eQSL Upload Complete!", LogWriter.Level.Level4, true, string.Empty);
			}
		}

		/// <summary>
		/// Downloads the eQSL eQSL log asynchronous.
		/// </summary>
		/// <param name="startDate">The start date.</param>
		/// <param name="endDate">The end date.</param>
		/// <param name="receivedDate">The received date.</param>
		/// <param name="downloadQsl">if set to <c>true</c> [download QSL].</param>
		/// <param name="cancellationToken">If any Cancellation is requested from UI</param>
		/// <returns></returns>
		public async Task<bool> DownloadEqslLogAsync(DateTime? startDate, DateTime? endDate, DateTime? receivedDate, bool downloadQsl, CancellationToken cancellationToken)
		{
			// Only connectivity is checked before the try; configuration checks run inside so they
			// can report through MessageEvent.
			if (!Constants.InternetConnected)
			{
				return false;
			}
			// Collects the local QSOs newly marked confirmed. It is declared outside the try so
			// the finally block can save them even after cancellation or an exception.
			var qSOLog = new Log();
			try
			{
				// Wait in milliseconds before each card image download. A configured number of
				// seconds is used only between 5 and 30 inclusive: "20" gives 20000, while "3",
				// "45" or non-numeric text fall back to 10000.
				var intLatency = 10 * 1000;
				if (int.TryParse(Functions.GetConfigKey(Constants.EQSLUploadSectionKey, Constants.EQSLTimeIntervalKey), out var returnValue))
				{
					if (returnValue < 5 || returnValue > 30)
					{
						intLatency = 10 * 1000;
					}
					else
					{
						intLatency = returnValue * 1000;
					}
				}
				else
				{
					intLatency = 10 * 1000;
				}

				// Without a loaded configuration or initialized user, the download stops with
				// false and a message.
				if (ProgramStorage.RunningConfig == null || !ProgramStorage.UserInitialized)
				{
					LogWriter.Write("Config user not loaded", false, string.Empty);
					MessageEvent?.Invoke("Config user non initialized.");
					return false;
				}
				else if (string.IsNullOrEmpty(ProgramStorage.RunningConfig.EQSLUploadUser) || string.IsNullOrEmpty(ProgramStorage.RunningConfig.EQSLUploadPassword) || string.IsNullOrEmpty(ProgramStorage.RunningConfig.EQSLQTHNickName))
				{
					LogWriter.Write("eQSL user and/or password not configured for download", false, string.Empty);
					MessageEvent?.Invoke("Log4OM settings does not contain your eQSL user, password or QTH nickname.");
					return false;
				}

				LogWriter.Write("Download from eQSL...", false, string.Empty);

				var url = Functions.GetConfigKey(Constants.EQSLUploadSectionKey, Constants.EQSLRequestDetailsUrlKey);
				// Only the password is URL-encoded; user name and nickname are appended as they
				// are.
				url += "UserName=" + ProgramStorage.RunningConfig.EQSLUploadUser + "&Password=" + HttpUtility.UrlEncode(ProgramStorage.RunningConfig.EQSLUploadPassword) + "&QTHNickname=" + ProgramStorage.RunningConfig.EQSLQTHNickName;
				// A received-since date wins when given and not in the future: the start and end
				// dates are then ignored. It is sent as the eight-digit date followed by "0000".
				if (receivedDate.HasValue && receivedDate.Value <= DateTime.UtcNow.Date)
				{
					url += "&RcvdSince=" + receivedDate.Value.ToString("yyyyMMdd") + "0000";
				}
				else
				{
					// Each bound is added on its own; a bound in the future is dropped without
					// notice.
					if (startDate.HasValue && startDate.Value <= DateTime.UtcNow.Date)
					{
						url += "&QSLRDate=" + HttpUtility.UrlEncode(startDate.Value.ToString("yyyyMMdd"));
					}

					if (endDate.HasValue && endDate.Value <= DateTime.UtcNow.Date)
					{
						url += "&QSLEDate=" + HttpUtility.UrlEncode(endDate.Value.ToString("yyyyMMdd"));
					}
				}

				LogWriter.Write("eQSL download URL: " + HidePassword(url), false, string.Empty);
				MessageEvent?.Invoke("Requesting eQSL: " + url);
				MessageEvent?.Invoke("Waiting for eQSL response...");

				// This first reply is an HTML page, not ADIF; the ADIF file link is cut out of it
				// below.
				var eqslResponse = await FWWeb.GetStringFromUrlAsync(url, 60);
				LogWriter.Write("Response from eQSL: " + eqslResponse, LogWriter.Level.Level5, false, string.Empty);
				// The full reply goes to listeners only at log level 5 or above.
				if (LogWriter.CurrentLogLevel >= LogWriter.Level.Level5)
				{
					MessageEvent?.Invoke(eqslResponse);
				}

				var adifFileUrl = string.Empty;
				try
				{
					// Takes the text from the first "downloadedfiles/" through the "adi" that sits
					// before the next double quote. The length is end minus start plus 3, so "adi"
					// is kept and the quote is not, and the configured base URL is prepended. A
					// missing marker makes IndexOf return -1 and Substring throw, which the catch
					// turns into "no file".
					adifFileUrl = Functions.GetConfigKey(Constants.EQSLUploadSectionKey, Constants.EQSLPositiveReplyKey) + eqslResponse.Substring(eqslResponse.IndexOf("downloadedfiles/"), eqslResponse.IndexOf("adi\"", eqslResponse.IndexOf("downloadedfiles/")) - eqslResponse.IndexOf("downloadedfiles/") + 3);
					LogWriter.Write("eQSL ADIF file: " + adifFileUrl, false, string.Empty);
				}
				catch (Exception ex2)
				{
					// With no link the method returns false; qSOLog is still empty, so the finally
					// block saves nothing.
					LogWriter.Write("No ADIF file link in eQSL response", LogWriter.Level.Level4, false, string.Empty);
					LogWriter.Write(ex2, LogWriter.Level.Level6, false, string.Empty);
					MessageEvent?.Invoke("No ADIF file available for download.");
					MessageEvent?.Invoke("eQSL request: " + url);
					return false;
				}

				// Cancellation is checked once more before the ADIF file is fetched.
				if (cancellationToken.IsCancellationRequested)
				{
					MessageEvent?.Invoke("Downloading from eQSL interrupted.");
					return false;
				}

				MessageEvent?.Invoke("Downloading " + adifFileUrl + " ...");
				LogWriter.Write("Downloading " + adifFileUrl + " ...", false, string.Empty);
				var adifFileText = await FWWeb.GetStringFromUrlAsync(adifFileUrl, 60);

				// The raw ADIF text is written to the temp folder only at log level 6, with a UTC
				// timestamp in the file name.
				if (LogWriter.CurrentLogLevel == LogWriter.Level.Level6)
				{
					FwFile.WriteFile(Path.Combine(Constants.Log4OM2TempFolder, "eqsl_log_" + DateTime.UtcNow.ToString("yyyyMMddhhmm") + ".txt"), adifFileText, string.Empty);
				}

				MessageEvent?.Invoke("eQSL download done.");

				// Parsing response and collecting QSO
				var eqslLog = await new AdifManagement().ImportAdifAsync(adifFileText, CheckEnum.None, cancellationToken, AwardSearchEnum.None, false, false);

				// Process QSO found
				MessageEvent?.Invoke("Matching eQSLs: " + eqslLog.Count + " QSO(s)");
				LogWriter.Write("QSL found: " + eqslLog.Count + " QSO(s)", false, string.Empty);
				// Resets progress to 0 of the eQSL record count. The counter is pre-incremented at
				// the top of each pass, so a report is sent before its record is processed.
				QsoUpdatedEvent?.Invoke(0, eqslLog.Count);
				var qsoNumber = 0;
				foreach (var qSO in eqslLog)
				{
					QsoUpdatedEvent?.Invoke(++qsoNumber);
					// Returning false here still runs the finally block, so confirmations made on
					// earlier records are saved.
					if (cancellationToken.IsCancellationRequested)
					{
						MessageEvent?.Invoke("Downloading from eQSL interrupted.");
						return false;
					}

					try
					{
						// Local match rule: callsign Like the eQSL callsign, qso_date within 30
						// minutes either side, band equal to the lower-cased eQSL band, plus a
						// submode condition. A record at 14:10 matches local QSOs logged from
						// 13:40 through 14:40.
						QueryParameters @params = new QueryParameters();
						QueryParameter param = new QueryParameter()
						{
							ParamName = "callsign",
							TableColumn = "callsign",
							ParamOperator = ComparisonValueEnum.Like,
							ParamValue = qSO.Callsign
						};
						@params.Add(param);
						param = new QueryParameter();
						param.ParamName = "datestart";
						param.TableColumn = "qso_date";
						// parameter and param refer to the same object, so setting ParamValue
						// through either fills the same query parameter.
						QueryParameter parameter = param;
						DateTime dateTime = qSO.QsoDate;
						DateTime sDate = dateTime.AddMinutes(-30.0);
						parameter.ParamValue = sDate;
						param.ParamOperator = ComparisonValueEnum.GreaterOrEqualThan;
						@params.Add(param);
						param = new QueryParameter();
						param.ParamName = "dateend";
						param.TableColumn = "qso_date";
						QueryParameter queryParameter = param;
						dateTime = qSO.QsoDate;
						DateTime eDate = dateTime.AddMinutes(30.0);
						queryParameter.ParamValue = eDate;
						param.ParamOperator = ComparisonValueEnum.LessOrEqualThan;
						@params.Add(param);
						param = new QueryParameter()
						{
							ParamName = "band",
							TableColumn = "band",
							ParamOperator = ComparisonValueEnum.Equal,
							ParamValue = qSO.Band.ToLower()
						};
						@params.Add(param);
						// SSB accepts USB, LSB or SSB; USB accepts USB or SSB; LSB accepts LSB or
						// SSB. Each dictionary maps a parameter name to a submode value for the In
						// comparison.
						string radioModeName = qSO.Mode.RadioModeName;
						if (radioModeName == "SSB")
						{
							Dictionary<string, string> dictionary = new Dictionary<string, string>
							{
								{
									"submode_usb",
									"USB"
								},
								{
									"submode_lsb",
									"LSB"
								},
								{
									"submode_ssb",
									"SSB"
								}
							};
							param = new QueryParameter()
							{
								ParamName = "submode",
								TableColumn = "submode",
								ParamOperator = ComparisonValueEnum.In,
								InParameters = dictionary
							};
							@params.Add(param);
						}
						else if (radioModeName == "USB")
						{
							Dictionary<string, string> usbParameters = new Dictionary<string, string>
							{
								{
									"submode_usb",
									"USB"
								},
								{
									"submode_ssb",
									"SSB"
								}
							};
							param = new QueryParameter()
							{
								ParamName = "submode",
								TableColumn = "submode",
								ParamOperator = ComparisonValueEnum.In,
								InParameters = usbParameters
							};
							@params.Add(param);
						}
						else if (radioModeName == "LSB")
						{
							Dictionary<string, string> lsbParameters = new Dictionary<string, string>
							{
								{
									"submode_lsb",
									"LSB"
								},
								{
									"submode_ssb",
									"SSB"
								}
							};
							param = new QueryParameter()
							{
								ParamName = "submode",
								TableColumn = "submode",
								ParamOperator = ComparisonValueEnum.In,
								InParameters = lsbParameters
							};
							@params.Add(param);
						}
						else
						{
							// Any other mode must equal the upper-cased mode name exactly in the
							// submode column.
							param = new QueryParameter()
							{
								ParamName = "submode",
								TableColumn = "submode",
								ParamOperator = ComparisonValueEnum.Equal,
								ParamValue = qSO.Mode.RadioModeName.ToUpper()
							};
							@params.Add(param);
						}

						// Several local QSOs can match one eQSL record, and each one goes through
						// the steps below.
						var qsoLogin4OM = DatabaseManagement.CurrentDatabase.GetLog(@params);
						if (qsoLogin4OM.Count > 0)
						{
							foreach (var qSOinLog in qsoLogin4OM)
							{
								// Only QSOs not yet confirmed by eQSL are changed and queued for
								// saving; already confirmed ones skip this block but still reach
								// the card download step.
								if (qSOinLog.QsoConfirmations[ConfirmationTypeEnum.Eqsl, true].Received != ReceivedStatusEnum.Confirmed)
								{
									// Grid square stored for the local QSO's DXCC entity in the
									// country table; a logged locator equal to it may be replaced
									// below.
									var receivedGridsquare = ProgramStorage.TheCountries[qSOinLog.Dxcc].GridSquare;
									MessageEvent?.Invoke("> eQSL Match! Logging " + qSOinLog.Keys + " as confirmed.");
									qSOinLog.QsoConfirmations[ConfirmationTypeEnum.Eqsl, true].Received = ReceivedStatusEnum.Confirmed;
									// The received date is today's UTC date, not any date given by
									// eQSL.
									qSOinLog.QsoConfirmations[ConfirmationTypeEnum.Eqsl, true].ReceivedDate = DateTime.UtcNow.Date;
									// An empty logged locator always takes the eQSL locator,
									// whatever the locator setting.
									if (string.IsNullOrEmpty(qSOinLog.Gridsquare))
									{
										qSOinLog.Gridsquare = qSO.Gridsquare;
									}
									else if (qSO.Gridsquare.ToUpper() != qSOinLog.Gridsquare.ToUpper())
									{
										// With EQSLUpdateLocator on, the locator is replaced only
										// when the logged one equals the country grid, or is a
										// shorter prefix of the received one, so "JN45" becomes
										// "JN45AB"; any other difference is reported and left as
										// it is.
										if (ProgramStorage.RunningConfig.EQSLUpdateLocator)
										{
											if (string.IsNullOrWhiteSpace(qSOinLog.Gridsquare) || qSOinLog.Gridsquare.ToUpper() == receivedGridsquare.ToUpper() || (qSOinLog.Gridsquare.Length < qSO.Gridsquare.Length && qSO.Gridsquare.ToUpper().StartsWith(qSOinLog.Gridsquare.ToUpper())))
											{
												qSOinLog.Gridsquare = qSO.Gridsquare;
												MessageEvent?.Invoke("> Grid Square updated to: " + qSO.Gridsquare);
											}
											else
											{
												MessageEvent?.Invoke("> Cannot automatically update grid square. Expected " + qSOinLog.Gridsquare + " or " + receivedGridsquare + ", received " + qSO.Gridsquare + ".");
											}
										}
										else if (string.IsNullOrWhiteSpace(qSOinLog.Gridsquare) && GridSquare.Valid(qSO.Gridsquare))
										{
											qSOinLog.Gridsquare = qSO.Gridsquare;
											MessageEvent?.Invoke("> Grid Square updated: " + qSO.Gridsquare);
										}
										else
										{
											MessageEvent?.Invoke("> Grid Square left unchanged. Logged: " + qSOinLog.Gridsquare + " Received: " + qSO.Gridsquare);
										}
									}

									// Action and Dirty flag the QSO for the save in the finally
									// block.
									qSOinLog.Action = QsoActionEnum.Update;
									qSOinLog.Dirty = true;

									// Award references are re-evaluated against the new
									// confirmation state before the QSO is queued.
									qSOinLog.ContactReferenceList.AnalyzeConfirmations(ProgramStorage.AwardsList, qSOinLog.QsoConfirmations);
									qSOLog.Add(qSOinLog);
									MessageEvent?.Invoke("> QSO marked as confirmed.");
								}

								// Card images are fetched only when requested, and for already
								// confirmed QSOs as well.
								if (!downloadQsl)
								{
									continue;
								}

								// Any QSL attachment already linked to the QSO skips the download.
								if (QSLDocumentManagement.GetQSLFileCount(qSOinLog, AttachmentTypeEnum.Qsl) != 0)
								{
									// QSL already linked
									MessageEvent?.Invoke("> QSL already linked.");
									continue;
								}

								MessageEvent?.Invoke("> Waiting " + intLatency / 1000 + "s to download for eQSL...");
								// The wait is a blocking sleep on the current thread, and
								// cancellation is checked only after it ends.
								Thread.Sleep(intLatency);
								if (cancellationToken.IsCancellationRequested)
								{
									MessageEvent?.Invoke("Downloading from eQSL interrupted.");
									return false;
								}

								// A failed card download only changes the message; the loop goes
								// on.
								if (await DownloadEqslQslAsync(qSOinLog))
								{
									MessageEvent?.Invoke("> eQSL downloaded and linked.");
								}
								else
								{
									MessageEvent?.Invoke("> eQSL download failed.");
								}
							}
						}
						else
						{
							// An eQSL record with no local match is only reported.
							MessageEvent?.Invoke("> QSO not found: " + qSO.Keys);
						}
					}
					catch (Exception ex)
					{
						// A per-record exception is logged and rethrown; the outer catch logs it
						// again, reports it and returns false, ending the loop, while the finally
						// block still saves.
						LogWriter.Write(ex);
						throw;
					}
				}

				return true;
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
				MessageEvent?.Invoke(ex.Message);
				return false;
			}
			finally
			{
				// Runs after success, cancellation or error, and saves only when at least one QSO
				// was newly confirmed.
				if (qSOLog.Count > 0)
				{
					MessageEvent?.Invoke("SAVING QSOs update on Log4OM database...");
					DatabaseManagement.CurrentDatabase.SaveLog(qSOLog, 0);
					MessageEvent?.Invoke("DONE saving!");
				}
			}
		}

		/// <summary>
		/// Downloads the eQSL qsl.
		/// </summary>
		/// <param name="qSO">The q so.</param>
		/// <returns></returns>
		private async Task<bool> DownloadEqslQslAsync(QSO qSO)
		{
			try
			{
				LogWriter.Write("QSL Download for " + qSO.LogInformation, false, string.Empty);
				var url = Functions.GetConfigKey(Constants.EQSLUploadSectionKey, Constants.EQSLQslPathKey);
				var eqslImageBaseUrl = Functions.GetConfigKey(Constants.EQSLUploadSectionKey, Constants.EQSLImageKey);
				// Builds the card request for the contacted station: EQSL_USER is the QSO's
				// callsign, and callsign and band are appended without encoding.
				url = url + "UserName=" + ProgramStorage.RunningConfig.EQSLUploadUser + "&Password=" + HttpUtility.UrlEncode(ProgramStorage.RunningConfig.EQSLUploadPassword) + "&EQSL_USER=" + qSO.Callsign + "&BAND=" + qSO.Band;
				// A null mode yields an empty MODE value. Year, month, day, hour (24-hour) and
				// minute come from QsoDate as zero-padded fields.
				url = url + "&MODE=" + qSO.Mode?.ToString() + "&QSO_YEAR=" + qSO.QsoDate.ToString("yyyy") + "&QSO_MONTH=" + qSO.QsoDate.ToString("MM");
				url = url + "&QSO_DAY=" + qSO.QsoDate.ToString("dd") + "&QSO_HOUR=" + qSO.QsoDate.ToString("HH") + "&QSO_MINUTE=" + qSO.QsoDate.ToString("mm");
				LogWriter.Write("QSL Download - Url: " + HidePassword(url), LogWriter.Level.Level5, false, string.Empty);

				var responseFromServer = await FWWeb.GetStringFromUrlAsync(url, 60);
				// A reply containing this text gets exactly one retry after a fixed 5-second
				// blocking wait; the second reply is used as it is.
				if (responseFromServer.Contains("Error: No API Key sent"))
				{
					MessageEvent?.Invoke("Error: No API Key sent. Retrying...");
					LogWriter.Write("Error: No API Key sent. Retrying...", false, string.Empty);
					// Resend the request waiting for 5s
					Thread.Sleep(5000);
					responseFromServer = await FWWeb.GetStringFromUrlAsync(url, 60);
				}

				// Success is judged only by the presence of "<img "; any other reply is shown and
				// logged, and false is returned.
				if (responseFromServer.Contains("<img "))
				{
					MessageEvent?.Invoke("eQSL image found.");
				}
				else
				{
					MessageEvent?.Invoke("Response: " + responseFromServer);
					LogWriter.Write("Response: " + responseFromServer, LogWriter.Level.Level3, false, string.Empty);
					return false;
				}

				var eqslQslUrl = string.Empty;
				try
				{
					// Takes the text from right after the 10-character literal <img src=" up to
					// the next "width=" and appends it to the configured image base URL. Missing
					// markers make Substring throw, which the catch below handles.
					eqslQslUrl = eqslImageBaseUrl + responseFromServer.Substring(responseFromServer.IndexOf("<img src=\"") + 10, responseFromServer.IndexOf("width=", responseFromServer.IndexOf("<img src=\"")) - responseFromServer.IndexOf("<img src=\"") - 10);
					// fileName holds only the text after the last dot of the image URL, so the
					// temp file is "eqsl-" plus that text and the attachment name is "qsl." plus
					// that text.
					var fileName = eqslQslUrl.Substring(eqslQslUrl.LastIndexOf('.') + 1);
					MessageEvent?.Invoke("Downloading eQSL file...");
					LogWriter.Write("eQSL Image: " + eqslQslUrl, LogWriter.Level.Level5, false, string.Empty);
					// Removes an earlier temp file first, so the existence check below reflects
					// this download; File.Delete does not throw when the file is absent.
					File.Delete(Path.Combine(Constants.Log4OM2TempFolder, "eqsl-" + fileName));
					// Both a successful download and the presence of the temp file are needed
					// before the image is linked.
					if (await FWWeb.DownloadFileFromUrlAsync(eqslQslUrl, Path.Combine(Constants.Log4OM2TempFolder, "eqsl-" + fileName), true) && File.Exists(Constants.Log4OM2TempFolder + "eqsl-" + fileName))
					{
						var eqslFilePath = QSLDocumentManagement.GetQSLFileName(qSO, AttachmentTypeEnum.Qsl, "qsl." + fileName);
						// File.Copy without overwrite throws if the attachment already exists; the
						// catch below then returns false.
						File.Copy(Constants.Log4OM2TempFolder + "eqsl-" + fileName, eqslFilePath);
						MessageEvent?.Invoke("eQSL file linked to QSO");
						return true;
					}

					MessageEvent?.Invoke("ERROR with the eQSL!");
					return false;
				}
				catch (Exception ex)
				{
					// The raw server reply is logged together with the exception.
					MessageEvent?.Invoke("ERROR on eQSL QSO download: " + url);
					LogWriter.Write(responseFromServer, ex);
					return false;
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
				return false;
			}
		}

		/// <summary>
		/// Parses the eQSL upload response.
		/// </summary>
		/// <param name="response">The response.</param>
		/// <param name="qSO">The q so.</param>
		/// <param name="getApiKeyFromFile">if set to <c>true</c> [get API key from file].</param>
		/// <param name="eqslUploadUrl">The eqsl upload URL.</param>
		/// <returns></returns>
		private async Task<List<string>> ParseEqslUploadResponseAsync(string response, QSO qSO, bool getApiKeyFromFile, string eqslUploadUrl)
		{
			// An empty or null reply gives an empty list and leaves the QSO unchanged.
			if (string.IsNullOrEmpty(response))
			{
				return new List<string>();
			}
			var eqslMessageList = new List<string>();

			try
			{
				// Keeps the text between the first "<BODY>" and "</BODY>", drops the tag and line
				// breaks, and splits on "<BR>" into result lines. Missing tags make Substring
				// throw into the outer catch.
				var eqslResponse = response.Substring(response.IndexOf("<BODY>"), response.IndexOf("</BODY>") - response.IndexOf("<BODY>"));
				eqslResponse = eqslResponse.Replace("<BODY>", string.Empty).Replace("\r", string.Empty).Replace("\n", string.Empty).Trim();
				var responseLines = eqslResponse.Split(new string[] { "<BR>" }, StringSplitOptions.RemoveEmptyEntries);
				LogWriter.Write("eQSL response: " + eqslResponse, LogWriter.Level.Level6, false, string.Empty);
				var intTotalQso = 0;
				var intQsoSent = 0;
				var isUploaded = false;
				foreach (var responseLine in responseLines)
				{
					try
					{
						// Upper-casing lets every label test below use upper-case literals; QSO
						// values are upper-cased before they are compared with fields.
						var line = responseLine.Trim().ToUpper();
						if (line.Trim().StartsWith("INFORMATION:"))
						{
							// Information text reaches the user only above log level 4, but it is
							// parsed at any level.
							if (LogWriter.CurrentLogLevel > LogWriter.Level.Level4)
							{
								eqslMessageList.Add("eQSL info: " + line.Trim().Replace("INFORMATION:", string.Empty).Trim());
							}

							// Each field is the text between its label and the next label, in the
							// fixed order FROM:, TO:, DATE:, TIME:, BAND:, MODE:, RST:. A line
							// with labels missing or out of order throws into the per-line catch.
							if (line.ToUpper().IndexOf("TO:") > 0)
							{
								var stationCallsign = line.Substring(line.IndexOf("FROM:"), line.IndexOf("TO:") - line.IndexOf("FROM:")).Replace("FROM:", string.Empty).Trim();
								var callsign = line.Substring(line.IndexOf("TO:"), line.IndexOf("DATE:") - line.IndexOf("TO:")).Replace("TO:", string.Empty).Trim();
								var qsoDate = line.Substring(line.IndexOf("DATE:"), line.IndexOf("TIME:") - line.IndexOf("DATE:")).Replace("DATE:", string.Empty).Trim();
								var qsoTime = line.Substring(line.IndexOf("TIME:"), line.IndexOf("BAND:") - line.IndexOf("TIME:")).Replace("TIME:", string.Empty).Trim();
								var band = line.Substring(line.IndexOf("BAND:"), line.IndexOf("MODE:") - line.IndexOf("BAND:")).Replace("BAND:", string.Empty).Trim();
								var mode = line.Substring(line.IndexOf("MODE:"), line.IndexOf("RST:") - line.IndexOf("MODE:")).Replace("MODE:", string.Empty).Trim();
								// The QSO's mode is converted through InternalToV3 before it is
								// compared with the reported mode name.
								var qsoMode = ProgramStorage.TheModeConversions.InternalToV3(qSO.Mode);
								// Date is compared as yyyyMMdd and time as a prefix of the local
								// HHmm, so a reported "1410" matches a QSO logged at 14:10.
								if (qSO.Callsign.ToUpper() == callsign && qSO.QsoDate.ToString("yyyyMMdd") == qsoDate && qSO.QsoDate.ToString("HHmm").StartsWith(qsoTime) && qSO.Band.ToUpper() == band && qsoMode.RadioModeName == mode)
								{
									LogWriter.Write("eQSL upload confirmed for " + qSO.LogInformation, LogWriter.Level.Level4, false, string.Empty);
									// A different station callsign is only logged and does not
									// affect the upload result.
									if (qSO.StationCallsign.ToUpper() != stationCallsign && !string.IsNullOrEmpty(qSO.StationCallsign))
									{
										LogWriter.Write("QSO uploaded with a different station callsign.", LogWriter.Level.Level3, false, string.Empty);
									}
									isUploaded = true;
								}
							}
							continue;
						}

						if (line.Trim().StartsWith("RESULT:"))
						{
							// Reads "RESULT: n OUT OF m". For "RESULT: 0 OUT OF 1" added is 0 and
							// total is 1, giving "partially uploaded"; both branches mark the QSO
							// uploaded.
							var matchSentInfo = new Regex(@"RESULT:\s*(?<added>\d+)\s+OUT\s+OF\s+(?<total>\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace).Match(line.Trim());
							if (matchSentInfo.Success)
							{
								LogWriter.Write("Regex match, success!", LogWriter.Level.Level4, false, string.Empty);
								intTotalQso = int.Parse(matchSentInfo.Groups["total"].Value);
								intQsoSent = int.Parse(matchSentInfo.Groups["added"].Value);
								if (intTotalQso == intQsoSent)
								{
									eqslMessageList.Add(qSO.Keys + " uploaded: " + qSO.LogInformation);
									isUploaded = true;
								}
								else
								{
									eqslMessageList.Add(qSO.Keys + " partially uploaded: " + qSO.LogInformation);
									isUploaded = true;
								}
							}
							else
							{
								// A RESULT line without the count pattern is reported to the list,
								// the log and a user notification as an error.
								eqslMessageList.Add(qSO.Keys + " ERROR: " + line.Replace("RESULT:", string.Empty).Trim() + " " + qSO.LogInformation);
								LogWriter.Write("No Match. Source: " + line.Replace("RESULT:", string.Empty).Trim(), LogWriter.Level.Level3, false, string.Empty);
								LogWriter.Write("Post data: " + HidePassword(eqslUploadUrl), LogWriter.Level.Level3, false, string.Empty);
								ProgramStorage.SendNotification("***ERROR: " + line.Replace("RESULT:", string.Empty).Trim(), MessageSeverityEnum.Error, true, null);
							}
							continue;
						}

						// Every WARNING line is listed as already uploaded, but only one
						// containing DUPLICATE counts as uploaded.
						if (line.Trim().StartsWith("WARNING:"))
						{
							eqslMessageList.Add(qSO.Keys + " ALREADY_UPLOADED> " + line.Replace("WARNING:", string.Empty).Trim());
							LogWriter.Write("No Match. Source: " + line.Replace("WARNING:", string.Empty).Trim(), LogWriter.Level.Level4, false, string.Empty);
							if (line.Contains("DUPLICATE"))
							{
								isUploaded = true;
							}
							continue;
						}

						if (line.Trim().StartsWith("ERROR:"))
						{
							LogWriter.Write("NEGATIVE> " + line.Replace("ERROR:", string.Empty).Trim(), LogWriter.Level.Level3, false, string.Empty);
							LogWriter.Write("Post data: " + HidePassword(eqslUploadUrl), LogWriter.Level.Level3, false, string.Empty);
							eqslMessageList.Add(qSO.Keys + " <ERROR> " + line.Replace("ERROR:", string.Empty).Trim());
							// Clears the local copy of the flag, which blocks the database update
							// below even if another line set isUploaded; the caller's value is not
							// affected.
							getApiKeyFromFile = false;
						}
					}
					catch (Exception lineEx)
					{
						// A line that fails to parse is logged, and parsing goes on with the next
						// line.
						LogWriter.Write("Error parsing eQSL response line", lineEx);
						LogWriter.Write("Post data: " + HidePassword(eqslUploadUrl), LogWriter.Level.Level3, false, string.Empty);
					}
				}

				// Sent is set to Q only if it differs, SentDate only if empty, keeping an earlier
				// date, SentVia always to Electronic, and the QSO is marked for update.
				if (isUploaded)
				{
					if (qSO.QsoConfirmations[ConfirmationTypeEnum.Eqsl, true].Sent != SentStatusEnum.Q)
					{
						qSO.QsoConfirmations[ConfirmationTypeEnum.Eqsl, true].Sent = SentStatusEnum.Q;
					}

					if (!qSO.QsoConfirmations[ConfirmationTypeEnum.Eqsl, false].SentDate.HasValue)
					{
						qSO.QsoConfirmations[ConfirmationTypeEnum.Eqsl, false].SentDate = DateTime.UtcNow.Date;
					}

					qSO.QsoConfirmations[ConfirmationTypeEnum.Eqsl, false].SentVia = QslViaEnum.Electronic;
					qSO.Action = QsoActionEnum.Update;
				}

				// The database update needs a confirmed upload, the flag still set, and a database
				// connection; calls from UploadEqslLogAsync never pass the flag.
				if (isUploaded && getApiKeyFromFile && ProgramStorage.DbConnected)
				{
					// Update eQSL log in ADIF Log database
					await QsoManagement.UpdateQsoAsync(qSO, true);
					eqslMessageList.Add("-QSO Updated on Log4OM database");
				}

				return eqslMessageList;
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
				eqslMessageList.Add(ex.Message);
				return eqslMessageList;
			}
		}

		/// <summary>
		/// Hides the eQSL password in a text written to the log.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <returns></returns>
		private static string HidePassword(string text)
		{
			// Returns the text unchanged when there is no configuration or the password is empty.
			var password = ProgramStorage.RunningConfig?.EQSLUploadPassword;
			if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(password))
			{
				return text;
			}

			// Masks every occurrence of the URL-encoded password, the form it takes in the request
			// URLs; a password "a b" is searched as "a+b".
			return text.Replace(HttpUtility.UrlEncode(password), "****");
		}
	}
}
