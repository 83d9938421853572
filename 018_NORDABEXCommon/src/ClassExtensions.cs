using System;
using System.Windows.Forms;

namespace NORDABEX.Common;

/// <summary>The control helper that the windows call from worker threads (declared nowhere in the tree).</summary>
public static class ClassExtensions
{
    /// <summary>Runs the action on the control's UI thread.</summary>
    public static void InvokeIfRequired<T>(this T control, Action<T> action) where T : Control
    {
        if (control.InvokeRequired)
            control.Invoke(new Action(() => action(control)));
        else
            action(control);
    }
}
