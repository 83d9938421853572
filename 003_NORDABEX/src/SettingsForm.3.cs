/*
 * Required-field checks for the settings form's upload options, run through the standard WinForms
 * Validating event. Each handler reads its service's upload checkbox (or checkboxes) and its own
 * text box. If the option is on and the text is blank, it does three things: it attaches a
 * looked-up message to the box through validationErrors, switches configTabs and then innerTabs to
 * that field's page, and sets e.Cancel so focus stays on the box. Otherwise it passes null to
 * validationErrors to drop any earlier message. Each handler checks only its own control, so
 * toggling a checkbox does not by itself re-check the text boxes that depend on it.
 */
using NORDABEX.BL.INIT;
using NORDABEX.BL.VOACAP;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.VOACAP;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Stream = System.IO.Stream;

public sealed partial class SettingsForm : NORDABEXFormBase
{

    #region Doorman Checking logic

    #region QRZ

    /// <summary>
    /// Makes qrzComApiKeyBox mandatory only while qrzComAutoUploadBox is checked. When the checkbox
    /// is clear, any text, including none, passes.
    /// </summary>
    private void qrzComApiKeyBox_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            // IsNullOrWhiteSpace treats an entry of only spaces, such as "   ", as blank, so it
            // fails the same way an empty box does.
            if (qrzComAutoUploadBox.Checked && String.IsNullOrWhiteSpace(qrzComApiKeyBox.Text))
            {
                // The message text comes from StringLookup. The numeric key selects the message
                // and is not a value shown to the user.
                validationErrors.SetError(qrzComApiKeyBox, StringLookup.GetString(-1050705824));
                // The outer tab control is switched before the inner one. Every handler here
                // passes the same key to configTabs, while the innerTabs key differs per service
                // group.
                SelectTabPage(configTabs, StringLookup.GetString(-1050705887));
                SelectTabPage(innerTabs, StringLookup.GetString(-1050705898));
                // In WinForms, cancelling Validating keeps focus on this control, so the user
                // cannot leave the box until it is filled or the checkbox is cleared.
                e.Cancel = true;
            }
            else
            {
                // Passing null replaces any message attached by an earlier failed check, so a
                // corrected field stops showing its error.
                validationErrors.SetError(qrzComApiKeyBox, null);
            }
        }
        catch (Exception ex)
        {
            // Any exception is only logged to file. e.Cancel is assigned after the two
            // SelectTabPage calls, so if one of those calls throws, the field passes validation.
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050705915), StringLookup.GetString(-1050698110));
        }

    }

    #endregion

    #region Club Log API

    /// <summary>
    /// Requires an upload callsign when clubLogAutoUploadBox is checked. It uses the same inner tab
    /// key as the password and email handlers below, so all three failures land on one page.
    /// </summary>
    private void clubLogUploadCallsignBox_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            if (clubLogAutoUploadBox.Checked && string.IsNullOrWhiteSpace(clubLogUploadCallsignBox.Text))
            {
                validationErrors.SetError(clubLogUploadCallsignBox, StringLookup.GetString(-1050705691));
                SelectTabPage(configTabs, StringLookup.GetString(-1050705887));
                SelectTabPage(innerTabs, StringLookup.GetString(-1050705747));
                e.Cancel = true;
            }
            else
            {
                validationErrors.SetError(clubLogUploadCallsignBox, null);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050705765), StringLookup.GetString(-1050698110));
        }

    }


    /// <summary>
    /// Same rule as the callsign check, applied to clubLogUploadPasswordBox. A password of only
    /// whitespace counts as missing.
    /// </summary>
    private void clubLogUploadPasswordBox_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            if (clubLogAutoUploadBox.Checked && string.IsNullOrWhiteSpace(clubLogUploadPasswordBox.Text))
            {
                validationErrors.SetError(clubLogUploadPasswordBox, StringLookup.GetString(-1050705028));
                SelectTabPage(configTabs, StringLookup.GetString(-1050705887));
                SelectTabPage(innerTabs, StringLookup.GetString(-1050705747));
                e.Cancel = true;
            }
            else
            {
                validationErrors.SetError(clubLogUploadPasswordBox, null);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050705084), StringLookup.GetString(-1050698110));
        }

    }


    /// <summary>
    /// Same rule again for clubLogUploadEmailBox. Only presence is checked; the text's format is
    /// not examined.
    /// </summary>
    private void clubLogUploadEmailBox_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            if (clubLogAutoUploadBox.Checked && string.IsNullOrWhiteSpace(clubLogUploadEmailBox.Text))
            {
                validationErrors.SetError(clubLogUploadEmailBox, StringLookup.GetString(-1050705127));
                SelectTabPage(configTabs, StringLookup.GetString(-1050705887));
                SelectTabPage(innerTabs, StringLookup.GetString(-1050705747));
                e.Cancel = true;
            }
            else
            {
                validationErrors.SetError(clubLogUploadEmailBox, null);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050704916), StringLookup.GetString(-1050698110));
        }
    }

    #endregion

    #region HRDLOG Details

    /// <summary>
    /// Unlike the other groups, this requirement is switched on by either of two checkboxes,
    /// hrdLogAutoUploadBox or hrdLogOnAirBox. With only the on-air option checked and the user box
    /// blank, validation still fails.
    /// </summary>
    private void hrdLogUploadUserBox_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            if ((hrdLogAutoUploadBox.Checked || hrdLogOnAirBox.Checked) && string.IsNullOrWhiteSpace(hrdLogUploadUserBox.Text))
            {
                validationErrors.SetError(hrdLogUploadUserBox, StringLookup.GetString(-1050704948));
                SelectTabPage(configTabs, StringLookup.GetString(-1050705887));
                SelectTabPage(innerTabs, StringLookup.GetString(-1050705003));
                e.Cancel = true;
            }
            else
            {
                validationErrors.SetError(hrdLogUploadUserBox, null);
            }

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050705019), StringLookup.GetString(-1050698110));
        }

    }


    /// <summary>
    /// Uses the same two-checkbox condition as the user box, so both fields become required
    /// together whenever either option is on.
    /// </summary>
    private void hrdLogUploadCodeBox_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            if ((hrdLogAutoUploadBox.Checked || hrdLogOnAirBox.Checked) && string.IsNullOrWhiteSpace(hrdLogUploadCodeBox.Text))
            {
                validationErrors.SetError(hrdLogUploadCodeBox, StringLookup.GetString(-1050705309));
                SelectTabPage(configTabs, StringLookup.GetString(-1050705887));
                SelectTabPage(innerTabs, StringLookup.GetString(-1050705003));
                e.Cancel = true;
            }
            else
            {
                validationErrors.SetError(hrdLogUploadCodeBox, null);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050705367), StringLookup.GetString(-1050698110));
        }

    }

    #endregion

    #region eQSL

    /// <summary>
    /// Requires eqslUploadUserBox when eqslAutoUploadBox is checked, and shows the shared page for
    /// this group on failure.
    /// </summary>
    private void eqslUploadUserBox_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            if (eqslAutoUploadBox.Checked && string.IsNullOrWhiteSpace(eqslUploadUserBox.Text))
            {
                validationErrors.SetError(eqslUploadUserBox, StringLookup.GetString(-1050705395));
                SelectTabPage(configTabs, StringLookup.GetString(-1050705887));
                SelectTabPage(innerTabs, StringLookup.GetString(-1050705188));
                e.Cancel = true;
            }
            else
            {
                validationErrors.SetError(eqslUploadUserBox, null);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050705207), StringLookup.GetString(-1050698110));
        }

    }

    /// <summary>
    /// Same condition as the user check, applied to eqslUploadPasswordBox.
    /// </summary>
    private void eqslUploadPasswordBox_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            if (eqslAutoUploadBox.Checked && string.IsNullOrWhiteSpace(eqslUploadPasswordBox.Text))
            {
                validationErrors.SetError(eqslUploadPasswordBox, StringLookup.GetString(-1050705228));
                SelectTabPage(configTabs, StringLookup.GetString(-1050705887));
                SelectTabPage(innerTabs, StringLookup.GetString(-1050705188));
                e.Cancel = true;
            }
            else
            {
                validationErrors.SetError(eqslUploadPasswordBox, null);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050704517), StringLookup.GetString(-1050698110));
        }

    }

    /// <summary>
    /// The nickname field is held to the same rule, so with upload on, all three fields in this
    /// group must be non-blank.
    /// </summary>
    private void eqslQthNickNameBox_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            if (eqslAutoUploadBox.Checked && string.IsNullOrWhiteSpace(eqslQthNickNameBox.Text))
            {
                validationErrors.SetError(eqslQthNickNameBox, StringLookup.GetString(-1050704549));
                SelectTabPage(configTabs, StringLookup.GetString(-1050705887));
                SelectTabPage(innerTabs, StringLookup.GetString(-1050705188));
                e.Cancel = true;
            }
            else
            {
                validationErrors.SetError(eqslQthNickNameBox, null);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050704594), StringLookup.GetString(-1050698110));
        }

    }

    #endregion

    #region HamQTH

    /// <summary>
    /// primaryCopyBox becomes mandatory when hamQthAutoUploadBox is checked, and the handler opens
    /// the page shared with secondaryCopyBox and hamQthUploadCallsignBox.
    /// </summary>
    private void primaryCopyBox_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            if (hamQthAutoUploadBox.Checked && string.IsNullOrWhiteSpace(primaryCopyBox.Text))
            {
                validationErrors.SetError(primaryCopyBox, StringLookup.GetString(-1050704629));
                SelectTabPage(configTabs, StringLookup.GetString(-1050705887));
                SelectTabPage(innerTabs, StringLookup.GetString(-1050704420));
                e.Cancel = true;
            }
            else
            {
                validationErrors.SetError(primaryCopyBox, null);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050704437), StringLookup.GetString(-1050698110));
        }

    }

    /// <summary>
    /// Mirrors the primary handler for secondaryCopyBox. Both fields are required independently, so
    /// filling one does not satisfy the other.
    /// </summary>
    private void secondaryCopyBox_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            if (hamQthAutoUploadBox.Checked && string.IsNullOrWhiteSpace(secondaryCopyBox.Text))
            {
                validationErrors.SetError(secondaryCopyBox, StringLookup.GetString(-1050704469));
                SelectTabPage(configTabs, StringLookup.GetString(-1050705887));
                SelectTabPage(innerTabs, StringLookup.GetString(-1050704420));
                e.Cancel = true;
            }
            else
            {
                validationErrors.SetError(secondaryCopyBox, null);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050704784), StringLookup.GetString(-1050698110));
        }

    }

    /// <summary>
    /// The third field governed by hamQthAutoUploadBox. All three text boxes are checked with the
    /// same condition.
    /// </summary>
    private void hamQthUploadCallsignBox_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            if (hamQthAutoUploadBox.Checked && string.IsNullOrWhiteSpace(hamQthUploadCallsignBox.Text))
            {
                validationErrors.SetError(hamQthUploadCallsignBox, StringLookup.GetString(-1050704812));
                SelectTabPage(configTabs, StringLookup.GetString(-1050705887));
                SelectTabPage(innerTabs, StringLookup.GetString(-1050704420));
                e.Cancel = true;
            }
            else
            {
                validationErrors.SetError(hamQthUploadCallsignBox, null);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050704867), StringLookup.GetString(-1050698110));
        }

    }

    #endregion

    #region LOTW

    /// <summary>
    /// Requires alternatePathBox when lotwAutoUploadBox is checked. Its content also affects the
    /// password rule below.
    /// </summary>
    private void alternatePathBox_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            if (lotwAutoUploadBox.Checked && string.IsNullOrWhiteSpace(alternatePathBox.Text))
            {
                validationErrors.SetError(alternatePathBox, StringLookup.GetString(-1050704655));
                SelectTabPage(configTabs, StringLookup.GetString(-1050705887));
                SelectTabPage(innerTabs, StringLookup.GetString(-1050704704));
                e.Cancel = true;
            }
            else
            {
                validationErrors.SetError(alternatePathBox, null);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050704707), StringLookup.GetString(-1050698110));
        }

    }

    /// <summary>
    /// The password is required in two situations: automatic upload is on, or alternatePathBox
    /// holds non-blank text.
    /// </summary>
    private void lotwPasswordBox_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            // Example: with lotwAutoUploadBox clear, alternatePathBox holding a path and the
            // password empty, the left operand is true and validation fails. With both the
            // checkbox and the path blank, the password may be empty.
            if ((lotwAutoUploadBox.Checked || !string.IsNullOrWhiteSpace(alternatePathBox.Text)) && string.IsNullOrWhiteSpace(lotwPasswordBox.Text))
            {
                validationErrors.SetError(lotwPasswordBox, StringLookup.GetString(-1050704743));
                SelectTabPage(configTabs, StringLookup.GetString(-1050705887));
                SelectTabPage(innerTabs, StringLookup.GetString(-1050704704));
                e.Cancel = true;
            }
            else
            {
                validationErrors.SetError(lotwPasswordBox, null);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050704020), StringLookup.GetString(-1050698110));
        }

    }

    /// <summary>
    /// This check tests the path on disk as well as its presence. The result reflects the file
    /// system at the moment the box loses focus.
    /// </summary>
    private void lotwTqslPathBox_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            // File.Exists returns false for a missing file, a directory path or a malformed path,
            // and does not throw for these. Any of them counts as a failure when lotwAutoUploadBox
            // is checked.
            if (lotwAutoUploadBox.Checked && (string.IsNullOrWhiteSpace(lotwTqslPathBox.Text) || !File.Exists(lotwTqslPathBox.Text)))
            {
                validationErrors.SetError(lotwTqslPathBox, StringLookup.GetString(-1050704052));
                SelectTabPage(configTabs, StringLookup.GetString(-1050705887));
                SelectTabPage(innerTabs, StringLookup.GetString(-1050704704));
                e.Cancel = true;
            }
            else
            {
                validationErrors.SetError(lotwTqslPathBox, null);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050704106), StringLookup.GetString(-1050698110));
        }

    }

    #endregion

    #endregion

}
