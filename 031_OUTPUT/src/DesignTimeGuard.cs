/*
 * Stops the caller with an exception when its component site reports design mode.
 */
using System;

internal static class DesignTimeGuard
{
  public static void ThrowIfDesignMode(System.ComponentModel.ISite site)
  {
    // A null site passes without throwing.
    if (site != null && site.DesignMode)
    {
      throw new Exception(ResourceNames.dje_zFAU3JSGN_ejd(-1465332694));
    }
  }
}
