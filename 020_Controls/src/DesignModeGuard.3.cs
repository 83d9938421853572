/*
 * Throws when a control's site reports design mode, blocking its use on designers.
 */
using System;
using System.ComponentModel;

// ReSharper disable once CheckNamespace
internal static class DesignModeGuard
{
    public static void ValidateControl(ISite site)
    {
        // A null site passes without an exception.
        if (site != null && site.DesignMode)
            throw new Exception("This control cannot be used on a host design surface.");
    }
}
