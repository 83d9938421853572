/*
 * Serializable filter rule that holds a list of regular expressions and reports whether any of
 * them matches a string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace NORDABEX.BE
{
    [Serializable()]
    [DataContract(Namespace = "http//Log4OMNG/BE")]
    public class RegularExpressionFilter: ICloneable
    {
        [DataMember]
        public Guid RuleId { get; set; } = Guid.NewGuid();
        
        [DataMember()]
        public String RuleDescription { get; set; } = string.Empty;
        
        [DataMember]
        public Boolean Enabled { get; set; }

        [DataMember()]
        public List<string> RegularExpressionValue { get; set; } = new List<string>();

        /// <summary>
        /// Rules without a description show a placeholder text in lists.
        /// </summary>
        public override string ToString()
        {
            if(string.IsNullOrEmpty(RuleDescription))
            {
                return "<New filter>";
            }
            else
            {
                return RuleDescription;
            }
        }

        /// <summary>
        /// Returns true on the first pattern that matches anywhere in the string, ignoring case.
        /// </summary>
        public bool MatchRule(string matchString)
        {
            foreach (string regEx in RegularExpressionValue)
            {
                try
                {
                    // Empty or null entries are skipped.
                    if(string.IsNullOrEmpty(regEx))
                    {
                        continue;
                    }

                    // A new Regex is built on each call. An invalid pattern throws here, and a
                    // null matchString throws on Match; both are caught, so that pattern simply
                    // does not match.
                    Regex r = new Regex(regEx, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);
                    Match m = r.Match(matchString);
                    if (m.Success)
                    {
                        return true;
                    }
                }
                catch
                {
                    //Se ECCEZIONE passa a test successivo
                }
            }
            return false;
        }

        public virtual object Clone()
        {
            RegularExpressionFilter rule = this.MemberwiseClone() as RegularExpressionFilter;
            // The pattern list is copied so that editing the clone's patterns leaves the original
            // alone; the strings themselves are immutable.
            rule.RegularExpressionValue = new List<string>(RegularExpressionValue);

            //Esegui la CLONAZIONE della lista interamente
            return rule;
        }
    }
}
