/*
 * Throws when a component's site reports design mode; components without a site pass silently.
 */
using System;
using System.ComponentModel;

internal static class DesignTimeGuard
{
    public static void ThrowIfDesignMode(ISite site)
    {
        if (site != null && site.DesignMode)
        {
            throw new Exception(StringDecoder.Decode(-1238424029));
        }
    }
}
