/*
 * Part of a QSO editing control that sends the current QSO to a confirmation service, reloads a
 * QSO from the database, enriches it with outside data, and refreshes two award lists. The QSO
 * held in dje_zGPA3QNYZFLCM3XA_ejd is the one these methods read or replace. DownloadQso and a
 * successful EnrichQso both end with QsoToForm, so the form shows the QSO's new state. Most
 * methods catch exceptions and write them to a log file instead of passing them to the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BL;
using NORDABEX.BL.ExternalSources;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using System.Collections.Concurrent;
using NORDABEX.Logger;
using NORDABEX.Storage;
using Clipboard = System.Windows.Forms.Clipboard;
using Control = System.Windows.Forms.Control;
using Label = System.Windows.Forms.Label;
using NORDABEX.DAL;
using GMap.NET.WindowsForms;

namespace NORDABEX.Controls.QSOControl
{
    public partial class UserEditQSO
    {
        /// <summary>
        /// The work runs through Invoke so that the UI, such as Cursor and the message box, is
        /// touched on the control's thread. The handler is async, so Invoke returns at its first
        /// await. Errors raised after that point reach only the inner catch, not the outer one.
        /// </summary>
        void SendConfirmation()
        {
            try
            {
                Invoke(new EventHandler(async (sender, args) =>
                {
                    // A virtual QSO is never uploaded. The user only gets a message box, and
                    // nothing else below runs.
                    if (VirtualQSO)
                    {
                        MessageBox.Show(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104036040), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104036067), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    try
                    {
                        // The finally block restores the default cursor even when an upload
                        // throws.
                        Cursor = Cursors.WaitCursor;
                        
                        // If the actual confirmation type matches no case below, this stays false,
                        // so nothing is saved and no notice is shown.
                        bool uploaded = false;

                        // Called before the QSO is handed to any service, the same as at the start
                        // of EnrichQso.
                        dje_zDV6ZA9TXUKTLM5Q_ejd();
                        switch (dje_zWTH8S3CSHMY82RA_ejd.ActualConfirmationType)
                        {
                            case ConfirmationTypeEnum.EQSL:
                                // The eQSL upload returns a list of result strings. It counts as a
                                // success as soon as any one of them equals one expected text.
                                var eqslResults = await new EqslManagement().UploadEqslQsoAsync(dje_zGPA3QNYZFLCM3XA_ejd);

                                foreach (var result in eqslResults)
                                {
                                    if (result != dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104035898)) continue;
                                    uploaded = true;
                                    break;
                                }

                                break;
                            case ConfirmationTypeEnum.LOTW:
                                // The LotW upload takes a Log rather than a single QSO, so the QSO
                                // is added through the Log's List<QSO> view. That upload is
                                // synchronous, so it runs on a pool thread through Task.Run to
                                // keep the UI thread free.
                                var log = new Log();
                                ((List<QSO>)log).Add(dje_zGPA3QNYZFLCM3XA_ejd);
                                uploaded = await Task.Run(() =>
                                 {
                                     return LotwManagement.UploadLotwQso(log);
                                 });
                                break;
                            case ConfirmationTypeEnum.HAMQTH:
                                uploaded = await new HamQTHQslManagement().UploadQsoAsync(dje_zGPA3QNYZFLCM3XA_ejd);
                                break;
                            case ConfirmationTypeEnum.HRDLOG:
                                uploaded = await new HRDLogManagement().UploadHrdlogQsoAsync(dje_zGPA3QNYZFLCM3XA_ejd);
                                break;
                            case ConfirmationTypeEnum.QRZ:
                                uploaded = await new QrzComQslManagement().UploadQsoAsync(dje_zGPA3QNYZFLCM3XA_ejd);
                                break;
                            case ConfirmationTypeEnum.CLUBLOG:
                                uploaded = await ClublogManagement.UploadClublogQsoAsync(dje_zGPA3QNYZFLCM3XA_ejd);
                                break;
                        }


                        // The QSO is saved only after a successful upload. The save result then
                        // replaces the flag, so a failed save also suppresses the green notice.
                        if (uploaded)
                        {
                            uploaded = await QsoManagement.UpdateQsoAsync(dje_zGPA3QNYZFLCM3XA_ejd);
                        }

                        if(uploaded)
                            dje_z7LCBS3JDNEA84EZ_ejd?.Invoke(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104035882), Color.Green, Color.White, 5);

                        // The confirmation display is reloaded from the QSO's confirmations
                        // whether or not the upload succeeded. It is skipped only when an
                        // exception was thrown.
                        dje_zWTH8S3CSHMY82RA_ejd.SetValue(dje_zGPA3QNYZFLCM3XA_ejd.QsoConfirmations);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex, LogWriter.LogTarget.FILE,
                            dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104035931),
                            dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104035918));
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                    }
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE,
                    dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104036289),
                    dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104035918));
            }
        }

        /// <summary>
        /// Does nothing when no database is connected. Otherwise it replaces the current QSO with
        /// the stored one and shows it. If QsoToForm throws, the field already holds the new QSO
        /// when the error is logged.
        /// </summary>
        private async Task DownloadQso(long qsoId)
        {
            if (!ProgramStorage.DbConnected)
                return;

            try
            {
                dje_zGPA3QNYZFLCM3XA_ejd = DatabaseManagement.CurrentDatabase.GetQsoById(qsoId);
                await QsoToForm();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE,
                    dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104041221),
                    dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104035918));
            }
        }
        
        /// <summary>
        /// All four options are passed as true. The form is reloaded and the green notice shown
        /// only when enrichment reports true.
        /// </summary>
        private async void EnrichQso()
        {
            dje_zDV6ZA9TXUKTLM5Q_ejd();

            if (await DataEnrichManagement.EnrichQsoDataAsync(dje_zGPA3QNYZFLCM3XA_ejd, true, true,
                true, true))
            {
                await QsoToForm();

                dje_z7LCBS3JDNEA84EZ_ejd?.Invoke(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104036051), Color.Green, Color.White, 5);
            }
        }

        /// <summary>
        /// Stops at once while dje_zUS9XPZGQMHW7QJZ_ejd is set. Both lists get the same emission
        /// type, filter and dje_zGAU9X6CC55HP3LYNBLSY2_ejd value but different Dxcc sources, and
        /// each call receives a trailing true that RefreshAwardsForCountry does not pass.
        /// </summary>
        private async void RefreshAwards(string filter)
        {
            try
            {
                if (dje_zUS9XPZGQMHW7QJZ_ejd)
                    return;

                await dje_zRBP2U6P2MAUUVEQ_ejd.RefreshAwardList(dje_z348Q59GT8TBNCFQ_ejd.GetValue().Dxcc,
                    dje_zLTHB6BTDWJJZUB2_ejd.GetValue().EmissionType, filter,
                    dje_zGAU9X6CC55HP3LYNBLSY2_ejd.Value, true);
                await dje_zKHDSDK4FZRLD5Z2_ejd.RefreshAwardList(dje_zDZCNKB33QTA5WHDBFS4E4_ejd.GetValue().Dxcc,
                    dje_zLTHB6BTDWJJZUB2_ejd.GetValue().EmissionType, filter,
                    dje_zGAU9X6CC55HP3LYNBLSY2_ejd.Value, true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE,
                    dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104041662),
                    dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104035918));
            }
        }
        
        /// <summary>
        /// The country is only checked for IsDeleted and is not passed on. The filter comes from
        /// dje_zCCXIS7S5FZ5YTQH6UGCWVPS3VWYQ, and nothing is refreshed while dje_zARK9VMRDAJFY5P3Y
        /// is null.
        /// </summary>
        private async void RefreshAwardsForCountry(Country country)
        {
            try
            {
                if (dje_zARK9VMRDAJFY5P3Y == null)
                {
                    return;
                }

                if (country.IsDeleted)
                    return;

                await dje_zRBP2U6P2MAUUVEQ_ejd.RefreshAwardList(dje_z348Q59GT8TBNCFQ_ejd.GetValue().Dxcc,
                    dje_zLTHB6BTDWJJZUB2_ejd.GetValue().EmissionType, dje_zCCXIS7S5FZ5YTQH6UGCWVPS3VWYQ,
                    dje_zGAU9X6CC55HP3LYNBLSY2_ejd.Value);
                await dje_zKHDSDK4FZRLD5Z2_ejd.RefreshAwardList(dje_zDZCNKB33QTA5WHDBFS4E4_ejd.GetValue().Dxcc,
                    dje_zLTHB6BTDWJJZUB2_ejd.GetValue().EmissionType, dje_zCCXIS7S5FZ5YTQH6UGCWVPS3VWYQ,
                    dje_zGAU9X6CC55HP3LYNBLSY2_ejd.Value);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE,
                    dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104041662),
                    dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104035918));
            }
        }


    }
}
