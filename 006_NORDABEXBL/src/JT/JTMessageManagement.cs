/*
 * Receives binary messages tagged with a source, an instance id and an optional IP endpoint,
 * checks a fixed header value, and routes each message by its type number. Status messages update
 * shared static state (current frequency, the mode per endpoint, the last reported callsign, mode
 * and frequency) and feed the cycle manager. Decode messages become decodes that take their
 * frequency and fallback mode from that state, so a status from the same endpoint should come
 * first. Logged-ADIF messages are imported as QSOs. A single shared JTDecodeCycleManager is
 * created lazily or by Initialize and removed by Shutdown under one lock, and its events are
 * relayed through this class's own static events.
 */
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BE.JT;
using NORDABEX.BE.Stats;
using NORDABEX.Common;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace NORDABEX.BL.JT
{
    public static class JTMessageManagement
    {
        /// <summary>
        /// Shared cycle manager. It is created by the CycleManager getter or Initialize and set
        /// back to null by Shutdown; syncRoot guards each of those writes.
        /// </summary>
        private static JTDecodeCycleManager cycleManager;

        /// <summary>
        /// Backing delegate for JTEvent. Every call in this class sends a short event-type string
        /// plus a message text through it.
        /// </summary>
        private static JTMessageManagement.JTEventHandler jtEvent;
        private static EventHandler<DecodeAnalyzedEventArgs> decodeAnalyzed;
        private static EventHandler<DecodeCycleStartedEventArgs> decodeCycleStarted;

        /// <summary>
        /// Last callsign reported by ProcessStatus. Together with lastModeName and lastFrequency it
        /// suppresses repeated notifications for an unchanged status; ClearStatus resets all three.
        /// </summary>
        internal static string lastCallsign = string.Empty;

        internal static string lastModeName = string.Empty;

        /// <summary>
        /// Frequency of the last reported status, stored after dividing the raw value by 1000.
        /// </summary>
        internal static decimal lastFrequency = 0m;

        /// <summary>
        /// Award statistics set at the end of Initialize. They stay null if Initialize was not
        /// called or failed before the calculation finished.
        /// </summary>
        public static AwardStatistics AwardStats = null;

        /// <summary>
        /// Award loaded by Initialize and passed to the statistics calculation that fills
        /// AwardStats.
        /// </summary>
        public static Award WasAward = null;

        /// <summary>
        /// Frequency from the most recent status message. ProcessDecode copies it onto every
        /// decode, so decodes received before any status carry 0.
        /// </summary>
        internal static decimal currentFrequency = 0m;

        /// <summary>
        /// Lock for creating, replacing and disposing cycleManager. It keeps two threads from
        /// building managers at the same time, which would attach handlers to a manager that is
        /// then lost.
        /// </summary>
        private static readonly object syncRoot = new object();

        /// <summary>
        /// Mode from the latest status message, keyed by the endpoint's string form. ProcessDecode
        /// uses it when a decode carries no usable mode.
        /// </summary>
        private static ConcurrentDictionary<string, Mode> modesByEndPoint = new ConcurrentDictionary<string, Mode>();

        /// <summary>
        /// Subscriptions use a lock-free loop. It reads the current delegate, builds the combined
        /// list, and swaps it in only if the field still holds the value it read; otherwise it
        /// retries, so concurrent subscribers are not lost.
        /// </summary>
        public static event JTMessageManagement.JTEventHandler JTEvent
        {
            add
            {
                JTMessageManagement.JTEventHandler jTEventHandler = JTMessageManagement.jtEvent;
                JTMessageManagement.JTEventHandler jTEventHandler2;
                do
                {
                    jTEventHandler2 = jTEventHandler;
                    JTMessageManagement.JTEventHandler value2 = (JTMessageManagement.JTEventHandler)Delegate.Combine(jTEventHandler2, value);
                    // CompareExchange returns the value the field held. If that differs from the
                    // snapshot, another thread changed the list and the loop rebuilds from the
                    // newer value.
                    jTEventHandler = Interlocked.CompareExchange<JTMessageManagement.JTEventHandler>(ref JTMessageManagement.jtEvent, value2, jTEventHandler2);
                }
                while ((object)jTEventHandler != jTEventHandler2);
            }
            // Removal uses the same retry loop, with Delegate.Remove in place of Combine.
            remove
            {
                JTMessageManagement.JTEventHandler jTEventHandler = JTMessageManagement.jtEvent;
                JTMessageManagement.JTEventHandler jTEventHandler2;
                do
                {
                    jTEventHandler2 = jTEventHandler;
                    JTMessageManagement.JTEventHandler value2 = (JTMessageManagement.JTEventHandler)Delegate.Remove(jTEventHandler2, value);
                    jTEventHandler = Interlocked.CompareExchange<JTMessageManagement.JTEventHandler>(ref JTMessageManagement.jtEvent, value2, jTEventHandler2);
                }
                while ((object)jTEventHandler != jTEventHandler2);
            }
        }

        /// <summary>
        /// Relays the cycle manager's DecodeAnalyzed events through OnDecodeAnalyzed, so
        /// subscribers keep their subscription when Initialize or Shutdown replaces the manager.
        /// </summary>
        public static event EventHandler<DecodeAnalyzedEventArgs> DecodeAnalyzed
        {
            add
            {
                EventHandler<DecodeAnalyzedEventArgs> eventHandler = JTMessageManagement.decodeAnalyzed;
                EventHandler<DecodeAnalyzedEventArgs> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler<DecodeAnalyzedEventArgs> value2 = (EventHandler<DecodeAnalyzedEventArgs>)Delegate.Combine(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler<DecodeAnalyzedEventArgs>>(ref JTMessageManagement.decodeAnalyzed, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove
            {
                EventHandler<DecodeAnalyzedEventArgs> eventHandler = JTMessageManagement.decodeAnalyzed;
                EventHandler<DecodeAnalyzedEventArgs> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler<DecodeAnalyzedEventArgs> value2 = (EventHandler<DecodeAnalyzedEventArgs>)Delegate.Remove(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler<DecodeAnalyzedEventArgs>>(ref JTMessageManagement.decodeAnalyzed, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }

        /// <summary>
        /// Relays the cycle manager's DecodeCycleStarted events and uses the same lock-free add and
        /// remove loops as JTEvent.
        /// </summary>
        public static event EventHandler<DecodeCycleStartedEventArgs> DecodeCycleStarted
        {
            add
            {
                EventHandler<DecodeCycleStartedEventArgs> eventHandler = JTMessageManagement.decodeCycleStarted;
                EventHandler<DecodeCycleStartedEventArgs> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler<DecodeCycleStartedEventArgs> value2 = (EventHandler<DecodeCycleStartedEventArgs>)Delegate.Combine(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler<DecodeCycleStartedEventArgs>>(ref JTMessageManagement.decodeCycleStarted, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove
            {
                EventHandler<DecodeCycleStartedEventArgs> eventHandler = JTMessageManagement.decodeCycleStarted;
                EventHandler<DecodeCycleStartedEventArgs> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler<DecodeCycleStartedEventArgs> value2 = (EventHandler<DecodeCycleStartedEventArgs>)Delegate.Remove(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler<DecodeCycleStartedEventArgs>>(ref JTMessageManagement.decodeCycleStarted, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }

        /// <summary>
        /// Double-checked lazy creation. The first null check skips the lock on the common path,
        /// and the second, inside the lock, stops two threads that both saw null from each creating
        /// a manager. A manager made here has its handlers attached, but this getter does not set
        /// its MyCallsign.
        /// </summary>
        public static JTDecodeCycleManager CycleManager
        {
            get
            {
                if (JTMessageManagement.cycleManager == null)
                {
                    lock (JTMessageManagement.syncRoot)
                    {
                        if (JTMessageManagement.cycleManager == null)
                        {
                            JTMessageManagement.cycleManager = new JTDecodeCycleManager();
                            JTMessageManagement.AttachHandlers(JTMessageManagement.cycleManager);
                        }
                    }
                }
                return JTMessageManagement.cycleManager;
            }
        }

        /// <summary>
        /// Replaces any existing manager with a new one that has the given callsign (null becomes
        /// empty), then loads the award and computes its statistics. Any exception, including a
        /// failure to load the award, is logged and swallowed, so callers get a completed task even
        /// when AwardStats stays unset.
        /// </summary>
        public static async Task Initialize(string myCallsign)
        {
            try
            {
                lock (JTMessageManagement.syncRoot)
                {
                    // The old manager is detached before disposal, so it can no longer forward
                    // events into this class's relays.
                    if (JTMessageManagement.cycleManager != null)
                    {
                        JTMessageManagement.DetachHandlers(JTMessageManagement.cycleManager);
                        JTMessageManagement.cycleManager.Dispose();
                    }
                    JTMessageManagement.cycleManager = new JTDecodeCycleManager();
                    JTMessageManagement.cycleManager.MyCallsign = (myCallsign ?? string.Empty);
                    JTMessageManagement.AttachHandlers(JTMessageManagement.cycleManager);
                }
                JTMessageManagement.WasAward = AwardsDatabase.LoadAward("WAS", true);
                StatisticsManagement statisticsManagement = new StatisticsManagement();
                QueryParameters queryParameters = new QueryParameters();
                queryParameters.SearchContactReference = new SearchQsoReference("WAS");
                ((QsoReference)queryParameters.SearchContactReference).Status = ReferenceStatusEnum.DXCC;
                // The statistics calculation is awaited outside the lock, because a lock block
                // cannot contain an await.
                JTMessageManagement.AwardStats = await statisticsManagement.CalculateAwardStatisticsAsync(JTMessageManagement.WasAward, queryParameters, true, null, null, null);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254837), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 130);
            }
        }

        /// <summary>
        /// Handlers are static methods. They keep no reference to a particular manager, so the same
        /// pair can be attached to each new manager.
        /// </summary>
        private static void AttachHandlers(JTDecodeCycleManager manager)
        {
            manager.DecodeAnalyzed += new EventHandler<DecodeAnalyzedEventArgs>(JTMessageManagement.OnDecodeAnalyzed);
            manager.DecodeCycleStarted += new EventHandler<DecodeCycleStartedEventArgs>(JTMessageManagement.OnDecodeCycleStarted);
        }

        /// <summary>
        /// Removing with a newly created delegate works because delegates compare equal when they
        /// have the same target and method; DecodeAnalyzed and DecodeCycleStarted are thereby
        /// detached from this manager.
        /// </summary>
        private static void DetachHandlers(JTDecodeCycleManager manager)
        {
            manager.DecodeAnalyzed -= new EventHandler<DecodeAnalyzedEventArgs>(JTMessageManagement.OnDecodeAnalyzed);
            manager.DecodeCycleStarted -= new EventHandler<DecodeCycleStartedEventArgs>(JTMessageManagement.OnDecodeCycleStarted);
        }

        /// <summary>
        /// Going through the CycleManager property creates a manager if none exists, so the
        /// callsign is stored even before Initialize.
        /// </summary>
        public static void SetMyCallsign(string callsign)
        {
            JTMessageManagement.CycleManager.MyCallsign = (callsign ?? string.Empty);
        }

        /// <summary>
        /// Copies the delegate into a local before checking it, so a subscriber that unsubscribes
        /// between the check and the call cannot leave a null to invoke. An exception thrown by a
        /// subscriber is logged here and does not reach the cycle manager.
        /// </summary>
        private static void OnDecodeAnalyzed(object sender, DecodeAnalyzedEventArgs e)
        {
            try
            {
                EventHandler<DecodeAnalyzedEventArgs> eventHandler = JTMessageManagement.decodeAnalyzed;
                if (eventHandler != null)
                {
                    eventHandler(sender, e);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256103), ex, LogWriter.LogTarget.Logger, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256564), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 173);
            }
        }

        /// <summary>
        /// Same relay pattern as OnDecodeAnalyzed, applied to cycle-start notifications.
        /// </summary>
        private static void OnDecodeCycleStarted(object sender, DecodeCycleStartedEventArgs e)
        {
            try
            {
                EventHandler<DecodeCycleStartedEventArgs> eventHandler = JTMessageManagement.decodeCycleStarted;
                if (eventHandler != null)
                {
                    eventHandler(sender, e);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256466), ex, LogWriter.LogTarget.Logger, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256411), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 188);
            }
        }

        /// <summary>
        /// Entry point for one received message. The header holds a 32-bit value that must match a
        /// fixed constant, a second 32-bit value that is read and discarded, the type number and
        /// the instance id. Processing then continues from the shared offset. Type numbers other
        /// than 0, 1, 2, 3 and 12 are ignored, and any exception is logged instead of being thrown.
        /// </summary>
        public static async Task DecodeJTMessageAsync(byte[] data, string source, List<InboundParametersTypeEnum> parameters, IPEndPoint endPoint = null)
        {
            try
            {
                // Writes the whole packet to the network log as hex text before any checks, so
                // rejected packets are recorded too.
                LogWriter.Write(System.BitConverter.ToString(data).Replace(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254998), string.Empty), LogWriter.Level.Info, LogWriter.LogTarget.Network, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254990), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 203);
                int offset = 0;
                // Packets whose first 32-bit value differs from this constant are dropped
                // silently.
                if (FWQT.DecodeQUINT32(data, ref offset) != 2914831322u)
                {
                    return;
                }
                // This value is not used, but it must be read to move the offset past it to the
                // type number.
                FWQT.DecodeQUINT32(data, ref offset);
                uint messageType = FWQT.DecodeQUINT32(data, ref offset);
                string instanceId = FWQT.DecodeQUTF8(data, ref offset);
                switch (messageType)
                {
                    case 0u:
                        LogWriter.Write(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254970) + source + dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254949) + instanceId, LogWriter.Level.Trace, LogWriter.LogTarget.Network, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254990), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 215);
                        JTMessageManagement.jtEvent?.Invoke(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254852), DateTime.UtcNow.ToString());
                        break;
                    case 1u:
                        JTMessageManagement.ProcessStatus(data, ref offset, instanceId, source, endPoint);
                        break;
                    // Decode messages are parsed only while the listener flag is on; otherwise
                    // their payload is skipped.
                    case 2u:
                        {
                            bool jtListenerActive = ProgramStorage.JTListenerActive;
                            if (jtListenerActive)
                            {
                                JTMessageManagement.ProcessDecode(data, ref offset, instanceId, source, endPoint);
                            }
                            break;
                        }
                    // Raises an event and then clears all remembered status and cycle state
                    // through ClearStatus.
                    case 3u:
                        LogWriter.Write(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254970) + source + dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254900), LogWriter.Level.Trace, LogWriter.LogTarget.Network, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254990), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 237);
                        JTMessageManagement.jtEvent?.Invoke(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935261044), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254812));
                        JTMessageManagement.ClearStatus();
                        break;
                    // An empty ADIF result means no import is attempted.
                    case 12u:
                        {
                            string adif = JTMessageManagement.ReadLoggedAdif(data, ref offset);
                            if (!string.IsNullOrEmpty(adif))
                            {
                                await JTMessageManagement.ProcessLoggedAdifAsync(adif, instanceId, source, parameters);
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Logger, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254990), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 267);
            }
        }

        /// <summary>
        /// Reads status fields in a fixed order, so changing the order or skipping a read shifts
        /// every later field. Each field is read only while offset is above zero, so once it drops
        /// to zero or below the remaining fields keep their defaults. Fields that are read but not
        /// stored still have to be consumed to reach the later ones.
        /// </summary>
        private static void ProcessStatus(byte[] data, ref int offset, string instanceId, string source, IPEndPoint endPoint)
        {
            try
            {
                bool decoding = false;
                bool transmitting = false;
                LogWriter.Write(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254970) + source + dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256437) + instanceId, LogWriter.Level.Trace, LogWriter.LogTarget.Network, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935261161), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 281);
                QSO qso = new QSO();
                qso.NewQso();
                qso.Action = QsoActionEnum.Nothing;
                long frequency = 0L;
                // Example: a raw value of 14074000 is stored as 14074 in qso.Freq and
                // currentFrequency.
                if (offset > 0)
                {
                    frequency = FWQT.DecodeQUINT64(data, ref offset);
                    qso.Freq = decimal.Divide(frequency, 1000m);
                    JTMessageManagement.currentFrequency = qso.Freq;
                }
                string modeName = string.Empty;
                if (offset > 0)
                {
                    modeName = FWQT.DecodeQUTF8(data, ref offset);
                    qso.Mode = new Mode(modeName);
                    // Remembers the mode for this endpoint so later decodes from it can borrow the
                    // mode.
                    JTMessageManagement.modesByEndPoint[endPoint.ToString()] = qso.Mode;
                }
                if (offset > 0)
                {
                    qso.Callsign = FWQT.DecodeQUTF8(data, ref offset).Trim().ToUpper();
                }
                if (offset > 0)
                {
                    qso.RstRcvd = FWQT.DecodeQUTF8(data, ref offset);
                }
                // A string field that is not used, read only to advance the offset.
                if (offset > 0)
                {
                    FWQT.DecodeQUTF8(data, ref offset);
                }
                if (offset > 0)
                {
                    decoding = FWQT.DecodeQUBoolean(data, ref offset);
                }
                if (offset > 0)
                {
                    transmitting = FWQT.DecodeQUBoolean(data, ref offset);
                }
                bool decodingActive = false;
                if (offset > 0)
                {
                    decodingActive = FWQT.DecodeQUBoolean(data, ref offset);
                }
                // The instance registry is updated as soon as the flags and callsign are known,
                // before the remaining fields are read.
                JTInstanceRegistry.UpdateInstance(instanceId, endPoint, decoding, transmitting, decodingActive, qso.Callsign);
                // Two 32-bit fields that are not used, read only to reach the station fields after
                // them.
                if (offset > 0)
                {
                    FWQT.DecodeQUINT32(data, ref offset);
                }
                if (offset > 0)
                {
                    FWQT.DecodeQUINT32(data, ref offset);
                }
                if (offset > 0)
                {
                    qso.StationCallsign = FWQT.DecodeQUTF8(data, ref offset);
                }
                if (offset > 0)
                {
                    qso.MyGridSquare = FWQT.DecodeQUTF8(data, ref offset);
                }
                if (offset > 0)
                {
                    qso.Gridsquare = FWQT.DecodeQUTF8(data, ref offset);
                }
                bool jtListenerActive = ProgramStorage.JTListenerActive;
                if (jtListenerActive)
                {
                    // The cycle manager receives the raw frequency value, not the divided one.
                    JTMessageManagement.CycleManager.ProcessStatusMessage(instanceId, decodingActive, modeName, frequency);
                }
                // A status with an empty callsign still updates the frequency, mode, registry and
                // cycle manager, but it raises no notification.
                if (!string.IsNullOrEmpty(qso.Callsign))
                {
                    // A notification goes out only when the mode name, frequency or callsign
                    // differs from the last one reported. Example: repeated identical statuses
                    // produce one notification, and changing only the frequency produces another.
                    bool changed = qso.Mode.RadioModeName != JTMessageManagement.lastModeName || qso.Freq != JTMessageManagement.lastFrequency || qso.Callsign != JTMessageManagement.lastCallsign;
                    if (changed)
                    {
                        JTMessageManagement.lastModeName = qso.Mode.RadioModeName;
                        JTMessageManagement.lastFrequency = qso.Freq;
                        JTMessageManagement.lastCallsign = qso.Callsign;
                        LogWriter.Write(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254970) + source + dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256296) + instanceId + dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256343) + qso.Callsign + dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256363) + qso.Mode + dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255773) + qso.Freq.ToString() + dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255759) + qso.Gridsquare, LogWriter.Level.Info, LogWriter.LogTarget.Network, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935261161), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 373);
                        ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.JTAnalyzer, EventSourceEnum.JT, EventTargetEnum.Main, qso);
                        JTMessageManagement.jtEvent?.Invoke(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255745), qso.Callsign + dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256363) + qso.Mode + dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255773) + qso.Freq.ToString() + dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255759) + qso.Gridsquare);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254970) + source + dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255789), ex, LogWriter.LogTarget.Logger, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935261161), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 381);
            }
        }

        /// <summary>
        /// Turns a decode message into zero or more decodes, fills each one's frequency and missing
        /// mode from the remembered status state, and hands it to the cycle manager. A failure
        /// partway through is logged, and decodes already added stay in the manager.
        /// </summary>
        private static void ProcessDecode(byte[] data, ref int offset, string instanceId, string source, IPEndPoint endPoint)
        {
            try
            {
                LogWriter.Write(string.Format(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255689), source, instanceId), LogWriter.Level.Trace, LogWriter.LogTarget.Network, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255629), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 395);
                foreach (JTDecode jtDecode in JTDecodeHelper.DecodeMessage2(data, ref offset, instanceId, source, endPoint))
                {
                    if (jtDecode != null)
                    {
                        // Every decode gets the frequency of the most recent status from any
                        // source, not only from this endpoint.
                        jtDecode.Frequency = JTMessageManagement.currentFrequency;
                        // A mode counts as missing when it is invalid or its name equals one of
                        // four fixed values.
                        bool modeMissing = !jtDecode.ParsedMessage.Mode.IsValid || jtDecode.ParsedMessage.Mode.RadioModeName == dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935243497) || jtDecode.ParsedMessage.Mode.RadioModeName == dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935221825) || jtDecode.ParsedMessage.Mode.RadioModeName == dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935232041) || jtDecode.ParsedMessage.Mode.RadioModeName == dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254998);
                        if (modeMissing)
                        {
                            // The fallback is the last mode this endpoint reported in a status.
                            // With no status from it yet, a fixed default mode is used.
                            if (JTMessageManagement.modesByEndPoint.ContainsKey(endPoint.ToString()))
                            {
                                jtDecode.ParsedMessage.Mode = JTMessageManagement.modesByEndPoint[endPoint.ToString()];
                            }
                            else
                            {
                                jtDecode.ParsedMessage.Mode = new Mode(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255666));
                            }
                        }
                        JTMessageManagement.CycleManager.AddDecode(jtDecode);
                        // The detailed line is built only when the log level would keep it, which
                        // avoids formatting work at lower levels.
                        bool logDecode = LogWriter.CurrentLogLevel >= LogWriter.Level.Info && jtDecode.ParsedMessage != null && jtDecode.ParsedMessage.IsValid;
                        if (logDecode)
                        {
                            LogWriter.Write(string.Format(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255656), new object[]
                            {
                            source,
                            jtDecode.ParsedMessage.MessageType,
                            jtDecode.ParsedMessage.CallerCallsign,
                            jtDecode.ParsedMessage.CalledCallsign,
                            jtDecode.ParsedMessage.GridSquare,
                            jtDecode.IsCompoundPart ? dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256023) : string.Empty
                            }), LogWriter.Level.Info, LogWriter.LogTarget.Network, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255629), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 425);
                        }
                        // The event is raised for every non-null decode, whether or not it was
                        // logged.
                        JTMessageManagement.jtEvent?.Invoke(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256005), jtDecode.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(string.Format(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256056), source), ex, LogWriter.LogTarget.Logger, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255629), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 442);
            }
        }

        /// <summary>
        /// Reads the ADIF text only when the offset is positive and still inside the buffer;
        /// otherwise it returns empty, which makes the caller skip the import.
        /// </summary>
        private static string ReadLoggedAdif(byte[] data, ref int offset)
        {
            string result;
            if (offset > 0 && offset < data.Length)
            {
                result = FWQT.DecodeQUTF8(data, ref offset);
            }
            else
            {
                result = string.Empty;
            }
            return result;
        }

        /// <summary>
        /// Imports one logged QSO from ADIF text and stores it. The parameters list controls
        /// whether the record is accepted and how it is saved. A null list means every switch takes
        /// its default, and a non-null list turns a switch on only if it contains it.
        /// </summary>
        private static async Task ProcessLoggedAdifAsync(string adif, string instanceId, string source, List<InboundParametersTypeEnum> parameters)
        {
            // Auto-log acceptance is on when parameters is null or contains AcceptAutoLog.
            bool acceptAutoLog = false;
            if (parameters == null)
            {
                acceptAutoLog = true;
            }
            else if (parameters.Contains(InboundParametersTypeEnum.AcceptAutoLog))
            {
                acceptAutoLog = true;
            }
            // This event is raised before the acceptance check, so it also fires for records that
            // are then skipped.
            JTMessageManagement.jtEvent?.Invoke(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254820), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256276) + DateTime.UtcNow.ToString());
            // A record is skipped when the upper-cased instance id contains a fixed text and
            // auto-log acceptance is off.
            if (instanceId.ToUpper().Contains(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256307)) && !acceptAutoLog)
            {
                return;
            }
            try
            {
                AdifManagement adifManagement = new AdifManagement();
                QSO qso = await adifManagement.ImportQsoAsync(adif, CheckEnum.None, AwardSearchEnum.Full, false);
                // Confirmations marked Requested or Queued take the Sent status of the configured
                // default for their type. Others, and types with no default, keep their imported
                // status.
                foreach (Confirmation confirmation in qso.QsoConfirmations)
                {
                    if (confirmation.Sent == SentStatusEnum.Requested || confirmation.Sent == SentStatusEnum.Queued)
                    {
                        Confirmation defaultConfirmation = ProgramStorage.RunningConfig.DefaultConfirmations[confirmation.ConfirmationType, false];
                        if (defaultConfirmation != null)
                        {
                            confirmation.Sent = defaultConfirmation.Sent;
                        }
                    }
                }
                LogWriter.Write(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254970) + source + dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256296) + instanceId + dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256218) + qso.ToString() + dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256242) + qso.Gridsquare + dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935243473), LogWriter.LogTarget.Network, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256228), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 504);
                LogWriter.Write(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256135) + qso.ToString() + dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256074) + qso.Gridsquare + dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935243473), LogWriter.LogTarget.Network, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256228), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 505);
                LogWriter.Write(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256123) + adif, LogWriter.Level.Trace, LogWriter.LogTarget.Network, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256228), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 506);
                bool upload = true;
                bool notify = true;
                bool allowDuplicates = false;
                // Example: a list holding only AcceptAutoLog gives upload false, notify false and
                // duplicates false. A null list gives true, true and false.
                if (parameters != null)
                {
                    upload = parameters.Contains(InboundParametersTypeEnum.AcceptUpload);
                    notify = parameters.Contains(InboundParametersTypeEnum.AcceptNotify);
                    allowDuplicates = parameters.Contains(InboundParametersTypeEnum.AcceptDuplicates);
                }
                await QsoManagement.AddQsoAsync(qso, upload, allowDuplicates, AwardSearchEnum.Full, notify, true, false);
                JTMessageManagement.jtEvent?.Invoke(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254820), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256276) + DateTime.UtcNow.ToString() + dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935226599) + qso.Callsign);
            }
            catch (Exception ex)
            {
                // On failure the raw ADIF text is logged next to the exception, so the rejected
                // record can be inspected.
                LogWriter.Write(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935254970) + source, ex, LogWriter.LogTarget.Logger, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256228), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 526);
                LogWriter.Write(adif, LogWriter.LogTarget.Logger, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935256228), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 527);
            }
        }

        /// <summary>
        /// Resetting the last callsign, mode and frequency makes the next status with a callsign
        /// count as a change and raise a notification. Because it goes through the CycleManager
        /// property, this creates a manager if none exists.
        /// </summary>
        private static void ClearStatus()
        {
            try
            {
                JTMessageManagement.lastModeName = string.Empty;
                JTMessageManagement.lastCallsign = string.Empty;
                JTMessageManagement.lastFrequency = 0m;
                JTMessageManagement.CycleManager.Clear();
                ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.JTClear, EventSourceEnum.JT, EventTargetEnum.Main, null);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Logger, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255937), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 552);
            }
        }

        /// <summary>
        /// Detaches, disposes and clears the manager under the same lock used for creation. Any
        /// later access to CycleManager lazily builds a new manager with handlers attached but
        /// without the callsign that Initialize would set.
        /// </summary>
        public static void Shutdown()
        {
            lock (JTMessageManagement.syncRoot)
            {
                if (JTMessageManagement.cycleManager != null)
                {
                    LogWriter.Write(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255987), LogWriter.Level.Warn, LogWriter.LogTarget.Network, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255890), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935255027), 569);
                    JTMessageManagement.DetachHandlers(JTMessageManagement.cycleManager);
                    JTMessageManagement.cycleManager.Dispose();
                    JTMessageManagement.cycleManager = null;
                }
            }
        }

        /// <summary>
        /// Signature of JTEvent: a short event-type string plus a message text.
        /// </summary>
        public delegate void JTEventHandler(string eventType, string message);
    }
}
