using System.ComponentModel;

/// <summary>
/// The part's design-mode guard: the cluster windows are not for the designer, so a site that is
/// in design mode is refused; a null site (the control removed from its container) passes.
/// </summary>
internal static class SiteBinder
{
    public static void Bind(ISite site)
    {
        if (site != null && site.DesignMode)
        {
            throw new System.Exception("Can't use inside the designer.");
        }
    }
}
