/*
 * Throws when a component's site reports design mode.
 */
using System;
using System.ComponentModel;

internal static class DesignTimeGuard
{
    public static void EnsureNotDesignMode(ISite site)
    {
        // A null site passes without throwing.
        if (site != null && site.DesignMode)
        {
            throw new Exception(StringDecoder.Decode(-557532531));
        }
    }
}
