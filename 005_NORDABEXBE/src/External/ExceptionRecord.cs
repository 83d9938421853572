/*
 * Describes one callsign exception: the callsign with its callsign and prefix parts, Entity, Cont,
 * the Adif and CQz numbers, coordinates, an optional Start/End date window and an IsPrefix flag.
 * Clone returns a shallow copy, and ToString builds a one-line summary whose tail depends on which
 * of Start and End are set.
 */
using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE.External
{
    /// <summary>
    /// Class kind of exception record
    /// </summary>
    [Serializable()]
    [DataContract (Namespace = "http//Log4OM/BE")]
    public class ExceptionRecord : ICloneable
    {
        #region member variable

        [DataMember()]
        public string Callsign { get; set; } = string.Empty;
        [DataMember()]
        public string CallsignPart { get; set; } = string.Empty;
        [DataMember()]
        public string PrefixPart { get; set; } = string.Empty;
        [DataMember()]
        public string Entity { get; set; } = string.Empty;
        [DataMember()]
        public string Cont { get; set; } = string.Empty;

        #endregion

        #region constructor, clone

        public ExceptionRecord()
        {
        }

        public virtual object Clone()
        {
            return MemberwiseClone () as ExceptionRecord ?? throw new InvalidOperationException();
        }

        #endregion

        public override string ToString()
        {
            try
            {
                // Picks one of four layouts. With neither date set, the summary stops after CQz.
                // With only End set, it appends " End=". With only Start set, it appends "
                // Start=". With both set, control falls through to the final return, which appends
                // both. Example: Callsign "X1", Entity "E", Adif 5, CQz 14 and only End set gives
                // "X1 E, Country Code:5 CQz=14 End=" followed by the date.
                if ( !Start.HasValue )
                {
                    if (!End.HasValue)
                    {
                        return
                            Callsign
                            + " " + Entity
                            + ", Country Code:" + Adif.ToString ()
                            + " CQz=" +CQz.ToString ()
                            ;
                    }
                    else if (End.HasValue)
                    {
                        return
                            Callsign
                            + " " + Entity
                            + ", Country Code:" + Adif.ToString ()
                            + " CQz=" + CQz.ToString ()
                            + " End=" + End.ToString ();
                    }
                }
                else if (Start.HasValue)
                {
                    if (!End.HasValue)
                    {
                        return
                            Callsign
                            + " " + Entity
                            + ", Country Code:" + Adif.ToString ()
                            + " CQz=" + CQz.ToString ()
                            + " Start=" + Start.ToString ();
                    }
                }
                // Reached only when both Start and End have values; every other combination has
                // already returned above.
                return
                    Callsign
                    + " " + Entity
                    + ", Country Code:" + Adif.ToString ()
                    + " CQz=" + CQz.ToString ()
                    + " Start=" + Start.ToString ()
                    + " End=" + End.ToString ()
                    ;
            }
            catch
            {
                // If building the full summary throws, this shorter fallback is returned, with
                // Entity placed after the "Country Code:" label.
                return Callsign + ", Country Code:" + Entity ;
            }

        }

        [DataMember()]
        public int Adif { get; set; }
        [DataMember()]
        public int CQz { get; set; }

        [DataMember()]
        public double Longitude { get; set; }
        [DataMember()]
        public double Latitude { get; set; }

        /// <summary>
        /// A null Start or End means that bound is not set, and ToString leaves it out of the
        /// summary.
        /// </summary>
        [DataMember()]
        public DateTime? Start { get; set; }
        [DataMember()]
        public DateTime? End { get; set; }

        [DataMember()]
        public bool IsPrefix { get; set; } = false;
    }
}
