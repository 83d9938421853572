using System.ComponentModel;

//--------------------------------------------
//  Purpose: Provides Design Time Handling
//  with Initialization
//--------------------------------------------
internal static class DesignModeGuard
{
    /*-----------------------------------
     * Function: ThrowIfDesignMode
     * Arguments: 
     * site - ISite from control
     * ----------------------------------- */
    public static void ThrowIfDesignMode(ISite site)
    {
        // A control without a site is not hosted by a designer, so only a sited design-mode
        // instance throws.
        if (site != null && site.DesignMode)
        {
            throw new System.Exception("Not available in design mode");
        }
    }
}
