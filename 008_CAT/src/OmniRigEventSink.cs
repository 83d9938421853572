/*
 * Receives IOmniRigXEvents callbacks and passes rig-type, parameter and status notifications to
 * handlers registered through the Add and Remove methods. Each forwarding method raises its
 * private event only when it has subscribers. Any exception thrown by a handler is caught and
 * written to the log display, so it does not propagate back to the caller. CustomReply and
 * VisibleChange do nothing, so those notifications are dropped.
 */
using NORDABEX.Logger;
using OmniRig;
using System;

internal sealed class OmniRigEventSink : IOmniRigXEvents
{
    #region IRigControl Events / Members

    internal delegate void ParamsChangeHandler(int rigNumber, int parameters);

    internal delegate void RigTypeChangeHandler(int rigNumber);

    internal delegate void StatusChangeHandler(int rigNumber);

    /// <summary>
    /// The events are private, so outside code can subscribe only through the Add and Remove
    /// methods.
    /// </summary>
    private event ParamsChangeHandler ParamsChanged;

    private event RigTypeChangeHandler RigTypeChanged;

    private event StatusChangeHandler StatusChanged;

    internal void AddParamsChangeHandler(ParamsChangeHandler handler)
    {
        ParamsChanged += handler;
    }

    internal void RemoveParamsChangeHandler(ParamsChangeHandler handler)
    {
        ParamsChanged -= handler;
    }

    internal void AddRigTypeChangeHandler(RigTypeChangeHandler handler)
    {
        RigTypeChanged += handler;
    }

    internal void RemoveRigTypeChangeHandler(RigTypeChangeHandler handler)
    {
        RigTypeChanged -= handler;
    }

    internal void AddStatusChangeHandler(StatusChangeHandler handler)
    {
        StatusChanged += handler;
    }

    internal void RemoveStatusChangeHandler(StatusChangeHandler handler)
    {
        StatusChanged -= handler;
    }

    #endregion

    public void CustomReply(int rigNumber, object command, object reply)
    {
    }

    public void RigTypeChange(int rigNumber)
    {
        try
        {
            RigTypeChanged?.Invoke(rigNumber);
        }
        catch(Exception ex)
        {
            LogWriter.Write("OmniRigX_RigTypeChange : " + rigNumber, ex, LogWriter.LogTarget.Display, "NORDABEX.BL.TRC", "CAD_ejd");
        }
    }

    public void VisibleChange()
    {
    }

    public void ParamsChange(int rigNumber, int parameters)
    {
        try
        {
            // The parameters value is passed through unchanged, and subscribers decode it.
            ParamsChanged?.Invoke(rigNumber, parameters);
        }
        catch(Exception ex)
        {
            LogWriter.Write("OmniRigX_ParamsChange : " + rigNumber, ex, LogWriter.LogTarget.Display, "NORDABEX.BL.TRC", "CAD_ejd");
        }
    }

    public void StatusChange(int rigNumber)
    {
        try
        {
            // If one handler throws, the handlers after it in the list do not run for this
            // notification.
            StatusChanged?.Invoke(rigNumber);
        }
        catch(Exception ex)
        {
            LogWriter.Write("OmniRigX_StatusChange : " + rigNumber, ex, LogWriter.LogTarget.Display, "NORDABEX.BL.TRC", "CAD_ejd");
        }
    }
}
