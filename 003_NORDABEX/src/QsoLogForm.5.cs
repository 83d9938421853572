/*
 * Finishes a contact and saves it. It stamps the end time in UTC and, while CAT is running, fills
 * frequency, band and mode from the radio. Anything still missing is taken from the form's band
 * and mode controls. The QSO then goes to QsoManagement, and the outcome is shown on the message
 * label. A false result or an exception shows a red message and is written to every log target.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class QsoLogForm : NORDABEXFormBase
{
	private async Task SaveContactAsync(QSO qso)
	{
		try
		{
			qso.QsoEndDate = DateTime.UtcNow;
			if (ProgramStorage.CATRunning)
			{
				// TX and RX frequency and band are read separately, so split operation keeps both
				// sides.
				qso.Freq = ProgramStorage.ActualCatStatus.VfoList.GetTxFreq();
				qso.Band = ProgramStorage.ActualCatStatus.VfoList.GetTxBand();
				qso.FreqRx = ProgramStorage.ActualCatStatus.VfoList.GetRxFreq();
				qso.BandRx = ProgramStorage.ActualCatStatus.VfoList.GetRxBand();
				if (!(ProgramStorage.ActualCatStatus.Mode is null))
				{
					qso.Mode = new Mode(ProgramStorage.ActualCatStatus.Mode.RadioModeName);
				}
				else
				{
					// Without a radio mode name, the mode comes from the emission and modulation
					// type. Combinations not listed leave qso.Mode unchanged.
					switch (ProgramStorage.ActualCatStatus.EmissionType)
					{
					case EmissionTypeEnum.Phone:
						switch (ProgramStorage.ActualCatStatus.ModulationType)
						{
						case ModulationTypeEnum.FM:
							qso.Mode = new Mode(StringLookup.GetString(-1050704317));
							break;
						case ModulationTypeEnum.LSB:
							qso.Mode = new Mode(StringLookup.GetString(-1050704326));
							break;
						case ModulationTypeEnum.CW:
							qso.Mode = new Mode(StringLookup.GetString(-1050748322));
							break;
						case ModulationTypeEnum.AM:
							qso.Mode = new Mode(StringLookup.GetString(-1050694467));
							break;
						}
						break;
					case EmissionTypeEnum.Telex:
						qso.Mode = new Mode(StringLookup.GetString(-1050704312));
						break;
					case EmissionTypeEnum.CW:
						qso.Mode = ProgramStorage.RunningConfig.CATConfiguration.DefaultDigitalMode;
						break;
					}
				}
			}
			// The band control is used only when CAT left Band null or empty.
			if (string.IsNullOrEmpty(qso.Band))
			{
				qso.Band = bandControl.GetValue();
			}
			// RST values are copied only in this branch, so a valid CAT-derived mode keeps the RST
			// already on the QSO.
			if (!qso.Mode.IsValid)
			{
				qso.Mode = modeControl.GetValue();
				qso.RstRcvd = rstReceivedControl.Value;
				qso.RstSent = rstSentControl.Value;
			}
			// The auto-refresh checkbox drives two of the arguments. A false return is treated as
			// a failed save.
			if (!await QsoManagement.AddQsoAsync(qso, autoRefreshCheckBox.Checked, true, AwardSearchEnum.Standard, true, autoRefreshCheckBox.Checked, true))
			{
				messageLabel.SetMessage(StringLookup.GetString(-1050748344), Color.Red, Color.White, 5);
				LogWriter.Write(StringLookup.GetString(-1050748391) + qso.LogInformation, LogWriter.Level.ERROR, innerMessage: false, string.Empty, LogWriter.LogTarget.All, StringLookup.GetString(-1050748175), StringLookup.GetString(-1050748177));
			}
			else
			{
				messageLabel.SetMessage(StringLookup.GetString(-1050748239), Color.LightGreen, Color.Black, 5);
			}
		}
		catch (Exception exception)
		{
			// Exceptions from the CAT reads or the save are caught here rather than passed to the
			// caller.
			messageLabel.SetMessage(StringLookup.GetString(-1050748257), Color.Red, Color.White, 5);
			LogWriter.Write(exception, LogWriter.LogTarget.All, StringLookup.GetString(-1050748175), StringLookup.GetString(-1050748177));
		}
	}
}
