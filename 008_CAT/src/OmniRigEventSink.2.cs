/*
 * Receives OmniRig callbacks through IOmniRigXEvents and forwards rig-type, status and parameter
 * changes to delegates that other code registers with the Add and Remove methods. Registration
 * swaps each delegate field with a compare-and-swap loop, so concurrent Add and Remove calls do
 * not overwrite each other's changes. Each forwarding method catches and logs any exception a
 * handler throws, so it does not reach the OmniRig caller. CustomReply and VisibleChange do
 * nothing with their callbacks.
 */
using System;
using System.Threading;
using NORDABEX.Logger;
using OmniRig;

// EVENTS SINIFI.
internal sealed class OmniRigEventSink : IOmniRigXEvents
{
    private ParamsChangedHandler paramsChanged;
    private RigTypeChangedHandler rigTypeChanged;
    private StatusChangedHandler statusChanged;

    internal delegate void StatusChangedHandler(int rigNumber);

    internal delegate void RigTypeChangedHandler(int rigNumber);

    internal delegate void ParamsChangedHandler(int rigNumber, int intParams);

    #region ***** Handler Registration. *****

    internal void AddParamsChanged(ParamsChangedHandler handler)
    {
        UpdateHandler(ref paramsChanged, handler, true);
    }

    internal void RemoveParamsChanged(ParamsChangedHandler handler)
    {
        UpdateHandler(ref paramsChanged, handler, false);
    }

    internal void AddRigTypeChanged(RigTypeChangedHandler handler)
    {
        UpdateHandler(ref rigTypeChanged, handler, true);
    }

    internal void RemoveRigTypeChanged(RigTypeChangedHandler handler)
    {
        UpdateHandler(ref rigTypeChanged, handler, false);
    }

    internal void AddStatusChanged(StatusChangedHandler handler)
    {
        UpdateHandler(ref statusChanged, handler, true);
    }

    internal void RemoveStatusChanged(StatusChangedHandler handler)
    {
        UpdateHandler(ref statusChanged, handler, false);
    }

    /// <summary>
    /// Takes a snapshot of the field and builds a combined or reduced delegate from it. The result
    /// is stored only if the field still holds that snapshot; otherwise CompareExchange returns the
    /// newer value and the loop retries from it. Removing a handler that is not registered leaves
    /// the list unchanged, and removing the last one stores null.
    /// </summary>
    private static void UpdateHandler<T>(ref T field, T handler, bool add) where T : class
    {
        T current = field;
        T previous;
        do
        {
            previous = current;
            Delegate updated = add
                ? Delegate.Combine(previous as Delegate, handler as Delegate)
                : Delegate.Remove(previous as Delegate, handler as Delegate);
            current = Interlocked.CompareExchange(ref field, updated as T, previous);
        }
        while (current != previous);
    }

    #endregion

    #region ***** OmniRig Event Passthrough. *****

    //Pass along the IOmniRigEvents events if someone is interested.
    #region Snap event definitions.
    /// <summary>
    /// Prototype for CustomReplyHandler
    /// </summary>
    /// <param name="RigNumber">Rig Number</param>
    /// <param name="Command">An Object that specifies the sent command</param>
    /// <param name="Reply">An Object that specifies the received data</param>
    public void CustomReply(int RigNumber, object Command, object Reply)
    {
    }//EOP : CustomReply

    /// <summary>
    /// Prototype for RigTypeChangeHandler
    /// </summary>
    /// <param name="RigNumber">Rig number</param>
    public void RigTypeChange(int RigNumber)
    {
        // Invoking a multicast delegate stops at the first handler that throws, so later handlers
        // miss that event; the exception is then logged here.
        try
        {
            if (rigTypeChanged != null)
            {
                rigTypeChanged(RigNumber);
            }
        }
        catch (Exception exp)
        {
            LogWriter.Write("Exception with RigTypeChange event from RigNumber: " + RigNumber.ToString(), exp);
        }
    }//EOP : RigTypeChange

    /// <summary>
    /// Prototype for VisibleChangeHandler
    /// </summary>
    public void VisibleChange()
    {
    }

    public void ParamsChange(int intRigNumber, int intParams)
    {
        try
        {

            // The check skips building the message when LogCat is off. The parameter value is
            // written in hexadecimal, so 255 is logged as "FF".
            if (LogWriter.LogCat)
            {
                LogWriter.Write("Rig: " + intRigNumber + " @ Params : " + intParams.ToString("X"), LogWriter.Level.FINEST, false, string.Empty);
            }

            if (paramsChanged != null)
            {
                paramsChanged(intRigNumber, intParams);
            }
        }
        catch (Exception exp)
        {

            LogWriter.Write("Exception with ParamsChange event from RigNumber: " + intRigNumber, exp);
        }
    }

    /// <summary>
    /// As in RigTypeChange, a throwing handler stops the remaining handlers and is only logged.
    /// </summary>
    public void StatusChange(int RigNumber)
    {
        try
        {
            if (statusChanged != null)
            {
                statusChanged(RigNumber);
            }
        }
        catch (Exception exp)
        {
            LogWriter.Write("Exception with StatusChange event from RigNumber: " + RigNumber.ToString(), exp);
        }
    }

    #endregion

    #endregion
}// EOF EVENTS Class
