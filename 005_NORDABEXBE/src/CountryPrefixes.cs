/*
 * Holds the prefix lists that applied to a country over date ranges. Each CountryPrefix pairs a
 * PrefixList string with an optional start and end date. The CountryPrefixes collection identifies
 * entries by that date pair alone: its Add replaces an entry with the same StartDate and EndDate,
 * and its Remove deletes one, and neither compares PrefixList.
 */
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]

    public class CountryPrefix : ICloneable
    {
        public CountryPrefix()
        {
        }

        [DataMember]
        [Log4OMVisibleField(Visible = false)]
        public string PrefixList { get; set; } = string.Empty;

        /// <summary>
        /// Describes the period, not the prefixes. With no dates it gives "Current". A start date
        /// gives that date plus " - ", followed by the end date if there is one. An end date alone
        /// gives "Start" joined directly to that date. Dates use the dd-MMM-yyyy pattern, so month
        /// names follow the current culture. A formatting exception is logged to file and "Error"
        /// is returned.
        /// </summary>
        public override string ToString()
        {
            try
            {
                if (!StartDate.HasValue && !EndDate.HasValue)
                {
                    return "Current";
                }

                string start = (StartDate.HasValue ? StartDate.Value.ToString("dd-MMM-yyyy") + " - " : "Start");
                string end = (EndDate.HasValue ? EndDate.Value.ToString("dd-MMM-yyyy") : string.Empty);

                return start + end;
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.File);
            }

            return "Error";
        }

        /// <summary>
        /// START DATE
        /// </summary>
        [DataMember]
        [Log4OMVisibleField(Visible = false)]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// END DATE
        /// </summary>
        [DataMember]
        [Log4OMVisibleField(Visible = false)]
        public DateTime? EndDate { get; set; }

        public virtual object Clone()
        {
            // A shallow copy is enough because PrefixList is an immutable string and the dates are
            // value types.
            return (MemberwiseClone() as CountryPrefix) ?? throw new InvalidOperationException();
        }
    }

    [Serializable]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE")]

    public class CountryPrefixes : List<CountryPrefix>, ICloneable
    {
        public CountryPrefixes() { }

        /// <summary>
        /// Hides List.Add. The backward scan removes the last entry whose StartDate and EndDate
        /// both equal the new ones, where two null dates count as equal, and the new entry then
        /// goes at the end. Calls made through a List&lt;CountryPrefix&gt; reference use the base
        /// Add and skip this check.
        /// </summary>
        public void Add(CountryPrefix dateRange)
        {
            try
            {
                for (int i = Count - 1; i >= 0; i--)
                {
                    if (dateRange.StartDate == this[i].StartDate && dateRange.EndDate == this[i].EndDate)
                    {
                        RemoveAt(i);
                        break;
                    }
                }

                base.Add(dateRange);
            }
            catch (Exception exception)
            {
                // Exceptions are written to the file log and not rethrown, so the caller is not
                // told that the add failed.
                LogWriter.Write(exception, LogWriter.LogTarget.File);
            }
        }

        public void Remove(CountryPrefix dateRange)
        {
            try
            {
                for (int i = Count - 1; i >= 0; i--)
                {
                    // The match is on dates only, so the argument does not have to be the same
                    // instance, and only the last matching entry is removed.
                    if (dateRange.StartDate != this[i].StartDate || dateRange.EndDate != this[i].EndDate) continue;
                    RemoveAt(i);
                    break;
                }
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.File);
            }
        }

        public virtual object Clone()
        {
            var clone = new CountryPrefixes();
            // This goes through this class's Add, so source entries that share a date pair
            // collapse into the last of them in the copy.
            foreach (var dr in this) clone.Add((CountryPrefix)dr.Clone());
            return clone;
        }
    }
}
