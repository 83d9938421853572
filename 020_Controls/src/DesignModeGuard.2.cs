using System;
using System.ComponentModel;

/// <summary>
/// Lets a control refuse runtime-only work while a visual designer hosts it.
/// </summary>
internal static class DesignModeGuard
{
    // Metodo che serve a far funzionare i controlli solo a run-time e non a design-time
    public static void ThrowIfDesignMode(ISite site)
    {
        // A null site means the control is unsited, so it runs normally.
        if ((site != null) &&
            (site.DesignMode))
        {
            throw new Exception(ResourceStrings.GetString(0x1B10697C));
        }
    }
}
