/*
 * Throws when a component's site reports design mode, halting the caller.
 */
using System;
using System.ComponentModel;

static class DesignModeGuard
{
    public static void ThrowIfDesignMode(ISite site)
    {
        // A null site counts as not in design mode.
        if (site != null && site.DesignMode)
        {
            throw new Exception(MessageTable.GetString(-602293869));
        }
    }
}
