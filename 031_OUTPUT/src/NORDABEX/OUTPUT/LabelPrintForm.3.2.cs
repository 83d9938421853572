/*
 * Works out how a QSL card for one contact is routed from free-text QSL information, and shows
 * that choice on the label form. ShowQslRoute passes the callsign, the text and two preference
 * flags to DetermineQslRoute. It stores the returned route and its SASE and contribution flags on
 * qsoLabel and puts any via callsign into callsignTextBox. Then, even if parsing threw, it checks
 * the matching radio button and check boxes and sets the note's visibility. DetermineQslRoute
 * tests the normalized text against marker strings fetched from ResourceIds. A different valid
 * callsign in the text settles the route as Bureau or Direct; otherwise Manager, Email or Printed
 * is chosen.
 */
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.INTERFACES;
using NORDABEX.Logger;
using System;
using System.Linq;
using System.Windows.Forms;

namespace NORDABEX.OUTPUT
{
    public partial class LabelPrintForm : NORDABEXFormBase
    {
        /// <summary>
        /// Returns Bureau or Direct as soon as a word other than the station's own callsign passes
        /// FwHam.ValidCallsign, and Manager, Email or Printed otherwise. The out values report that
        /// via callsign and whether a SASE or contribution marker was found.
        /// </summary>
        private QslRouteEnum DetermineQslRoute(string callsign, string qslInfo, bool preferPrimaryRoute, bool preferManagerRoute, out string viaCallsign, out bool requireContribution, out bool requireSase)
        {
            // Out values start empty or false, so every return path leaves them defined even when
            // no via callsign or flag is found.
            viaCallsign = string.Empty;
            requireContribution = false;
            requireSase = false;

            QslRouteEnum route = QslRouteEnum.Unknown;

            // A null qslInfo makes ToUpper throw here; ShowQslRoute catches that and falls back to
            // Email. The ten punctuation characters become spaces, so "k1abc/p" turns into "K1ABC
            // P" and splits into separate words.
            qslInfo = qslInfo.ToUpper().Replace(':', ' ').Replace('/', ' ').Replace('\\', ' ').Replace('-', ' ').Replace('_', ' ').Replace('(', ' ').Replace(')', ' ').Replace(',', ' ').Replace('.', ' ').Replace('@', ' ').Trim();

            foreach (string word in qslInfo.Trim().ToUpper().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList())
            {
                // Contains is a substring test, so a word such as "K1ABCD" is skipped for callsign
                // "K1ABC" along with "K1ABC" itself. Only the first word that passes both tests is
                // used.
                if (!word.Contains(callsign.Trim().ToUpper()) && FwHam.ValidCallsign(word))
                {
                    viaCallsign = word;

                    route = QslRouteEnum.Bureau;

                    // Direct needs at least one of these four markers and none of the thirteen
                    // exclusion markers below; any other text keeps the Bureau default.
                    if ((qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319610)) || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319595))
                    || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319570)) || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319558))))
                    {
                        if (!qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319561)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319673))
                       && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319637)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319623))
                       && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319626)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319976))
                       && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319960)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319944))
                       && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135320054)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135320037))
                       && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135320024)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135320007))
                       && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135320012)))
                        {
                            route = QslRouteEnum.Direct;
                        }
                    }
                    else if (string.IsNullOrWhiteSpace(qslInfo) && preferPrimaryRoute)
                    {
                        route = QslRouteEnum.Direct;
                    }

                    // SASE and contribution flags are only looked for on a Bureau result, so a
                    // Direct result always returns with both false.
                    if (route == QslRouteEnum.Bureau)
                    {
                        // Same pattern for each flag: one of the listed markers must appear and
                        // none of the matching exclusion markers may.
                        if (qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319870)) || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319841))
                        || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319831)) || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319833)))
                        {
                            if (!qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319820)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319934))
                           && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319919)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319904)))
                            {
                                requireSase = true;
                            }
                        }
                        if (qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319886)) || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321265))
                            || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321254)) || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321260))
                            || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321236)) || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321241))
                            || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321232)) || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321334)))
                        {
                            if (!qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321340)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321327))
                           && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321298)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321283))
                           && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321141)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321146)))
                            {
                                requireContribution = true;
                            }
                        }
                    }

                    // Returning inside the loop means later words are never examined, and the
                    // Manager, Email and Printed logic below is reached only when no word
                    // qualified.
                    return route;
                }
            }

            // Because && binds tighter than ||, the empty-text test counts only when
            // preferManagerRoute is true. IDs -135319626 and -135319944 are also Email exclusions
            // below, so text containing either one stays Manager.
            if (qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321108)) || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321093))
                || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319626)) || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319944))
                || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321099)) || string.IsNullOrWhiteSpace(qslInfo) && preferManagerRoute)
            {
                route = QslRouteEnum.Manager;
            }

            // Uses the same markers and exclusions as the Direct check above, plus the empty-text
            // case when preferPrimaryRoute is set. A match here replaces an earlier Manager result
            // with Email.
            if ((qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319610)) || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319595))
                    || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319570)) || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319558))) && (!qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319561)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319673))
                       && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319637)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319623))
                       && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319626)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319976))
                       && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319960)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319944))
                       && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135320054)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135320037))
                       && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135320024)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135320007))
                       && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135320012))) || string.IsNullOrWhiteSpace(qslInfo) && preferPrimaryRoute)
            {
                route = QslRouteEnum.Email;
            }
            else if (route == QslRouteEnum.Unknown)
            {
                route = QslRouteEnum.Printed;
            }

            // Email results skip the flag checks and return with both flags false.
            if (route == QslRouteEnum.Manager || route == QslRouteEnum.Printed)
            {
                if (qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319870)) || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319841))
                || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319831)) || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319833)))
                {
                    if (!qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319820)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319934))
                   && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319919)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319904)))
                    {
                        requireSase = true;

                        // Finding a SASE requirement moves a Printed result to Manager; an
                        // existing Manager result stays as it is.
                        if (route == QslRouteEnum.Printed)
                        {
                            route = QslRouteEnum.Manager;
                        }
                    }
                }
                if (qslInfo.ToUpper().Contains(ResourceIds.GetString(-135319886)) || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321265))
                || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321254)) || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321260))
                || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321236)) || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321241))
                || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321232)) || qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321334)))
                {
                    if (!qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321340)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321327))
                   && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321298)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321283))
                   && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321141)) && !qslInfo.ToUpper().Contains(ResourceIds.GetString(-135321146)))
                    {
                        requireContribution = true;

                        // A contribution requirement promotes Printed to Manager in the same way,
                        // so Printed is only returned with both flags false.
                        if (route == QslRouteEnum.Printed)
                        {
                            route = QslRouteEnum.Manager;
                        }
                    }
                }
            }

            return route;
        }

        /// <summary>
        /// Parses the QSL text and copies the result onto qsoLabel and the form's controls; errors
        /// are logged rather than thrown.
        /// </summary>
        private void ShowQslRoute(string callsign, string qslInfo, bool preferPrimaryRoute, bool preferManagerRoute)
        {
            try
            {
                // Writes the callsign and raw QSL text to the debug log, with two ResourceIds
                // strings between them, before any parsing that could fail.
                LogWriter.Write(ResourceIds.GetString(-135321214) + callsign + ResourceIds.GetString(-135321154) + qslInfo, LogWriter.Level.Debug, false, string.Empty);

                qsoLabel.QslRoute = DetermineQslRoute(callsign, qslInfo, preferPrimaryRoute, preferManagerRoute, out string viaCallsign, out bool requireContribution, out bool requireSase);

                qsoLabel.RequireContribution = requireContribution;
                qsoLabel.RequireSase = requireSase;

                // Empty unless a via callsign was found, which happens only on the Bureau and
                // Direct paths.
                callsignTextBox.Text = viaCallsign;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);

                qsoLabel.QslRoute = QslRouteEnum.Email;
            }
            finally
            {
                // Runs after both success and failure, so the radio buttons always match
                // qsoLabel.QslRoute. Email and any value not listed share radioRouteNone.
                switch (qsoLabel.QslRoute)
                {
                    case QslRouteEnum.Email:
                        radioRouteNone.Checked = true;
                        break;
                    case QslRouteEnum.Manager:
                        dje_z7BSTDH842EWEBR2_ejd.Checked = true;
                        break;
                    case QslRouteEnum.Printed:
                        radioRouteUnknown.Checked = true;
                        break;
                    case QslRouteEnum.Bureau:
                        radioRouteCallsign.Checked = true;
                        break;
                    case QslRouteEnum.Direct:
                        radioRouteInvalid.Checked = true;
                        break;
                    default:
                        radioRouteNone.Checked = true;
                        break;
                }

                // Check boxes are read back from qsoLabel rather than from the out values, so
                // after a failure they show the label's earlier flags.
                contributionCheckBox.Checked = qsoLabel.RequireContribution;
                saseCheckBox.Checked = qsoLabel.RequireSase;

                // The note is shown for Email, Manager, Bureau and Direct only when
                // preferPrimaryRoute is false; a Printed route always hides it.
                if (qsoLabel.QslRoute == QslRouteEnum.Email || qsoLabel.QslRoute == QslRouteEnum.Manager
                    || qsoLabel.QslRoute == QslRouteEnum.Bureau || qsoLabel.QslRoute == QslRouteEnum.Direct)
                {
                    noteLabel.Visible = !preferPrimaryRoute;
                }
                else
                {
                    noteLabel.Visible = false;
                }
            }
        }
    }
}
