using NORDABEX.Common;

namespace NORDABEX.Storage
{
    public static partial class ProgramStorage
    {
        public delegate void UserInterfaceMessage(UserInterfaceEventEnum eventType, EventSourceEnum eventSource, EventTargetEnum eventTarget, object value);
        public static event UserInterfaceMessage UserInterfaceMessageEvent;

        /// <summary>Sends a request to the user interface (show a panel, look up a callsign ...).</summary>
        public static void RaiseUserInterfaceMessage(UserInterfaceEventEnum eventType, EventSourceEnum eventSource = EventSourceEnum.Unknown, EventTargetEnum eventTarget = EventTargetEnum.All, object value = null)
        {
            UserInterfaceMessageEvent?.Invoke(eventType, eventSource, eventTarget, value);
        }

        public static void RaiseUserInterfaceMessage(UserInterfaceEventEnum eventType, object value)
        {
            RaiseUserInterfaceMessage(eventType, EventSourceEnum.Unknown, EventTargetEnum.All, value);
        }
    }
}
