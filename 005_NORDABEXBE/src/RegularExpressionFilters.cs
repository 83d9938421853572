/*
 * Serializable collection of RegularExpressionFilter rules keyed by RuleId. It matches a string
 * against the enabled rules and supports deep copying, insert-or-replace, deletion and enabling or
 * disabling a rule.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    [Serializable()]
    [CollectionDataContract(Namespace = "http//Log4OMNG/BE")]
    public class RegularExpressionFilters: List<RegularExpressionFilter>, ICloneable
    {
        /// <summary>
        /// Init
        /// </summary>
        public bool Initialized;
        
        /// <summary>
        /// Verifica match della stringa con gli elementi della lista Espressioni regolari
        /// </summary>
        /// <param name="matchString"></param>
        /// <returns></returns>
        public bool MatchRule(string matchString)
        {
            // Disabled rules are skipped, and an empty list matches nothing.
            foreach (RegularExpressionFilter f in this)
            {
                if (f.Enabled)
                {
                    if (f.MatchRule(matchString))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Implementa interfaccia ICloneable
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Every rule is cloned, so the copy shares no rule objects with this list.
            RegularExpressionFilters lista = new RegularExpressionFilters();
            try
            {
                // If a clone throws, the rules cloned so far are still returned.
                foreach (RegularExpressionFilter f in this)
                {
                    lista.Add((RegularExpressionFilter)f.Clone());
                }
            }
            catch
            {
            }

            return lista;
        }

        /// <summary>
        /// Update rule
        /// </summary>
        /// <param name="rule"></param>
        public void Update(RegularExpressionFilter rule)
        {
            // Insert-or-replace by RuleId: the first rule with that id is replaced in place and
            // keeps its position, otherwise the rule is appended.
            for (int i = 0; i < Count; i++)
            {
                if (this[i].RuleId == rule.RuleId)
                {
                    // A clone is stored, so later edits by the caller are not seen until Update is
                    // called again.
                    this[i] = (RegularExpressionFilter)rule.Clone();
                    return ;
                }
            }
            Add((RegularExpressionFilter)rule.Clone());
        }

        /// <summary>
        /// Delete rule
        /// </summary>
        /// <param name="ruleGuid"></param>
        public void Delete(System.Guid ruleGuid)
        {
            // Only the last entry with the id is removed, and an unknown id does nothing.
            for (int i=Count-1; i> -1; i--)
            {
                if (this[i].RuleId == ruleGuid)
                {
                    RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Set rule status
        /// </summary>
        /// <param name="ruleGuid"></param>
        /// <param name="enable"></param>
        public void SetStatus(System.Guid ruleGuid, bool enable)
        {
            for (int i = Count - 1; i > -1; i--)
            {
                if (this[i].RuleId == ruleGuid)
                {
                    // The flag is set on the stored rule itself, so no clone is made here.
                    this[i].Enabled = enable;
                    return;
                }
            }
        }
    }
}
