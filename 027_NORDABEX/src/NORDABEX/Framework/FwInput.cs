using System.Drawing;
using System.Windows.Forms;

namespace NORDABEX.Framework
{
    /// <summary>Small input dialogs.</summary>
    public static class FwInput
    {
        /// <summary>Asks for a text; null when the user cancels.</summary>
        public static string StringInputBox(string prompt, string title, string defaultValue = "")
        {
            using (var form = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ClientSize = new Size(420, 150) })
            {
                var label = new Label { Text = prompt, Location = new Point(10, 10), Size = new Size(400, 60) };
                var textBox = new TextBox { Text = defaultValue, Location = new Point(10, 75), Size = new Size(400, 20) };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(250, 110) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(335, 110) };
                form.Controls.AddRange(new Control[] { label, textBox, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK ? textBox.Text : null;
            }
        }
    }
}
