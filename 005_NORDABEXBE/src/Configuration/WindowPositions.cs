using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace NORDABEX.Common
{
    /// <summary>
    /// The saved places of the program's windows (ProgramConfiguration.WinPositions), one
    /// WindowPosition a form, keyed by the form's class name or by the FormId that the form gives.
    /// CurrentSettings holds "left;top;width;height;state".
    /// </summary>
    [CollectionDataContract(Namespace = "http://NORDABEX/Common")]
    [Serializable]
    public class WindowPositions : List<WindowPosition>, ICloneable
    {
        private static string Key(Form form, string formId) => string.IsNullOrEmpty(formId) ? form.GetType().Name : formId;

        private WindowPosition Find(string key) => Find(p => p != null && p.ClassName == key);

        /// <summary>
        /// Stores where the form stands now (its normal bounds when it is minimised or maximised).
        /// </summary>
        public void AddLocation(Form form, string formId = null)
        {
            if (form == null)
            {
                return;
            }
            string key = Key(form, formId);
            Rectangle r = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            FormWindowState state = form.WindowState == FormWindowState.Minimized ? FormWindowState.Normal : form.WindowState;
            WindowPosition position = Find(key);
            if (position == null)
            {
                position = new WindowPosition { ClassName = key };
                Add(position);
            }
            position.CurrentSettings = string.Join(";", r.Left, r.Top, r.Width, r.Height, (int)state);
            position.LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Puts the form back where it was saved, when the saved place is on one of the screens.
        /// </summary>
        public void UpdateFormStatus(Form form, string formId = null)
        {
            if (form == null)
            {
                return;
            }
            WindowPosition position = Find(Key(form, formId));
            string[] parts = position?.CurrentSettings?.Split(';');
            if (parts == null || parts.Length < 5)
            {
                return;
            }
            int[] v = new int[5];
            for (int i = 0; i < 5; i++)
            {
                if (!int.TryParse(parts[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out v[i]))
                {
                    return;
                }
            }
            Rectangle r = new Rectangle(v[0], v[1], v[2], v[3]);
            bool visible = false;
            foreach (Screen screen in Screen.AllScreens)
            {
                visible |= screen.WorkingArea.IntersectsWith(r);
            }
            if (!visible)
            {
                return;
            }
            form.StartPosition = FormStartPosition.Manual;
            if (form.FormBorderStyle == FormBorderStyle.Sizable || form.FormBorderStyle == FormBorderStyle.SizableToolWindow)
            {
                form.Bounds = r;
            }
            else
            {
                form.Location = r.Location;
            }
            if ((FormWindowState)v[4] == FormWindowState.Maximized)
            {
                form.WindowState = FormWindowState.Maximized;
            }
            position.LastUpdate = DateTime.UtcNow;
        }

        public object Clone()
        {
            WindowPositions ret = new WindowPositions();
            foreach (WindowPosition item in this)
            {
                ret.Add(item == null ? null : (WindowPosition)item.Clone());
            }
            return ret;
        }
    }
}
