/*
 * Shows the earlier contacts with a callsign in a grid and reacts to user interface messages
 * published through ProgramStorage. The constructor subscribes to UserInterfaceMessageEvent, and
 * OnHandleDestroyed removes that subscription. A search message passes its value to LoadDataAsync,
 * which extracts a callsign and runs a single equality query on the CALLSIGN column through the
 * inherited SearchAsync. A clear message empties the grid.
 */
#region

using System;
using System.Threading.Tasks;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Controls.QsoControl;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System.Runtime.CompilerServices;

#endregion

namespace NORDABEX.Controls.QSOControl
{
    /// <summary>
    /// Grid of the contacts worked before with a callsign.
    /// </summary>
    public class UCWkdBefore : UCQsoGrid
    {
        #region Constructor and destructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public UCWkdBefore()
            : base()
        {
            // Paired with the unsubscription in OnHandleDestroyed, so messages stop reaching this
            // handler once the control's handle is destroyed.
            ProgramStorage.UserInterfaceMessageEvent += HandleUserInterfaceMessageEvent;
            ToolStripBackColor = System.Drawing.Color.SteelBlue;
            /* base methods */
            AllowDetach = false;
        }

        /// <summary>
        /// Detaches from the ProgramStorage event before the base teardown runs.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            ProgramStorage.UserInterfaceMessageEvent -= HandleUserInterfaceMessageEvent;
            base.OnHandleDestroyed(e);
        }
        #endregion

        /// <summary>
        /// Handles the user interface messages to search or clear the grid
        /// </summary>
        /// <param name="eventType"></param>
        /// <param name="eventSource"></param>
        /// <param name="eventTarget"></param>
        /// <param name="value"></param>
        private async void HandleUserInterfaceMessageEvent(UserInterfaceEventEnum eventType, EventSourceEnum eventSource, EventTargetEnum eventTarget, object value)
        {
            // Messages addressed to the WorkedBefore target are dropped before the event type is
            // examined.
            if (eventTarget == EventTargetEnum.WorkedBefore) return;
            try
            {
                switch (eventType)
                {
                    case UserInterfaceEventEnum.SearchCallsign:
                    case UserInterfaceEventEnum.SearchCallsignName:
                        // A search message with a null value leaves the grid unchanged.
                        if (value != null)
                        {
                            await LoadDataAsync(value.ToString());
                        }
                        break;
                    case UserInterfaceEventEnum.ClearSearch:
                        Clear();
                        break;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        /// <summary>
        /// Async method to load gird data
        /// </summary>
        /// <param name="value"></param>
        public async System.Threading.Tasks.Task LoadDataAsync(string value)
        {
            // Null or empty input returns at once, so no query is built and the grid keeps its
            // rows.
            if (string.IsNullOrEmpty(value)) return;
            try
            {

                var query = new NORDABEX.BE.Database.QueryParameters();
                var item = new NORDABEX.BE.Database.QueryParameter();
                item.TableColumn = "CALLSIGN";
                item.ParamName = "CALLSIGN";
                item.ParamOperator = NORDABEX.Common.ComparisonValueEnum.Equal;
                // If no callsign can be extracted from the input, the method returns without
                // searching, and the grid keeps whatever it showed before.
                if (!FwHam.ExtractCallsign(value, out string callsign, true))
                    return;
                item.ParamValue = callsign;
                query.Add(item);

                // The query holds exactly one parameter: CALLSIGN equal to the extracted callsign.
                await SearchAsync(query);
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a failed search leaves the grid as it
                // was.
                LogWriter.Write(ex);
            }
        }
    }
}
