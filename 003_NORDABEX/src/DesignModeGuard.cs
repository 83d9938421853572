using System;
using System.ComponentModel;

// The part's design-time guard that the forms' Site setters call, under three class names (as
// 020's DesignModeGuard): a form hosted in a designer is refused; at run time the site is null and
// nothing happens.
internal static class DesignModeGuard
{
    internal static void Check(ISite site)
    {
        if (site != null && site.DesignMode)
        {
            throw new InvalidOperationException();
        }
    }

    internal static void Attach(ISite site) => Check(site);

    internal static void SetSite(ISite site) => Check(site);
}

internal static class SiteHelper
{
    internal static void ha(ISite site) => DesignModeGuard.Check(site);

    internal static void SetTheme(ISite site) => DesignModeGuard.Check(site);

    internal static void SetFormSite(ISite site) => DesignModeGuard.Check(site);

    internal static void Attach(ISite site) => DesignModeGuard.Check(site);

    internal static void DesignMode(ISite site) => DesignModeGuard.Check(site);

    internal static void Register(ISite site) => DesignModeGuard.Check(site);

    internal static void Initialize_Framework_Logging(ISite site) => DesignModeGuard.Check(site);
}

internal static class SiteRegistry
{
    internal static void TrackSite(ISite site) => DesignModeGuard.Check(site);
}
