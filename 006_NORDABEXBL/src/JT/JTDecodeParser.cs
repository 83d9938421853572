/*
 * Turns one decoded text line into a JTDecodedMessage by normalising it and trying a fixed
 * sequence of message shapes (CQ calls, RR73, 73, roger and plain signal reports, two-callsign
 * replies, then CQ-prefixed partial forms), where the first parser whose pattern matches fills the
 * result and stops the search. Every pattern is a static compiled Regex built from the shared
 * callsign and grid fragments, so all shapes agree on what a callsign or grid looks like. Lines
 * that fit no shape become valid free text. The public helpers check single tokens against the
 * same shapes, pull callsigns out of text, or call Parse to test who sent or is addressed by a
 * line.
 */
using System;
using System.Text.RegularExpressions;
using NORDABEX.BE.JT;
using NORDABEX.Logger;

namespace NORDABEX.BL.JT
{
    public static class JTDecodeParser
    {
        /// <summary>
        /// Two letters A–R, two digits, then an optional pair of letters A–X, so both "FN42" and
        /// "FN42AB" match; with IgnoreCase lower-case letters match too.
        /// </summary>
        private static readonly string GRID_PATTERN = "[A-R]{2}[0-9]{2}(?:[A-X]{2})?";

        /// <summary>
        /// Not anchored at the start, so TryParseCQ checks the "CQ " prefix first; "CQ K1ABC FN42"
        /// yields caller K1ABC and grid FN42, and "CQ K1ABC" yields an empty grid.
        /// </summary>
        private static readonly Regex RxCQ_GRID = new Regex(
            @"CQ\s+" + CallsignGroup("caller") + @"(?:\s+(?<grid>" + GRID_PATTERN + @"))?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// The modifier must be 1–4 letters or digits followed by whitespace and a callsign: "CQ DX
        /// K1ABC FN42" gives mod DX, while in "CQ K1ABC FN42" no prefix of K1ABC is followed by a
        /// space, so this fails and RxCQ_GRID takes the line.
        /// </summary>
        private static readonly Regex RxCQ_MODIFIER_GRID = new Regex(
            @"CQ\s+(?<mod>[A-Z0-9]{1,4})\s+" + CallsignGroup("caller") + @"(?:\s+(?<grid>" + GRID_PATTERN + @"))?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        private static readonly Regex RxCQ_NUMBER_GRID = new Regex(
            @"CQ\s+(?<freq>[0-9]{3})\s+" + CallsignGroup("caller") + @"(?:\s+(?<grid>" + GRID_PATTERN + @"))?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Anchored at both ends, and the grid is optional, so a bare "K1ABC W9XYZ" also matches;
        /// "RR73" fits the grid shape as well (RR, 73), which is why Parse tries RR73 before this
        /// pattern.
        /// </summary>
        private static readonly Regex RxReply_GRID = new Regex(
            @"^" + CallsignGroup("called") + @"\s+" + CallsignGroup("caller") + @"(?:\s+(?<grid>" + GRID_PATTERN + @"))?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// The report must be exactly a sign and two digits, so "+05" and "-12" match but "+5" or
        /// "5" do not.
        /// </summary>
        private static readonly Regex RxSignalReport = new Regex(
            @"^" + CallsignGroup("called") + @"\s+" + CallsignGroup("caller") + @"\s+(?<report>[+-][0-9]{2})\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// The "R" must sit directly before the sign, as in "R-07"; with a space between them
        /// neither this pattern nor RxSignalReport matches.
        /// </summary>
        private static readonly Regex RxRogerReport = new Regex(
            @"^" + CallsignGroup("called") + @"\s+" + CallsignGroup("caller") + @"\s+R(?<report>[+-][0-9]{2})\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        private static readonly Regex RxRogerRogerRePort = new Regex(
            @"^" + CallsignGroup("called") + @"\s+" + CallsignGroup("caller") + @"\s+(?<rr>RR73)\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        private static readonly Regex Rx73 = new Regex(
            @"^" + CallsignGroup("called") + @"\s+" + CallsignGroup("caller") + @"\s+73\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// These caller-only forms have "CQ" where the called callsign would be, and are used only
        /// by TryParsePartial.
        /// </summary>
        private static readonly Regex RxSignalReportCallerOnly = new Regex(
            @"CQ\s+" + CallsignGroup("caller") + @"\s+(?<report>[+-][0-9]{2})\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        private static readonly Regex RxRogerReportCallerOnly = new Regex(
            @"CQ\s+" + CallsignGroup("caller") + @"\s+R(?<report>[+-][0-9]{2})\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        private static readonly Regex RxRogerRogerRePortCallerOnly = new Regex(
            @"CQ\s+" + CallsignGroup("caller") + @"\s+(?<rr>RR73)\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        private static readonly Regex Rx73PartialCallerOnly = new Regex(
            @"CQ\s+" + CallsignGroup("caller") + @"\s+73\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        private static readonly Regex RxGridCallerOnly = new Regex(
            @"CQ\s+" + CallsignGroup("caller") + @"(?:\s+(?<grid>" + GRID_PATTERN + @"))?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Same callsign shape as CallsignGroup but anchored at both ends, so the whole input must
        /// be exactly one callsign.
        /// </summary>
        private static readonly Regex BareCallsignPattern = new Regex(
            @"^(?:(?:[A-Z]{1,2}[0-9][A-Z]{1,3})|(?:[A-Z][0-9][A-Z]{1,2}))(?:/[0-9A-Z]{1,4})?$",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        private static readonly Regex BareGridPattern = new Regex(
            @"^" + GRID_PATTERN + @"$",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Callsign shape: one or two letters, one digit, one to three letters, plus an optional
        /// "/" suffix of 1–4 letters or digits, e.g. "W9XYZ/P". ExtractCallsigns and
        /// BareCallsignPattern repeat this text literally, so a change here must be copied there.
        /// </summary>
        private static string CallsignGroup(string name)
        {
            return "(?<" + name + @">(?:(?:[A-Z]{1,2}[0-9][A-Z]{1,3})|(?:[A-Z][0-9][A-Z]{1,2}))(?:/[0-9A-Z]{1,4})?)";
        }

        // ── Bracket/angle awareness ────────────────────────────────────────

        private static string StripBrackets(System.Text.RegularExpressions.Group g)
        {
            // An optional group that did not take part in the match gives an empty string here
            // rather than a value.
            if (!g.Success)
                return string.Empty;
            // Removes any leading or trailing angle brackets and upper-cases what remains.
            return g.Value.Trim('<', '>').ToUpperInvariant();
        }

        // ── PRIMARY ENTRY POINT ────────────────────────────────────────────

        public static JTDecodedMessage Parse(string rawMessage)
        {
            // RawMessage keeps the caller's text unchanged, with null turned into an empty string,
            // so callers can always read it.
            JTDecodedMessage result = new JTDecodedMessage
            {
                RawMessage = rawMessage ?? string.Empty
            };

            // Null, empty and whitespace-only input returns at once with only ParseError set; no
            // pattern is tried and nothing is logged.
            if (string.IsNullOrWhiteSpace(rawMessage))
            {
                result.ParseError = "Empty message";
                return result;
            }

            try
            {
                // All patterns expect upper case and a leading keyword, so the line is trimmed and
                // upper-cased once here.
                string msg = rawMessage.Trim().ToUpperInvariant();
                // Every character outside printable ASCII (0x20–0x7E) is deleted rather than
                // replaced, so a tab between two tokens joins them into one; TrimEnd then removes
                // spaces left exposed at the end.
                msg = Regex.Replace(msg, @"[^\x20-\x7E]", string.Empty).TrimEnd();

                // Order matters where shapes overlap: CQ lines go first, and RR73 must come before
                // TryParseReplyGrid, since "K1ABC W9XYZ RR73" would otherwise be read as a reply
                // carrying grid RR73.
                if (TryParseCQ(msg, result))
                    return result;

                if (TryParseRR73(msg, result))
                    return result;

                if (TryParse73(msg, result))
                    return result;

                if (TryParseRogerReport(msg, result))
                    return result;

                if (TryParseSignalReport(msg, result))
                    return result;

                if (TryParseReplyGrid(msg, result))
                    return result;

                // Runs last because it only handles CQ-prefixed lines that none of the CQ patterns
                // in TryParseCQ accepted, such as "CQ K1ABC +05".
                if (TryParsePartial(msg, result))
                    return result;

                // Unmatched text is still marked valid, so IsValid alone does not mean a
                // structured message was found; MessageType tells the two apart.
                result.MessageType = JTMessageType.FreeText;
                result.IsValid = true;
                LogWriter.Write(
                    "JTDecode: Unrecognised message: " + rawMessage,
                    LogWriter.Level.Warn,
                    LogWriter.LogTarget.File | LogWriter.LogTarget.Database,
                    "JTDecodeParser.cs",
                    "Parse",
                    153);
            }
            catch (Exception ex)
            {
                // Any exception inside the block leaves an invalid Unknown result holding the
                // exception message instead of throwing to the caller.
                result.ParseError = ex.Message;
                result.MessageType = JTMessageType.Unknown;
                result.IsValid = false;
                LogWriter.Write(
                    "JTDecode: Error parsing " + rawMessage,
                    ex,
                    LogWriter.LogTarget.EventLog | LogWriter.LogTarget.File | LogWriter.LogTarget.Database,
                    "JTDecodeParser.cs",
                    "Parse",
                    160);
            }

            return result;
        }

        // ── PER-TYPE PARSERS ──────────────────────────────────────────────

        private static bool TryParseCQ(string msg, JTDecodedMessage r)
        {
            // Ordinal prefix test on the already upper-cased text; lines like "CQ" alone fail here
            // and fall through to the other parsers.
            if (!msg.StartsWith("CQ "))
                return false;

            // The modifier form is tried before the plain form, because RxCQ_GRID has no modifier
            // slot and would reject "CQ DX K1ABC".
            Match m = RxCQ_MODIFIER_GRID.Match(msg);
            if (m.Success)
            {
                r.MessageType = JTMessageType.CQDirected;
                r.CallerCallsign = StripBrackets(m.Groups["caller"]);
                r.GridSquare = m.Groups["grid"].Success
                    ? m.Groups["grid"].Value.ToUpperInvariant()
                    : string.Empty;
                r.CqModifier = m.Groups["mod"].Value.ToUpperInvariant();
                r.IsValid = true;
                return true;
            }

            m = RxCQ_NUMBER_GRID.Match(msg);
            if (m.Success)
            {
                r.MessageType = JTMessageType.CQDirected;
                r.CallerCallsign = StripBrackets(m.Groups["caller"]);
                r.GridSquare = m.Groups["grid"].Success
                    ? m.Groups["grid"].Value.ToUpperInvariant()
                    : string.Empty;
                r.CqModifier = m.Groups["freq"].Value;
                r.IsValid = true;
                return true;
            }

            // Also accepts a token that merely fits the grid shape, so "CQ W1AW RR73" is returned
            // here as a plain CQ with grid RR73.
            m = RxCQ_GRID.Match(msg);
            if (m.Success)
            {
                r.MessageType = JTMessageType.CQ;
                r.CallerCallsign = StripBrackets(m.Groups["caller"]);
                r.GridSquare = m.Groups["grid"].Success
                    ? m.Groups["grid"].Value.ToUpperInvariant()
                    : string.Empty;

                if (m.Groups["mod"].Success)
                {
                    r.CqModifier = m.Groups["mod"].Value.ToUpperInvariant();
                    r.MessageType = JTMessageType.CQDirected;
                }

                r.IsValid = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sets both callsigns and, when present, the grid; reached only after the report and
        /// sign-off parsers have declined the line.
        /// </summary>
        private static bool TryParseReplyGrid(string msg, JTDecodedMessage r)
        {
            Match m = RxReply_GRID.Match(msg);
            if (!m.Success) return false;
            r.MessageType = JTMessageType.RespondCQ;
            r.CalledCallsign = StripBrackets(m.Groups["called"]);
            r.CallerCallsign = StripBrackets(m.Groups["caller"]);
            r.GridSquare = m.Groups["grid"].Success
                ? m.Groups["grid"].Value.ToUpperInvariant()
                : string.Empty;
            r.IsValid = true;
            return true;
        }

        private static bool TryParseSignalReport(string msg, JTDecodedMessage r)
        {
            Match m = RxSignalReport.Match(msg);
            if (!m.Success) return false;
            r.MessageType = JTMessageType.SignalReport;
            r.CalledCallsign = StripBrackets(m.Groups["called"]);
            r.CallerCallsign = StripBrackets(m.Groups["caller"]);
            r.Report = m.Groups["report"].Value;

            // The pattern guarantees a sign and two digits, so this parse succeeds, e.g. "+05"
            // gives 5 and "-12" gives -12.
            if (int.TryParse(r.Report, out int rn))
                r.ReportNumeric = rn;

            r.IsValid = true;
            return true;
        }

        private static bool TryParseRogerReport(string msg, JTDecodedMessage r)
        {
            Match m = RxRogerReport.Match(msg);
            if (!m.Success) return false;
            r.MessageType = JTMessageType.RogerReport;
            r.CalledCallsign = StripBrackets(m.Groups["called"]);
            r.CallerCallsign = StripBrackets(m.Groups["caller"]);
            // Report keeps the "R" prefix for display ("R-07"), while ReportNumeric is parsed from
            // the signed digits alone, giving -7.
            r.Report = "R" + m.Groups["report"].Value;

            if (int.TryParse(m.Groups["report"].Value, out int rn))
                r.ReportNumeric = rn;

            r.IsValid = true;
            return true;
        }

        private static bool TryParseRR73(string msg, JTDecodedMessage r)
        {
            Match m = RxRogerRogerRePort.Match(msg);
            if (!m.Success) return false;
            r.MessageType = JTMessageType.RR73;
            r.CalledCallsign = StripBrackets(m.Groups["called"]);
            r.CallerCallsign = StripBrackets(m.Groups["caller"]);
            r.IsRR73 = true;
            // The captured text is always "RR73" here, because the group matches only that
            // literal.
            r.Report = m.Groups["rr"].Value.ToUpperInvariant();
            r.IsValid = true;
            return true;
        }

        private static bool TryParse73(string msg, JTDecodedMessage r)
        {
            Match m = Rx73.Match(msg);
            if (!m.Success) return false;
            r.MessageType = JTMessageType.Message73;
            r.CalledCallsign = StripBrackets(m.Groups["called"]);
            r.CallerCallsign = StripBrackets(m.Groups["caller"]);
            r.Is73 = true;
            r.IsValid = true;
            return true;
        }

        private static bool TryParsePartial(string msg, JTDecodedMessage r)
        {
            // Each branch matches a "CQ caller …" line where the called callsign is absent, sets
            // only CallerCallsign, and flags IsPartialDecode so callers can tell it from a full
            // two-callsign message.
            if (!msg.StartsWith("CQ "))
                return false;

            Match mRrPartial = RxRogerRogerRePortCallerOnly.Match(msg);
            if (mRrPartial.Success)
            {
                r.MessageType = JTMessageType.RR73;
                r.CallerCallsign = StripBrackets(mRrPartial.Groups["caller"]);
                r.IsRR73 = true;
                r.Report = mRrPartial.Groups["rr"].Value.ToUpperInvariant();
                r.IsValid = true;
                r.IsPartialDecode = true;
                return true;
            }

            Match m73Partial = Rx73PartialCallerOnly.Match(msg);
            if (m73Partial.Success)
            {
                r.MessageType = JTMessageType.Message73;
                r.CallerCallsign = StripBrackets(m73Partial.Groups["caller"]);
                r.Is73 = true;
                r.IsValid = true;
                r.IsPartialDecode = true;
                return true;
            }

            Match mRogerRpt = RxRogerReportCallerOnly.Match(msg);
            if (mRogerRpt.Success)
            {
                r.MessageType = JTMessageType.RogerReport;
                r.CallerCallsign = StripBrackets(mRogerRpt.Groups["caller"]);
                r.Report = "R" + mRogerRpt.Groups["report"].Value;
                if (int.TryParse(mRogerRpt.Groups["report"].Value, out int rp2))
                    r.ReportNumeric = rp2;
                r.IsValid = true;
                r.IsPartialDecode = true;
                return true;
            }

            // "CQ K1ABC +05" lands here: TryParseCQ rejects it because "+05" is not a grid, and
            // the roger pattern above needs an "R".
            Match mReport = RxSignalReportCallerOnly.Match(msg);
            if (mReport.Success)
            {
                r.MessageType = JTMessageType.SignalReport;
                r.CallerCallsign = StripBrackets(mReport.Groups["caller"]);
                r.Report = mReport.Groups["report"].Value;
                if (int.TryParse(r.Report, out int rp))
                    r.ReportNumeric = rp;
                r.IsValid = true;
                r.IsPartialDecode = true;
                return true;
            }

            Match mGrid = RxGridCallerOnly.Match(msg);
            if (mGrid.Success)
            {
                r.MessageType = JTMessageType.RespondCQ;
                r.CallerCallsign = StripBrackets(mGrid.Groups["caller"]);
                r.GridSquare = mGrid.Groups["grid"].Success
                    ? mGrid.Groups["grid"].Value.ToUpperInvariant()
                    : string.Empty;
                r.IsValid = true;
                r.IsPartialDecode = true;
                return true;
            }

            return false;
        }

        // ── UTILITY METHODS ───────────────────────────────────────────────

        public static bool IsValidCallsign(string callsign)
        {
            // Whitespace around the input is ignored, but the remaining text must be one callsign:
            // "K1ABC/P" passes, "K1ABC W9XYZ" and "1A2BC" fail.
            if (string.IsNullOrWhiteSpace(callsign))
                return false;
            return BareCallsignPattern.IsMatch(callsign.Trim().ToUpperInvariant());
        }

        public static bool IsValidGridSquare(string grid)
        {
            if (string.IsNullOrWhiteSpace(grid))
                return false;
            // Accepts four- or six-character grids only, e.g. "FN42" and "FN42AB"; "FN4" or
            // "FN42A" fail.
            return BareGridPattern.IsMatch(grid.Trim().ToUpperInvariant());
        }

        public static string[] ExtractCallsigns(string message)
        {
            if (string.IsNullOrWhiteSpace(message))
                return Array.Empty<string>();

            // Unanchored and without word boundaries, so a callsign-shaped run inside a longer
            // token is also returned; "CQ K1ABC FN42" yields just K1ABC because neither CQ nor
            // FN42 fits the shape.
            MatchCollection matches = Regex.Matches(
                message.ToUpperInvariant(),
                @"(?:(?:[A-Z]{1,2}[0-9][A-Z]{1,3})|(?:[A-Z][0-9][A-Z]{1,2}))(?:/[0-9A-Z]{1,4})?");

            string[] results = new string[matches.Count];
            for (int i = 0; i < matches.Count; i++)
                results[i] = matches[i].Value;

            return results;
        }

        public static bool IsCQ(string message)
        {
            // Needs a space after "CQ", so "CQ" alone returns false; case is ignored.
            return !string.IsNullOrWhiteSpace(message) &&
                   message.Trim().StartsWith("CQ ", StringComparison.OrdinalIgnoreCase);
        }

        public static bool ContainsCallsign(string message, string callsign)
        {
            if (string.IsNullOrWhiteSpace(message) || string.IsNullOrWhiteSpace(callsign))
                return false;
            // Plain substring test, so "K1AB" is reported as present in a line containing "K1ABC".
            return message.ToUpperInvariant()
                .Contains(callsign.ToUpperInvariant());
        }

        public static bool IsDirectedTo(string message, string myCallsign)
        {
            if (string.IsNullOrWhiteSpace(message) ||
                string.IsNullOrWhiteSpace(myCallsign))
                return false;

            // Free text also comes back valid, so the result rests on CalledCallsign, which only
            // the two-callsign parsers assign; CQ and partial decodes never name a called station.
            JTDecodedMessage parsed = Parse(message);
            return parsed.IsValid &&
                   parsed.CalledCallsign.Equals(
                       myCallsign.Trim(),
                       StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsFrom(string message, string callsign)
        {
            if (string.IsNullOrWhiteSpace(message) ||
                string.IsNullOrWhiteSpace(callsign))
                return false;

            // CallerCallsign is assigned by every structured parse, including CQ and partial
            // decodes, and is compared ignoring case against the trimmed argument.
            JTDecodedMessage parsed = Parse(message);
            return parsed.IsValid &&
                   parsed.CallerCallsign.Equals(
                       callsign.Trim(),
                       StringComparison.OrdinalIgnoreCase);
        }
    }
}
