using NORDABEX.BE;
using NORDABEX.BE.Database;

namespace NORDABEX.Storage
{
    public static partial class ProgramStorage
    {
        /// <summary>The query that selects the running contest's contacts.</summary>
        public static QueryParameters ContestParameters { get; set; }
        public static ContestContacts ContestContactList { get; set; }

        /// <summary>Turns contest mode on or off and tells the listeners.</summary>
        public static void SetContestMode(bool contestMode)
        {
            ContestMode = contestMode;
            RaiseContestConfigChangedEvent(contestMode);
        }

        public static void RaiseContestConfigChangedEvent(bool contestMode)
        {
            ContestConfigChangedEvent?.Invoke(contestMode);
        }

        public static void RaiseContestExchangeCodeEvent(int exchange)
        {
            ContestExchangeCodeEvent?.Invoke(exchange);
        }

        /// <summary>After a contact is logged in a contest: the next serial number goes to the exchange controls.</summary>
        public static void MarkContact()
        {
            var contest = RunningConfig?.Contest;
            if (contest == null || contest.ContestFixedExchange) return;
            contest.ContestValue++;
            RaiseContestExchangeCodeEvent(contest.ContestValue);
        }
    }
}
