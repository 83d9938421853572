/*
 * Holds version data serialized under a data contract: the release and beta version strings,
 * manual languages and a list of automatic messages. The two Internal properties turn a dotted
 * version string into one comparable long. Cleanup prunes messages not meant for today or for the
 * running program's version, and HasReadableMessages reports whether any message is still unread.
 * Failures are logged through LogWriter and give 0 or false instead of throwing.
 */
using NORDABEX.Common;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class VersionStructure
    {
        [DataMember]
        public string VersionNumber { get; set; } = string.Empty;
        [DataMember]
        public string BetaVersionNumber { get; set; } = string.Empty;
        [DataMember]
        public List<string> ManualLanguages { get; set; } = new List<string>();
        [DataMember]
        public List<AutomaticMessage> Messages { get; set; } = new List<AutomaticMessage>();
        [DataMember]
        public long InternalVersionNumber
        {
            get
            {
                // A null or empty version yields 0, the same value returned when parsing fails.
                if (string.IsNullOrEmpty(this.VersionNumber))
                    return 0;
                try
                {
                    // Keeps the first segment as is and left-pads each later one to three digits
                    // before parsing the joined digits, so "2.31.0" becomes "2"+"031"+"000" =
                    // 2031000. A segment longer than three digits is not padded, and non-digits or
                    // a result beyond long's range throw and fall to the catch.
                    string buildNumber = "";
                    string[] arr = this.VersionNumber.Split('.');
                    for (int i = 0; i < arr.Length; i++)
                    {
                        if (i == 0)
                        {
                            buildNumber = arr[i];
                        }
                        else
                        {
                            buildNumber += arr[i].PadLeft(3, '0');
                        }
                    }
                    return long.Parse(buildNumber);
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                    return 0;
                }
            }
        }

        [DataMember]
        public long InternalBetaVersionNumber
        {
            get
            {
                // Same conversion as InternalVersionNumber, applied to BetaVersionNumber; "1.2.15"
                // gives 1002015.
                if (string.IsNullOrEmpty(this.BetaVersionNumber))
                    return 0;
                try
                {
                    string buildNumber = "";
                    string[] arr = this.BetaVersionNumber.Split('.');
                    for (int i = 0; i < arr.Length; i++)
                    {
                        if (i == 0)
                        {
                            buildNumber = arr[i];
                        }
                        else
                        {
                            buildNumber += arr[i].PadLeft(3, '0');
                        }
                    }
                    return long.Parse(buildNumber);
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                    return 0;
                }
            }
        }

        /// <summary>
        /// Excluded from the data contract, so it is not written out when serialized.
        /// </summary>
        [IgnoreDataMember]
        public bool NewVersionAvailable { get; set; } = false;

        [IgnoreDataMember]
        public bool NewBetaVersionAvailable { get; set; } = false;

        public bool HasReadableMessages()
        {
            try
            {
                foreach (AutomaticMessage message in this.Messages)
                {
                    if (!message.Read)
                        return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
        }

        public void Cleanup()
        {
            try
            {
                // Walks from the end so RemoveAt does not shift entries not yet visited.
                for (int i = Messages.Count - 1; i >= 0; i -= 1)
                {
                    // Drops a message if today's UTC date is outside DateFrom..DateTo, or if the
                    // program version id from Constants is below MinVersion or above MaxVersion; a
                    // bound of 0 or less turns that version check off.
                    if (Messages[i].DateFrom > DateTime.UtcNow.Date
                        || Messages[i].DateTo < DateTime.UtcNow.Date
                        || (Messages[i].MinVersion > 0 && Constants.Log4OM2ProgramVersionId < Messages[i].MinVersion)
                        || (Messages[i].MaxVersion > 0 && Constants.Log4OM2ProgramVersionId > Messages[i].MaxVersion))
                            Messages.RemoveAt(i);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
    }
}
