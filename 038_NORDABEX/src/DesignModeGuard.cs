/*
 * Throws a general exception whenever the given component site reports design mode.
 */
using System;
using System.ComponentModel;

internal static class DesignModeGuard
{
	public static void ThrowIfDesignMode(ISite site)
	{
		// A null site counts as not in design mode and never throws.
		if (site != null && site.DesignMode)
		{
			throw new Exception("The method or operation is not implemented.");
		}
	}
}
