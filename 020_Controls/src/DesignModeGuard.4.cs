/*
 * Throws when a component's site reports design mode, so callers can refuse to run inside a
 * designer.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Security.Policy;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Drawing2D;


internal static class DesignModeGuard {
    public static void ThrowIfDesignMode(ISite validationObject) {
        // A null site passes without throwing.
        if (validationObject != null && validationObject.DesignMode) {
            throw new Exception("Cannot be used in Visual Studio.");
        }
    }
}
