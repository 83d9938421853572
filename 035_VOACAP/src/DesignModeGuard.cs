/*
 * Throws an exception when a component's site reports design mode.
 */
using System;
using System.ComponentModel;

static class DesignModeGuard
{
  public static void ThrowIfDesignMode(ISite site)
  {
    // A null site counts as runtime, so nothing is thrown.
    if (site != null && site.DesignMode)
      throw new Exception(StringTable.Get(1256163251));
  }
}
