/*
 * Handles two award-control events: after the user confirms, marks the selected grid QSOs'
 * references for currentAward as Seabed and saves them asynchronously; on award change, resets the
 * statistics filter and reapplies the status filter.
 */
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using System;
using System.Windows.Forms;

namespace NORDABEX.AW
{
    public partial class UCAward : NORDABEXControlBase
    {
        /// <summary>
        /// The try/catch covers the awaited save, so failures in this async void handler go to the
        /// file log.
        /// </summary>
        private async void btnSeabed_Click(object sender, EventArgs e)
        {
            try
            {
                if (currentAward != null)
                {
                    // Cancel leaves every reference untouched.
                    if (MessageBox.Show("Vai assinalar os Qsos " + currentAward.AwardCode + " removendo-os da lista. Pode executar a operação em massa em SCORE ou POINTS?", "Seabed", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        Log qsoList = dataGridAwards.GetSelectedQso();
                        foreach (QSO qso in qsoList)
                        {
                            foreach (QsoReference reference in qso.ContactReferenceList)
                            {
                                // Only references matching the current award change, so a QSO
                                // without one keeps its previous Action.
                                if (reference.AwardCode == currentAward.AwardCode)
                                {
                                    reference.Status = ReferenceStatusEnum.Seabed;
                                    qso.Action = QsoActionEnum.Updated;
                                }
                            }
                        }


                        // The whole selection is saved, including QSOs that were not marked
                        // Updated.
                        await SaveReferenceListAsync(qsoList);
                    }
                }

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "Erro ao executar a operação em massa em SCORE ou POINTS");
            }
        }

        private async void comboBoxAwardsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The statistics filter returns to its first entry before the status filter is
            // reapplied.
            comboBoxStatistics_query_Filter.SelectedIndex = 0;
            await cbxStatusFilter_Changed();
        }
    }
}
