/*
 * Receives OmniRig event callbacks and forwards three of them (rig type, parameter and status
 * changes) to handlers that other code registers, while custom replies and visibility changes are
 * ignored. Each forwarded event has its own multicast delegate field, which the Add and Remove
 * methods update with a lock-free compare-and-swap loop so that concurrent registrations are not
 * lost. Each callback invokes the current delegate and logs any exception a handler throws instead
 * of letting it leave the callback.
 */
using System;
using OmniRig;
using static NORDABEX.Logger.LogWriter;

namespace NORDABEX.BL.CAT
{
    internal sealed class OmniRigEventSink : IOmniRigXEvents
    {
        internal delegate void ParamsChangeHandler(int RigNumber, int Params);
        internal delegate void RigTypeChangeHandler(int RigNumber);
        internal delegate void StatusChangeHandler(int RigNumber);

        /// <summary>
        /// These fields stay null until a handler is added, and go back to null when the last
        /// handler is removed.
        /// </summary>
        private ParamsChangeHandler _ParamsChangeEvent;
        private RigTypeChangeHandler _RigTypeChangeEvent;
        private StatusChangeHandler _StatusChangeEvent;

        internal void AddParamsChangeHandler(ParamsChangeHandler hnd)
        {
            // Takes a snapshot of the field. Delegates are immutable, so each pass builds a new
            // list rather than changing the shared one.
            ParamsChangeHandler _event = _ParamsChangeEvent;
            ParamsChangeHandler _compared;
            do
            {
                _compared = _event;
                // Combining with a null list gives back hnd itself, so the first registration
                // needs no special case.
                ParamsChangeHandler _combined = (ParamsChangeHandler)System.Delegate.Combine(_compared, hnd);
                // CompareExchange stores the new list only if the field still holds _compared, and
                // returns the value it found. If another thread changed the field in between, that
                // value becomes the next pass's base and the loop retries.
                _event = System.Threading.Interlocked.CompareExchange(ref _ParamsChangeEvent, _combined, _compared);
            } while (_event != _compared);
        }

        internal void RemoveParamsChangeHandler(ParamsChangeHandler hnd)
        {
            ParamsChangeHandler _event = _ParamsChangeEvent;
            ParamsChangeHandler _compared;
            do
            {
                _compared = _event;
                // Remove drops the last occurrence of hnd. It returns the list unchanged if hnd is
                // absent, and returns null if hnd was the only entry.
                ParamsChangeHandler _removed = (ParamsChangeHandler)System.Delegate.Remove(_compared, hnd);
                _event = System.Threading.Interlocked.CompareExchange(ref _ParamsChangeEvent, _removed, _compared);
            } while (_event != _compared);
        }

        /// <summary>
        /// Same compare-and-swap pattern as the parameter-change methods, applied to the rig-type
        /// field.
        /// </summary>
        internal void AddRigTypeChangeHandler(RigTypeChangeHandler hnd)
        {
            RigTypeChangeHandler _event = _RigTypeChangeEvent;
            RigTypeChangeHandler _compared;
            do
            {
                _compared = _event;
                RigTypeChangeHandler _combined = (RigTypeChangeHandler)System.Delegate.Combine(_compared, hnd);
                _event = System.Threading.Interlocked.CompareExchange(ref _RigTypeChangeEvent, _combined, _compared);
            } while (_event != _compared);
        }

        internal void RemoveRigTypeChangeHandler(RigTypeChangeHandler hnd)
        {
            RigTypeChangeHandler _event = _RigTypeChangeEvent;
            RigTypeChangeHandler _compared;
            do
            {
                _compared = _event;
                RigTypeChangeHandler _removed = (RigTypeChangeHandler)System.Delegate.Remove(_compared, hnd);
                _event = System.Threading.Interlocked.CompareExchange(ref _RigTypeChangeEvent, _removed, _compared);
            } while (_event != _compared);
        }

        /// <summary>
        /// Same compare-and-swap pattern, applied to the status field.
        /// </summary>
        internal void AddStatusChangeHandler(StatusChangeHandler hnd)
        {
            StatusChangeHandler _event = _StatusChangeEvent;
            StatusChangeHandler _compared;
            do
            {
                _compared = _event;
                StatusChangeHandler _combined = (StatusChangeHandler)System.Delegate.Combine(_compared, hnd);
                _event = System.Threading.Interlocked.CompareExchange(ref _StatusChangeEvent, _combined, _compared);
            } while (_event != _compared);
        }

        internal void RemoveStatusChangeHandler(StatusChangeHandler hnd)
        {
            StatusChangeHandler _event = _StatusChangeEvent;
            StatusChangeHandler _compared;
            do
            {
                _compared = _event;
                StatusChangeHandler _removed = (StatusChangeHandler)System.Delegate.Remove(_compared, hnd);
                _event = System.Threading.Interlocked.CompareExchange(ref _StatusChangeEvent, _removed, _compared);
            } while (_event != _compared);
        }

        /// <summary>
        /// Needed to satisfy the interface; replies are discarded.
        /// </summary>
        public void CustomReply(int RigNumber, object Command, object Reply)
        {
        }

        public void RigTypeChange(int RigNumber)
        {
            try
            {
                // The null-conditional call reads the field once, so a concurrent removal down to
                // null cannot fail between the check and the call. If one handler throws, the
                // handlers after it in the list are skipped.
                _RigTypeChangeEvent?.Invoke(RigNumber);
            }
            catch (Exception ex)
            {
                // The rig number is logged so the failing radio can be identified.
                Write("Error: RigTypeChange: on radio " + RigNumber.ToString(), ex);
            }
        }

        public void VisibleChange()
        {
        }

        public void ParamsChange(int RigNumber, int Params)
        {
            try
            {
                // RigNumber and Params are passed through unchanged.
                _ParamsChangeEvent?.Invoke(RigNumber, Params);
            }
            catch (Exception ex)
            {
                Write("Error: ParamsChange: on radio " + RigNumber.ToString(), ex);
            }
        }

        public void StatusChange(int RigNumber)
        {
            try
            {
                // Status changes carry only the rig number, like rig-type changes.
                _StatusChangeEvent?.Invoke(RigNumber);
            }
            catch (Exception ex)
            {
                Write("Error: StatusChange: on radio " + RigNumber.ToString(), ex);
            }
        }
    }
}
