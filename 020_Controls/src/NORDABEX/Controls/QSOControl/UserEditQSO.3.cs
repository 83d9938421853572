/*
 * Lets the user copy a chosen file into the attachment store of the current QSO and then reloads
 * the three attachment lists. Errors are written to the log rather than shown to the user. Dispose
 * releases dje_zRQ4DLRVN_ejd before the base class cleans up.
 */
using System;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.Logger;
using NORDABEX.BE.Contact;
using NORDABEX.Framework;
using System.IO;
using NORDABEX.DAL;

namespace NORDABEX.Controls.QSOControl
{
    public partial class UserEditQSO : NORDABEXControlBase
    {
        private void buttonAddAttachment_Click(object sender, EventArgs e)
        {
            // A virtual QSO takes no attachments, so the user gets a notice and no file dialog
            // opens.
            if (VirtualQSO)
            {
                MessageBox.Show("Virtual QSO", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "All files (*.*)|*.*";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The attachment type is parsed from the text of dje_zX22ZSJ74EDC8NBA_ejd, so
                    // text that matches no AttachmentTypeEnum member throws and goes to the catch.
                    // The target keeps the chosen file's extension, for example ".pdf".
                    string fileName = QSLDocumentManagement.GetQSLFileName(dje_zGPA3QNYZFLCM3XA_ejd, (AttachmentTypeEnum)Enum.Parse(typeof(AttachmentTypeEnum), dje_zX22ZSJ74EDC8NBA_ejd.Text), System.IO.Path.GetExtension(openFileDialog.FileName));
                    // File.Copy without the overwrite flag throws if the target already exists,
                    // and the catch only logs it.
                    System.IO.File.Copy(openFileDialog.FileName, fileName);
                    LogWriter.Write("Attachment added to QSO " + dje_zGPA3QNYZFLCM3XA_ejd.Keys + ":" + fileName);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // The finally block refreshes the lists even when the dialog is cancelled or the
                // copy fails. Each list has its own try block, so a failure loading one leaves the
                // others refreshed.
                try
                {
                    var files = QSLDocumentManagement.GetQSLFileList(dje_zGPA3QNYZFLCM3XA_ejd, AttachmentTypeEnum.Qsl);
                    dje_z9ZHWC8EABW2CM8A_ejd.Items.Clear();
                    if (files.Count > 0)
                    {
                        foreach (var file in files)
                        {
                            // Each item pairs the bare file name, for display, with the full path.
                            dje_z9ZHWC8EABW2CM8A_ejd.Items.Add(new NORDABEX.BE.KeyValue<string, string>(Path.GetFileName(file), file));
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                try
                {
                    var files = QSLDocumentManagement.GetQSLFileList(dje_zGPA3QNYZFLCM3XA_ejd, AttachmentTypeEnum.Audio);
                    dje_zJHVUNHEE6USM2XA_ejd.Items.Clear();
                    foreach (var file in files)
                    {
                        dje_zJHVUNHEE6USM2XA_ejd.Items.Add(new NORDABEX.BE.KeyValue<string, string>(Path.GetFileName(file), file));
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                try
                {
                    var files = QSLDocumentManagement.GetQSLFileList(dje_zGPA3QNYZFLCM3XA_ejd, AttachmentTypeEnum.Other);
                    dje_zUTLGNQDZNFE9BCQ_ejd.Items.Clear();
                    foreach (var file in files)
                    {
                        dje_zUTLGNQDZNFE9BCQ_ejd.Items.Add(new NORDABEX.BE.KeyValue<string, string>(Path.GetFileName(file), file));
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Owned objects are released only when disposing is true, meaning an explicit Dispose
            // call rather than the finalizer.
            if (disposing && (dje_zRQ4DLRVN_ejd != null))
            {
                dje_zRQ4DLRVN_ejd.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
