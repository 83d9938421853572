using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

internal sealed class RigEventSink : OmniRig.IOmniRigXEvents
{

     #region "Fields"


      internal delegate void StatusChangedHandler(int rigNumber);
      internal delegate void RigTypeChangedHandler(int rigNumber);
      internal delegate void ParamsChangedHandler(int rigNumber, int parameters);


      private ParamsChangedHandler paramsChanged;
      private RigTypeChangedHandler rigTypeChanged;
      private StatusChangedHandler statusChanged;
     #endregion

     #region "Events"

      /// <summary>
      /// Compare-and-swap loop: if another thread replaced the field between the read and the swap,
      /// it retries with that value, so concurrent adds or removes are not lost. change may run
      /// more than once, so it must have no side effects.
      /// </summary>
      private static void UpdateHandler<T>(ref T field, Func<T, T> change) where T : class
      {
           T seen = field;
           T snapshot;
           do
           {
                snapshot = seen;
                seen = Interlocked.CompareExchange(ref field, change(snapshot), snapshot);
           } while (seen != snapshot);
      }

      internal void AddParamsChanged(ParamsChangedHandler handler)
      {
           UpdateHandler(ref paramsChanged, current => (ParamsChangedHandler)Delegate.Combine(current, handler));
      }

      internal void RemoveParamsChanged(ParamsChangedHandler handler)
      {
           // Removing the last handler leaves the field null, which the raise methods treat as no
           // subscribers.
           UpdateHandler(ref paramsChanged, current => (ParamsChangedHandler)Delegate.Remove(current, handler));
      }

      internal void AddRigTypeChanged(RigTypeChangedHandler handler)
      {
           UpdateHandler(ref rigTypeChanged, current => (RigTypeChangedHandler)Delegate.Combine(current, handler));
      }

      internal void RemoveRigTypeChanged(RigTypeChangedHandler handler)
      {
           UpdateHandler(ref rigTypeChanged, current => (RigTypeChangedHandler)Delegate.Remove(current, handler));
      }

      internal void AddStatusChanged(StatusChangedHandler handler)
      {
           UpdateHandler(ref statusChanged, current => (StatusChangedHandler)Delegate.Combine(current, handler));
      }

      internal void RemoveStatusChanged(StatusChangedHandler handler)
      {
           UpdateHandler(ref statusChanged, current => (StatusChangedHandler)Delegate.Remove(current, handler));
      }


      #endregion


      #region "Methode"

      public void CustomReply(int rigNumber, object command, object reply)
     {
     }

     public void RigTypeChange(int rigNumber)
     {
          try
          {
               // The null-conditional reads the field once, so a concurrent removal cannot null it
               // between check and call. If a subscriber throws, the handlers after it are
               // skipped, and the error is logged with the rig number instead of reaching the
               // caller.
               rigTypeChanged?.Invoke(rigNumber);
          }
          catch (Exception ex)
          {
               NORDABEX.Logger.LogWriter.Write(dje_zJT6U6NV2LHQZC2JDD3PECZZ4Z6M7R99CEQ_ejd.dje_zJNBKYVM5_ejd(1309400393) + rigNumber.ToString(), ex);
          }
     }

     public void VisibleChange()
     {
     }

     public void ParamsChange(int rigNumber, int parameters)
     {
          try
          {
               paramsChanged?.Invoke(rigNumber, parameters);
          }
          catch (Exception ex)
          {
               NORDABEX.Logger.LogWriter.Write(dje_zJT6U6NV2LHQZC2JDD3PECZZ4Z6M7R99CEQ_ejd.dje_zJNBKYVM5_ejd(1309400488) + rigNumber.ToString(), ex);
          }
     }

     public void StatusChange(int rigNumber)
     {
          try
          {
               statusChanged?.Invoke(rigNumber);
          }
          catch (Exception ex)
          {
               NORDABEX.Logger.LogWriter.Write(dje_zJT6U6NV2LHQZC2JDD3PECZZ4Z6M7R99CEQ_ejd.dje_zJNBKYVM5_ejd(1309400454) + rigNumber.ToString(), ex);
          }
     }

     #endregion
}
