/*
 * Implements a toggle button that locks another control on the same form. A checkbox drawn as a
 * small zoomed-image button looks up the control named by ControlName anywhere in its form each
 * time its checked state changes. Checking disables that control, greys it and turns the button
 * red, and unchecking restores both. Any failure in this is written to the debug log and is not
 * rethrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.Logger;

namespace NORDABEX.Controls
{
    [System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.CheckBox))]
    public sealed class UCLockButton : CheckBox
    {
        #region Members
        /// <summary>
        /// Holds the ControlName value, which starts empty. While it is null or empty no lookup is
        /// done and only the button's own colour changes.
        /// </summary>
        string controlname= String.Empty;
        #endregion

        #region Constructor

        public UCLockButton()
            : base()
        {
            this.BackgroundImage = global::NORDABEX.Controls.UIManager.GetEmbeddeResourceImage("UCLockButton.bmp");

            this.AutoSize = false;
            this.Text = string.Empty;
            // The 22x22 size, also set as the minimum, keeps the zoomed background image square so
            // the layout can never shrink it away.
            this.Size = new System.Drawing.Size(22, 22);
            this.MinimumSize = new System.Drawing.Size(22, 22);
            this.BackgroundImageLayout = ImageLayout.Zoom;

            this.Padding = new Padding(0);

            // With the Button appearance the checkbox draws as a push button that stays pressed
            // while Checked is true.
            Appearance = Appearance.Button;
        }

        #endregion
        /// <summary>
        /// The name of the control, designated to Disablethe reference 
        /// for chekbox checkedchanged events, should be the exact name of one panel subcontrols
        /// </summary>
        public string ControlName
        {
            set { controlname = value; }
            get { return controlname; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            // The base call raises CheckedChanged first, so subscribers run before the target
            // control is changed.
            base.OnCheckedChanged(e);
            try
            {
                Control tlbControl = null;
                if (!string.IsNullOrEmpty(ControlName))
                     tlbControl = this.FindForm()?.Controls.Find(ControlName, true).FirstOrDefault();

                if (Checked)
                {
                    if (tlbControl != null)
                    {

                        tlbControl.Enabled = false;
                        tlbControl.BackColor = System.Drawing.Color.LightGray; ;
                    }
                    // The red colour is applied even when no target control was found.
                    this.BackColor = System.Drawing.Color.Red;
                 
                }
                else
                {
                    if (tlbControl != null)
                    {
                        tlbControl.Enabled = true;
                        tlbControl.BackColor = System.Drawing.SystemColors.Control;
                    }
                    

                    this.BackColor = System.Drawing.SystemColors.Control;

                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Debug, "NORDABEX.Controls.UCLockButton", "UCLockButton");
            }
        }
        /// <summary> 
        /// Subclasses that override Site must call the base class method.
        /// In this case, everytime the components
        /// BE property page selected, the property grid is expanede.
        /// </summary>
        public override System.ComponentModel.ISite Site
        {
            get
            {
                return base.Site;
            }
            set
            {
                base.Site = value;
                // The helper runs on every site assignment, after the base class has stored the
                // site.
                NORDABEX.Common.ApceDesignerHelper.SetDefaultPropertyGridExpanded(value);
            }
        }
    }
}
