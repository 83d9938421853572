using System;
using System.Windows.Forms;
using NORDABEX.Logger;

namespace NORDABEX.Controls
{
    /// <summary>The small helpers the controls call as extension methods.</summary>
    internal static class AddedExtensions
    {
        /// <summary>Gives a text box the usual copy / select-all menu (and cut / paste when it can be edited).</summary>
        internal static void AddContextMenu(this TextBoxBase box)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            if (!box.ReadOnly)
                menu.Items.Add("Cut", null, (s, e) => box.Cut());
            menu.Items.Add("Copy", null, (s, e) => box.Copy());
            if (!box.ReadOnly)
                menu.Items.Add("Paste", null, (s, e) => box.Paste());
            menu.Items.Add("Select all", null, (s, e) => box.SelectAll());
            box.ContextMenuStrip = menu;
        }

        /// <summary>A copy of the position (LatLong itself has no Clone).</summary>
        internal static object Clone(this NORDABEX.Common.LatLong position) =>
            new NORDABEX.Common.LatLong(position.Latitude, position.Longitude);

        /// <summary>Logs the exception to the log file under the module's name.</summary>
        internal static void Write(this Exception exception, string module) =>
            LogWriter.Write(module, exception, LogWriter.LogTarget.File);

        /// <summary>Logs the message at the level.</summary>
        internal static void Write(this string message, LogWriter.Level level) =>
            LogWriter.Write(message, level, LogWriter.LogTarget.File);
    }
}
