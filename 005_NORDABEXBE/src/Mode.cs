/*
 * Represents a radio emission mode as an upper-cased name plus an optional sub-mode. It classifies
 * the mode as phone, digital or CW by comparing the name with constants from Emis. The Equals
 * override treats SSB as matching either LSB or USB. The IEquatable implementation compares names
 * only, so the result depends on which of the two a caller reaches. Clone makes a member-by-member
 * copy.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.IO;
using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.BE
{
    [Serializable()]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class Mode : ICloneable, IEquatable<Mode>
    {
        [DataMember]
        public string RadioModeName { get; set; } = string.Empty;
        [DataMember]
        public string SubMode { get; set; } = string.Empty;
        /// <summary>
        /// Trims and upper-cases the name so the exact comparisons in the classifying properties
        /// work. A null argument throws, and SubMode stays empty.
        /// </summary>
        public Mode(string mode)
        {
            RadioModeName = mode.Trim().ToUpper();
        }
        /// <summary>
        /// Leaves both names empty, so IsValid is false until RadioModeName is set.
        /// </summary>
        public Mode()
        { }

        public object Clone()
        {
            return this.MemberwiseClone() as Mode;
        }

        /// <summary>
        /// Returns false for null or for any other runtime type, including a subclass. If obj names
        /// SSB and this names LSB or USB, they match, and the reverse also matches: this SSB
        /// against obj USB gives true. Otherwise the trimmed, upper-cased names must be equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            // Exceptions in the SSB checks are swallowed, and control falls through to the plain
            // name comparison below.
            try
            {
                if (((Mode)obj).IsValid && ((Mode)obj).RadioModeName.Trim().ToUpper() == Common.Emis.SSB)
                {
                    if (this.RadioModeName.Trim().ToUpper() == Common.Emis.LSB || this.RadioModeName.Trim().ToUpper() == Common.Emis.USB)
                        return true;
                }

                if (((Mode)obj).IsValid)
                {
                    if (((Mode)obj).RadioModeName.Trim().ToUpper() == Common.Emis.USB || ((Mode)obj).RadioModeName.Trim().ToUpper() == Common.Emis.LSB)
                    {
                        if (this.RadioModeName.Trim().ToUpper() == Common.Emis.SSB)
                            return true;
                    }
                }
            }
            catch { }
            return this.RadioModeName.Trim().ToUpper() == ((Mode)obj).RadioModeName.Trim().ToUpper();
        }
        /// <summary>
        /// Upper-cases but does not trim, unlike the comparisons.
        /// </summary>
        public override string ToString()
        {
            return this.RadioModeName.ToUpper();
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Compares trimmed, upper-cased names only, with no SSB/LSB/USB matching. Any exception is
        /// logged to file and reported as not equal.
        /// </summary>
        bool IEquatable<Mode>.Equals(Mode other)
        {
            try
            {
                if (other == null)
                {
                    return false;
                }

                return RadioModeName.Trim().ToUpper().Equals(other.RadioModeName.Trim().ToUpper());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Common.Emis.Mode, Common.Emis.METHOD_EQUALS);
                return false;
            }
        }

        /// <summary>
        /// Derived on each read, checking phone first, then digital, then CW. An empty name is none
        /// of these and gives Unknown.
        /// </summary>
        [DataMember]
        public EmissionTypeEnum EmissionType
        {
            get
            {
                if (IsPhone)
                {
                    return EmissionTypeEnum.Phone;
                }

                if (IsDigital)
                {
                    return EmissionTypeEnum.Digital;
                }

                if (this.IsCW)
                {
                    return EmissionTypeEnum.CW;
                }

                return EmissionTypeEnum.Unknown;
            }
        }
        /// <summary>
        /// Digital means any non-empty name outside the five phone names and CW, so an unrecognised
        /// name such as "XYZ" counts as digital. The comparisons are exact, so they rely on the
        /// name being trimmed and upper-case already.
        /// </summary>
        public bool IsDigital
        {
            get
            {
                if (RadioModeName != Common.Emis.SSB && RadioModeName != Common.Emis.LSB && RadioModeName != Common.Emis.USB && RadioModeName != Common.Emis.AM && RadioModeName != Common.Emis.FM && RadioModeName != Common.Emis.CW && RadioModeName != string.Empty)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        public bool IsCW
        {
            get
            {
                if (RadioModeName == Common.Emis.CW)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// True only for the FT4 and FT8 names.
        /// </summary>
        public bool IsFtxx
        {
            get
            {
                if (RadioModeName == Common.Emis.FT4 || RadioModeName == Common.Emis.FT8)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Phone covers SSB, LSB, USB, AM and FM, compared exactly against the stored name.
        /// </summary>
        public bool IsPhone
        {
            get
            {
                if (RadioModeName == Common.Emis.SSB || RadioModeName == Common.Emis.LSB || RadioModeName == Common.Emis.USB || RadioModeName == Common.Emis.AM || RadioModeName == Common.Emis.FM)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Only checks that the name is non-empty, so a whitespace-only name counts as valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return this.RadioModeName.Length > 0;
            }
        }

    }
}
