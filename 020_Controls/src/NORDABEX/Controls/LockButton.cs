/*
 * A two-state push button that, when checked, disables a control found by name on its form, greys
 * that control out and turns itself red. Unchecking re-enables the control and restores system
 * colours. The target is looked up again on every change, so ControlName may be set at any time.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using NORDABEX.Logger;

namespace NORDABEX.Controls
{
    [ToolboxBitmap(typeof(CheckBox))]
    public sealed class LockButton : CheckBox
    {
        private string adj = string.Empty;

        /// <summary>
        /// Appearance.Button draws the check box as a button that stays pressed while Checked.
        /// </summary>
        public LockButton()
        {
            BackgroundImage = x.ev ();
            AutoSize = false;
            Text = "";
            Size = new System.Drawing.Size(22, 22);
            MinimumSize = new System.Drawing.Size(22, 22);
            BackgroundImageLayout = ImageLayout.Zoom;
            Padding = new Padding(0);
            this.Appearance = Appearance.Button;
        }

        /// <summary>
        /// Holds the name of the control to lock. When it is empty, only this button's own colour
        /// changes.
        /// </summary>
        public string ControlName { get => adj; set => adj = value; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);

            try
            {
                Control control = null;

                // Find also searches nested containers. If FindForm returns null, the
                // null-conditional chain leaves control null. If no control matches, indexing [0]
                // on the empty result throws; the catch logs it and no colours change.
                if (!string.IsNullOrEmpty(ControlName))
                    control = this.FindForm()?.Controls.Find(ControlName, true)[0];

                if (this.Checked)
                {
                    if (control != null)
                    {
                        control.Enabled = false;
                        control.BackColor = Color.LightGray;
                    }

                    this.BackColor = Color.Red;
                }
                else
                {
                    if (control != null)
                    {
                        control.Enabled = true;
                        control.BackColor = SystemColors.Control;
                    }

                    this.BackColor = SystemColors.Control;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        public override ISite Site
        {
            get => base.Site;
            set
            {
                base.Site = value;
                // The guard runs only after the new site has been stored in base.
                DesignModeGuard.ThrowIfDesignMode(value);
            }
        }
    }
}
