/*
 * Keeps a grid of toggle-button checkboxes in step with lists of characters, matching each
 * character to a checkbox by its Tag text. SetCharacters either clears every checkbox first or
 * keeps the current state, then passes each character to PrcCheck, which flips the first checkbox
 * whose Tag equals the character upper-cased and trimmed. GetCharacters reads back the Tags of all
 * checked boxes. The public methods log any exception through LogWriter instead of throwing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.CWTRAINER
{
    public partial class UCCharacterSelector : UserControl
    {
        public UCCharacterSelector()
        {
            this.InitializeComponent();
        }

        public void SetCharacters(List<string> characters, bool isAppend = false)
        {
            try
            {
                if (!isAppend)
                {
                    this.Clear();
                }

                foreach (string character in characters)
                {
                    // PrcCheck toggles rather than sets, so a character listed twice ends up
                    // unchanged, and a character with no matching Tag is skipped.
                    this.PrcCheck(character);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        public void SetCharacters(string characters, bool isAppend = false)
        {
            try
            {
                if (!isAppend)
                {
                    this.Clear();
                }

                // Each char becomes a one-character string; with isAppend false, "eE" checks the E
                // box and then unchecks it again.
                foreach (string c in characters.Select(c => c.ToString()).ToArray())
                {
                    this.PrcCheck(c);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        public void Clear()
        {
            try
            {
                foreach (CheckBox checkBox in this.Controls.OfType<CheckBox>())
                {
                    checkBox.Checked = false;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void PrcCheck(string val)
        {
            CheckBox ctl = this.Controls.OfType<CheckBox>().Where(x => x.Tag.ToString() == val.ToUpper().Trim()).FirstOrDefault() as CheckBox;

            if (ctl != null)
            {
                ctl.Checked = !ctl.Checked;
            }
        }

        public List<string> GetCharacters()
        {
            try
            {
                List<string> val = new List<string>();
                foreach (Control c in this.Controls.OfType<CheckBox>().Where(m => m.Checked))
                {
                    val.AddUnique(c.Tag.ToString());
                }

                return val;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                // Callers get null, not an empty list, when reading fails.
                return null;
            }
        }
    }
}
