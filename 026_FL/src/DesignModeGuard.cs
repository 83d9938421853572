/*
 * Throws when a non-null component site reports design mode; a null site passes silently.
 */
using System.ComponentModel;

internal static class DesignModeGuard
{
    public static void ThrowIfDesignMode(ISite site)
    {
        if (site != null &&
           site.DesignMode)
        {
            throw new System.Exception(TextResources.GetString(960865946));
        }
    }
}
