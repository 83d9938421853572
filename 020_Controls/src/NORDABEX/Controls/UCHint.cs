/*
 * A 24-pixel information icon that shows MessageHint as a tooltip on hover and MessagePopup in a
 * message box on click. The hint text is stored in the ToolTip itself rather than in a field.
 * Hovering and entering the icon change the cursor, depending on whether a popup message is set.
 */
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
    public class UCHint : PictureBox
    {
        /// <summary>
        /// The 50 ms initial delay set in the constructor makes the hint appear almost at once.
        /// </summary>
        public ToolTip toolTip = new ToolTip();

        private string m_szMessagePopup = string.Empty;

        public UCHint()
        {
            Image = Properties.Resources.Information;
            Size = new System.Drawing.Size(24, 24);
            SizeMode = PictureBoxSizeMode.Zoom;
            toolTip.InitialDelay = 50;
        }

        [Description("The tooltip message shown when the user hover the control with mouse")]
        [Category("Appearance")]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        public string MessageHint
        {
            // The value is read back from the ToolTip, so what the designer shows is the text the
            // tooltip actually holds.
            get { return toolTip.GetToolTip(this); }
            set { toolTip.SetToolTip(this, value); }
        }

        [Description("The tooltip message shown when the user clicks the control with mouse")]
        [Category("Appearance")]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        public string MessagePopup
        {
            get { return m_szMessagePopup; }
            set { m_szMessagePopup = value; }
        }

        /// <summary>
        /// Only a default cursor is swapped for Help, so a cursor set by the host is kept.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            try
            {
                if (Cursor == Cursors.Default)
                {
                    Cursor = Cursors.Help;
                }
            }
            catch(Exception ex)
            {
                LogWriter.Write(ex);
            }            
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            try
            {
                // Only Help is restored to Default, so the Hand cursor set on hover stays after
                // the mouse leaves.
                if (Cursor == Cursors.Help)
                {
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            base.OnMouseLeave(e);
        }

        protected override void OnClick(EventArgs e)
        {
            try
            {
                base.OnClick(e);

                // An empty popup message shows nothing, so the click acts as a plain PictureBox
                // click.
                if (!string.IsNullOrEmpty(MessagePopup))
                {
                    MessageBox.Show(MessagePopup, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch { }
        }

        /// <summary>
        /// When a popup message exists, shows the Hand cursor and fills an empty hint with "Press
        /// &amp; Hold", which then persists as the tooltip.
        /// </summary>
        protected override void OnMouseHover(EventArgs e)
        {
            if (!string.IsNullOrEmpty(MessagePopup))
            {
                Cursor = Cursors.Hand;

                if (string.IsNullOrEmpty(MessageHint))
                {
                    MessageHint = "Press & Hold";
                }
            }
            base.OnMouseHover(e);
        }


        public override ISite Site
        {
            // The base site is assigned first and then passed to DesignModeGuard.
            set
            {
                base.Site = value;
                DesignModeGuard.ThrowIfDesignMode(value);
            }

            get { return base.Site; }
        }
    }
}
