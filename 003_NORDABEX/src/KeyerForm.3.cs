/*
 * Turns keyboard shortcuts on the CW keyer form into sending, blind-send, tab, speed and contact
 * actions, and disposes the form's components. Each shortcut is a case on the full key
 * combination, so Ctrl+F1 and F1 are separate cases. Keys with no case go to the base form's key
 * handling.
 */
using System.Windows.Forms;
using NORDABEX.Controls;

public sealed partial class KeyerForm : NORDABEXFormBase
{

    /// <summary>
    /// ProcessCmdKey runs before the focused control sees the key, so these shortcuts work
    /// whichever text box has focus.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        try
        {
            // Stays true for every matched case, which marks the key as handled so it is not
            // passed on; only the default case sets it from the base result.
            bool res = true;



            switch (keyData)
            {
                // Send Esc message
                case Keys.Escape:
                    AbortSending();
                    // Escape always stops sending; it also clears the QSO only when this
                    // configuration flag is true.
                    if (NORDABEX.Storage.ProgramStorage.RunningConfig.CWKeyerEscapeClearQso == true)
                    {
                        bindings.ClearForm(true);

                    }
                    break;


                // Send Function key messages
                case Keys.F1: SendText(f1MessageBox.Text); break;

                case Keys.F2: SendText(f2MessageBox.Text); break;

                // F3 to F6 send the comment and extra text boxes in the order comment,
                // extraTextBox2, extraTextBox3, extraTextBox1, not f-numbered message boxes.
                case Keys.F3: SendText(commentTextBox.Text); break;

                case Keys.F4: SendText(extraTextBox2.Text); break;

                case Keys.F5: SendText(extraTextBox3.Text); break;

                case Keys.F6: SendText(extraTextBox1.Text); break;

                case Keys.F7: SendText(f7MessageBox.Text); break;

                case Keys.F8: SendText(f8MessageBox.Text); break;

                case Keys.F9: SendText(f9MessageBox.Text); break;

                case Keys.F10: SendText(f10MessageBox.Text); break;

                case Keys.F11: SendText(f11MessageBox.Text); break;

                case Keys.F12: SendText(f12MessageBox.Text); break;

                // Blind send messages Ctrl+Fx
                case Keys.F1 | Keys.Control:
                    // Ctrl+F1 to Ctrl+F5 pass zero-based indexes 0 to 4 to blindSend, so Ctrl+F3
                    // passes 2.
                    bindings.blindSend(0);

                    break;

                case Keys.F2 | Keys.Control:
                    bindings.blindSend(1);

                    break;

                case Keys.F3 | Keys.Control:
                    bindings.blindSend(2);

                    break;

                case Keys.F4 | Keys.Control:
                    bindings.blindSend(3);

                    break;

                case Keys.F5 | Keys.Control:
                    bindings.blindSend(4);

                    break;

                // Send Text Tabs
                case Keys.F6 | Keys.Control: tabControl.SelectedIndex = 0; break;

                // Ctrl+F6 to Ctrl+F10 select tab indexes 0 to 4, so Ctrl+F7 selects index 1.
                case Keys.F7 | Keys.Control: tabControl.SelectedIndex = 1; break;

                case Keys.F8 | Keys.Control: tabControl.SelectedIndex = 2; break;

                case Keys.F9 | Keys.Control: tabControl.SelectedIndex = 3; break;

                case Keys.F10 | Keys.Control: tabControl.SelectedIndex = 4; break;

                // Ctrl+W = Clear contact
                case Keys.W | Keys.Control:
                    // Sending is stopped before the entry and callsign boxes and the bound form
                    // are cleared.
                    AbortSending();
                    entryTextBox.Clear();
                    callsignTextBox.Clear();
                    bindings.ClearForm(true);
                    break;

                case Keys.S | Keys.Control:
                    SubmitInput();
                    break;

                // Ctrl+A = Abort transmit
                case Keys.A | Keys.Control:
                    AbortSending();
                    break;

                // PgUp = Increase WPM
                case Keys.PageUp:
                    // Speed changes by one WPM per key press and stops at the control's Maximum.
                    if (speedUpDown.Value < speedUpDown.Maximum)
                    {
                        speedUpDown.Value++;
                    }
                    break;

                // PgDn = Decrease WPM
                case Keys.PageDown:
                    // At Minimum, PgDn does nothing.
                    if (speedUpDown.Value > speedUpDown.Minimum)
                    {
                        speedUpDown.Value--;
                    }
                    break;


                case Keys.Pause:
                    bindings.ToggleSoftLock();
                    break;

                case Keys.Enter | Keys.Control:
                    // The call is not awaited, so the key counts as handled before validation
                    // finishes.
                    bindings.ValidateAsync();
                    break;



                default:
                    res = base.ProcessCmdKey(ref msg, keyData);
                    break;
            }

            return res;
        }
        catch
        {
            // If any shortcut handler throws, the key goes to base handling instead of the
            // exception leaving this method.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Components are disposed only on an explicit Dispose, not from a finalizer.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

}
