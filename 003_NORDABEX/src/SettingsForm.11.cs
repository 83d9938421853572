/*
 * Runs four asynchronous actions on the settings form: checking lookup credentials against QRZ,
 * loading the settings, sending a test e-mail over SMTP built from the form's fields, and fetching
 * a METAR report for display. Each method is async void, so a caller cannot await it or catch its
 * exceptions. For that reason each method wraps its whole body in try/catch and writes any
 * exception to the file log.
 */
using System;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using NORDABEX.BL.ExternalSources;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.WEATHER;
using NORDABEX.WEATHER.entity;

public sealed partial class SettingsForm : NORDABEXFormBase
{
    private async void TestLookupConnection()
    {
        try
        {
            // The status image is hidden while the check is awaited and is shown again only after
            // a result arrives, so an exception leaves it hidden.
            spinnerPictureBox.Visible = false;
            string result = await LookupManagement.CheckConnectionAsync(ExternalSourcesEnum.QRZ, ((Control)lookupUserTextBox).Text, ((Control)lookupPasswordTextBox).Text);
            // An empty or null result means the check passed. Any other text is the error message
            // shown in orange.
            if (string.IsNullOrEmpty(result))
            {
                spinnerPictureBox.Image = (Image)LocalizedResources.GetBitmap29();
                statusMessage.ClearMessage();
            }
            else
            {
                spinnerPictureBox.Image = (Image)LocalizedResources.GetWarningBitmap();
                statusMessage.SetMessage(result, Color.Orange, Color.Black, 10);
            }
            spinnerPictureBox.Visible = true;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050694724), StringLookup.GetString(-1050694897), 38);
        }
    }

    private async void InitializeSettings()
    {
        try
        {
            await LoadSettingsAsync(string.Empty);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050694278), StringLookup.GetString(-1050695448), 74);
        }
    }

    private async void SendTestMail()
    {
        try
        {
            LogWriter.Write(StringLookup.GetString(-1050694783) + ((Control)emailTextBox).Text, false, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050695057), StringLookup.GetString(-1050695081), 20);
            MailMessage message = new MailMessage();
            message.IsBodyHtml = true;
            // The trimmed address in emailTextBox is both sender and recipient, so the test mail
            // goes back to that address. A malformed address throws here and ends in the catch
            // below.
            message.From = new MailAddress(((Control)emailTextBox).Text.Trim());
            message.To.Add(new MailAddress(((Control)emailTextBox).Text.Trim()));
            message.IsBodyHtml = false;
            message.Subject = StringLookup.GetString(-1050695156);
            message.Body = StringLookup.GetString(-1050694931);

            SmtpClient client = new SmtpClient(overrideThirdTextBox.Text);
            client.DeliveryMethod = SmtpDeliveryMethod.Network;
            // When overrideFirstCheckBox is checked, the user name comes from smtpUserTextBox and
            // the password from overrideHostTextBox. Otherwise the current user's default
            // credentials are sent.
            if (overrideFirstCheckBox.Checked)
            {
                client.UseDefaultCredentials = false;
                NetworkCredential credential = new NetworkCredential(smtpUserTextBox.Text, overrideHostTextBox.Text);
                client.Credentials = credential;
            }
            else
            {
                client.UseDefaultCredentials = true;
            }
            // The numeric value is a decimal, so the cast to int drops any fraction, for example
            // 587.0 becomes 587.
            client.Port = (int)overrideTimeoutNumeric.Value;
            client.EnableSsl = overrideSecondCheckBox.Checked;
            client.ServicePoint.MaxIdleTime = 1;

            await client.SendMailAsync(message);
            message.Dispose();
            LogWriter.Write(StringLookup.GetString(-1050694972), false, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050695057), StringLookup.GetString(-1050695081), 53);
            MessageBox.Show(StringLookup.GetString(-1050694972));
        }
        catch (Exception ex)
        {
            // The user sees the exception message in a box, and the full exception is also logged.
            MessageBox.Show(StringLookup.GetString(-1050694985) + ex.Message);
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050695057), StringLookup.GetString(-1050695081), 59);
        }
    }

    private async void RetrieveMetar()
    {
        try
        {
            // The station code is passed exactly as typed, and the decoded result is handed to
            // metarPanel.
            DecodedMetar metar = await new WeatherEngine().RetrieveMetarAsync(metarStationTextBox.Text);
            metarPanel.SetMetarData(metar);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050701318), StringLookup.GetString(-1050695448), 246);
        }
    }
}
