/*
 * Throws an exception when a component's site reports design mode, stopping callers from running
 * in a designer.
 */
using System.ComponentModel;
namespace NORDABEX.CHRON
{
    internal static class DesignTimeGuard
    {
        public static void ThrowIfDesignMode(ISite site)
        {
            // A null site means the component is not hosted, so nothing is thrown.
            if (site != null && site.DesignMode)
            {
                throw new System.Exception(EncryptedStrings.Get(42740978));
            }
        }
    }
}
