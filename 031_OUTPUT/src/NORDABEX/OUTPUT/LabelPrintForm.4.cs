/*
 * Works out how a QSL card for a contact should be routed from its free-text QSL information, then
 * shows that decision on the label form. DetermineQslRoute normalises the text into tokens and
 * looks for a manager: the first token that is a valid callsign other than the contacted station.
 * If there is none, it falls back to keyword tests against strings from EmbeddedStringLoader, and
 * it also derives the SASE and contribution flags. ApplyQslRoute calls it, stores the route and
 * flags on currentLabel and puts the manager into callsignTextBox. Its finally block then syncs
 * the radio buttons, both checkboxes and footerLabel to currentLabel, even after an exception.
 */
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.Linq;
using System.Windows.Forms;

namespace NORDABEX.OUTPUT
{
    public partial class LabelPrintForm : Controls.NORDABEXFormBase
    {
        /// <summary>
        /// All three out values are cleared first, so any path that never touches them still
        /// returns an empty manager and false flags. The route starts at none, but every return
        /// path replaces it: the loop returns hams_nl or alert_contest, and after the loop none
        /// becomes no_route at the latest.
        /// </summary>
        private QslRouteEnum DetermineQslRoute(string callsign, string qslInfo, bool preferClubRoute, bool preferWeeklyRoute, out string manager, out bool requireContribution, out bool requireSase)
        {
            manager = string.Empty;
            requireContribution = false;
            requireSase = false;
            QslRouteEnum route = QslRouteEnum.none;
            // Upper-cases the text and turns each listed separator into a space, so "a/b-c(d)"
            // becomes "A B C D". All later keyword tests run against this normalised string, not
            // the caller's original. A null qslInfo throws here, and ApplyQslRoute catches it.
            qslInfo = qslInfo.ToUpper().Replace(':', ' ').Replace('/', ' ').Replace('\\', ' ').Replace('-', ' ').Replace('_', ' ').Replace('(', ' ').Replace(')', ' ').Replace(',', ' ').Replace('.', ' ').Replace('@', ' ').Trim();
            // RemoveEmptyEntries means runs of spaces yield no empty tokens. Text that is empty or
            // made only of separators gives an empty list and goes straight to the keyword tests
            // after the loop.
            var parts = qslInfo.Trim().ToUpper().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (string part in parts)
            {
                // Skips tokens containing the contacted callsign, including longer tokens that
                // merely contain it as a substring. If callsign trims to an empty string,
                // Contains("") is true for every token, so no manager can be found and the keyword
                // path is taken.
                if (part.Contains(callsign.Trim().ToUpper()))
                {
                    continue;
                }
                else if (FwHam.ValidCallsign(part))
                {
                    // The first token that passes FwHam.ValidCallsign and is not the contacted
                    // station wins. Later tokens are never examined, because this branch always
                    // returns.
                    manager = part;
                    route = QslRouteEnum.hams_nl;
                    // Uses the same club test as after the loop, but here a match yields
                    // alert_contest instead of alert_club. qslInfo holds at least one token at
                    // this point, so only the keyword half of the test can succeed, never the
                    // empty-text preference.
                    if ((qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674894))
                        || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674909))
                        || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674918))
                        || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674930)))
                        && (!qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674943))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674959))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674979))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674993))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675006))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675280))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675296))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675312))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675330))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675347))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675360))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675377))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675388))
                        )
                        || (string.IsNullOrWhiteSpace(qslInfo) && preferClubRoute))
                    {
                        route = QslRouteEnum.alert_contest;
                    }
                    // The SASE and contribution flags are only derived while the route is still
                    // hams_nl, so an alert_contest result returns with both flags false.
                    if (route == QslRouteEnum.hams_nl)
                    {
                        // A SASE is required when any of the four trigger keywords appears and
                        // none of the four excluding keywords does. An exclusion always beats a
                        // trigger.
                        if (qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675146)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675159)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675169)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675183)))
                        {
                            if (!qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675196)) && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675210)) && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675225)) && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675240)))
                            {
                                requireSase = true;
                            }
                        }
                        // The contribution flag follows the same pattern, with eight trigger
                        // keywords and six exclusions.
                        if (qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675258)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674503)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674514)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674524)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674532)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674543)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674552)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674562)))
                        {
                            if (!qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674572)) && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674585)) && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674598)) && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674613)) && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674371)) && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674382)))
                            {
                                requireContribution = true;
                            }
                        }
                    }
                    return route;
                }
            }
            // Reached only when no manager token was found. Weekly is chosen by any of five
            // keywords, or by text that is empty after normalisation when preferWeeklyRoute is
            // set.
            if (qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674404)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674419)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675006)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675312)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674429)) || (string.IsNullOrWhiteSpace(qslInfo) && preferWeeklyRoute))
            {
                route = QslRouteEnum.alert_weekly;
            }

            // The club test runs after the weekly one and overrides it, so text matching both ends
            // as alert_club. With empty text and both preferences set, club wins. Two weekly
            // keywords (615675006, 615675312) are also in this exclusion list, so text containing
            // them cannot become club through keywords.
            if ((qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674894))
                        || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674909))
                        || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674918))
                        || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674930)))
                        && (!qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674943))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674959))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674979))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674993))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675006))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675280))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675296))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675312))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675330))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675347))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675360))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675377))
                        && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675388))
                        )
                        || (string.IsNullOrWhiteSpace(qslInfo) && preferClubRoute))
            {
                route = QslRouteEnum.alert_club;
            }
            else if (route == QslRouteEnum.none)
            {
                // With no keyword match and no manager the result is no_route, which the flag
                // checks below may still promote.
                route = QslRouteEnum.no_route;
            }

            // An alert_club result skips the flag checks and keeps both flags false.
            if (route == QslRouteEnum.alert_weekly || route == QslRouteEnum.no_route)
            {
                if (qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675146)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675159)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675169)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675183)))
                {
                    if (!qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675196)) && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675210)) && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675225)) && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675240)))
                    {
                        requireSase = true;
                        // A SASE requirement alone turns an unrouted entry into a weekly one. For
                        // example, text containing only a SASE trigger keyword ends as
                        // alert_weekly with requireSase true.
                        if (route == QslRouteEnum.no_route)
                        {
                            route = QslRouteEnum.alert_weekly;
                        }
                    }
                }
                if (qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615675258)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674503)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674514)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674524)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674532)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674543)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674552)) || qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674562)))
                {
                    if (!qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674572)) && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674585)) && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674598)) && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674613)) && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674371)) && !qslInfo.ToUpper().Contains(EmbeddedStringLoader.GetString(615674382)))
                    {
                        requireContribution = true;
                        // A contribution requirement likewise promotes no_route to alert_weekly. A
                        // route that is already weekly stays weekly.
                        if (route == QslRouteEnum.no_route)
                        {
                            route = QslRouteEnum.alert_weekly;
                        }
                    }
                }
            }

            return route;
        }

        /// <summary>
        /// Applies DetermineQslRoute to the current label and refreshes the routing controls. The
        /// finally block runs on success and failure alike, so the controls always reflect
        /// currentLabel afterwards.
        /// </summary>
        private void ApplyQslRoute(string callsign, string qslInfo, bool preferClubRoute, bool preferWeeklyRoute)
        {
            try
            {
                // Logs the callsign and the raw qslInfo at debug level before any processing, so
                // an input that makes routing throw is still recorded.
                LogWriter.Write(EmbeddedStringLoader.GetString(615674442) + callsign + EmbeddedStringLoader.GetString(615674486) + qslInfo, LogWriter.Level.Debug, false, string.Empty);

                string manager;
                bool requireContribution;
                bool requireSase;
                currentLabel.QslRoute = DetermineQslRoute(callsign, qslInfo, preferClubRoute, preferWeeklyRoute, out manager, out requireContribution, out requireSase);
                currentLabel.RequireContribution = requireContribution;
                currentLabel.RequireSase = requireSase;

                // Overwrites the callsign box with the manager, which is an empty string when no
                // manager token was found.
                callsignTextBox.Text = manager;
            }
            catch (Exception e)
            {
                // On an exception only QslRoute is reset. If the failure came before their
                // assignments, RequireContribution, RequireSase and callsignTextBox keep their
                // earlier values, and the finally block shows those.
                LogWriter.Write(e);
                currentLabel.QslRoute = QslRouteEnum.alert_club; //-- fail safe
            }
            finally
            {
                // Each route maps to exactly one radio button. none and any other value fall to
                // formatRadioFour, the same button as alert_club.
                switch (currentLabel.QslRoute)
                {
                    case QslRouteEnum.alert_club:
                        formatRadioFour.Checked = true; //-- default
                        break;
                    case QslRouteEnum.alert_weekly:
                        formatRadioThree.Checked = true;
                        break;
                    case QslRouteEnum.no_route:
                        defaultRouteRadio.Checked = true;
                        break;
                    case QslRouteEnum.hams_nl:
                        callsignRouteRadio.Checked = true;
                        break;
                    case QslRouteEnum.alert_contest:
                        formatRadioTwo.Checked = true;
                        break;
                    default:
                        formatRadioFour.Checked = true; //-- default
                        break;
                }

                // The checkboxes mirror the label's flags rather than the local out values, so
                // after a failure they show whatever the label still holds.
                includeFooterCheck.Checked = currentLabel.RequireContribution;
                includeHeaderCheck.Checked = currentLabel.RequireSase;

                // For these four routes footerLabel is shown unless preferClubRoute is set. For
                // no_route, none and any other value it is always hidden.
                if (currentLabel.QslRoute == QslRouteEnum.alert_club ||
                            currentLabel.QslRoute == QslRouteEnum.alert_weekly ||
                            currentLabel.QslRoute == QslRouteEnum.hams_nl ||
                            currentLabel.QslRoute == QslRouteEnum.alert_contest)
                {
                    footerLabel.Visible = !preferClubRoute;
                }
                else
                {
                    footerLabel.Visible = false;
                }
            }
        }
    }
}
