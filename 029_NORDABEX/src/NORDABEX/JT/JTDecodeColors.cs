/*
 * Derives a per-cell color scheme for one decoded row from the decode's signal-to-noise value and
 * the flags on its parsed message. All the work happens once, in the constructor. It reads the
 * parsed message and, for the worked-before and needed-country states, the cluster color settings
 * in the running configuration. It then writes the results through the public color properties.
 * Cells the constructor does not touch keep the white-on-transparent defaults, and a caller can
 * still overwrite any color afterwards or take an independent copy with Clone.
 */
using System;
using System.Drawing;

using NORDABEX.BE;
using NORDABEX.BE.JT;
using NORDABEX.BL.Country;
using NORDABEX.Common;
using NORDABEX.Storage;

namespace NORDABEX.JT
{
    /// <summary>
    /// Every color is a value-type field, so an instance is just a bundle of foreground and
    /// background pairs: one pair per grid cell plus one for the whole row.
    /// </summary>
    public class JTDecodeColors : ICloneable
    {
        /// <summary>
        /// Each field starts at the class defaults, white text on a transparent background, so a
        /// cell keeps the row look unless the constructor or a caller replaces it.
        /// </summary>
        private Color rowBackColor = rowDefBack;
        private Color rowForeColor = rowDefFore;
        private Color timeForeColor = rowDefFore;
        private Color timeBackColor = rowDefBack;
        private Color snrForeColor = rowDefFore;
        private Color snrBackColor = rowDefBack;
        private Color deltaTimeForeColor = rowDefFore;
        private Color deltaTimeBackColor = rowDefBack;
        private Color frequencyForeColor = rowDefFore;
        private Color frequencyBackColor = rowDefBack;
        private Color modeForeColor = rowDefFore;
        private Color modeBackColor = rowDefBack;
        private Color messageForeColor = rowDefFore;
        private Color messageBackColor = rowDefBack;
        private Color countryForeColor = rowDefFore;
        private Color countryBackColor = rowDefBack;
        private Color newOneForeColor = rowDefFore;
        private Color newOneBackColor = rowDefBack;
        private Color newBandForeColor = rowDefFore;
        private Color newBandBackColor = rowDefBack;
        private Color newEmissionTypeForeColor = rowDefFore;
        private Color newEmissionTypeBackColor = rowDefBack;
        /// <summary>
        /// These statics sit after the instance fields that read them, which works because static
        /// initializers finish before any instance is built.
        /// </summary>
        private static Color rowDefBack = Color.Transparent;
        private static Color rowDefFore = Color.White;

        /// <summary>
        /// The configuration-based colors are looked up here at construction time, so a later
        /// change in the ProgramStorage settings does not reach objects already built.
        /// </summary>
        public JTDecodeColors(JTDecode jTDecode)
        {
            // Any exception, such as a missing ParsedMessage, is swallowed: colors assigned before
            // the failure stay, the rest keep their defaults, and the object is still returned to
            // the caller.
            try
            {
                // SNR bands are 0 and above green, below 0 down to -10 white, below -10 down to
                // -18 orange, and anything lower gray. For example, -12 fails the first two tests
                // and lands in orange, while -19 falls through to gray.
                if (jTDecode.Snr >= 0)
                {
                    SnrForeColor = Color.LightGreen;
                }
                else if (jTDecode.Snr < 0 & jTDecode.Snr >= -10)
                {
                    SnrForeColor = Color.White;
                }
                else if (jTDecode.Snr < -10 & jTDecode.Snr >= -18)
                {
                    SnrForeColor = Color.Orange;
                }
                else
                {
                    SnrForeColor = Color.Gray;
                }

                // Only the time cell marks the LOTW flag, with a teal foreground; its background
                // stays at the default.
                if (jTDecode.ParsedMessage.LOTWUser == true)
                {
                    TimeForeColor = Color.FromArgb(0, 192, 192);
                }
                else
                {
                    TimeForeColor = rowDefFore;
                }

                // A message naming the own callsign wins over every worked-before state, giving
                // black on yellow regardless of history.
                if (jTDecode.ParsedMessage.MyCallsign)
                {
                    MessageBackColor = Color.Yellow;
                    MessageForeColor = Color.Black;
                }
                else
                {
                    // Each worked-before state maps to its own back and fore pair from the cluster
                    // settings; a state not listed here leaves the message cell at the defaults.
                    switch (jTDecode.ParsedMessage.WorkedBefore)
                    {
                        case WorkedBeforeEnum.Ok:
                            {
                                MessageBackColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedBack;
                                MessageForeColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedFore;
                                break;
                            }

                        case WorkedBeforeEnum.OkBand:
                            {
                                MessageBackColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbBack;
                                MessageForeColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbFore;
                                break;
                            }

                        case WorkedBeforeEnum.OkMode:
                            {
                                MessageBackColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSmBack;
                                MessageForeColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSmFore;
                                break;
                            }

                        case WorkedBeforeEnum.OkThisYear:
                            {
                                MessageBackColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedStBack;
                                MessageForeColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedStFore;
                                break;
                            }

                        case WorkedBeforeEnum.OkModeThisYear:
                            {
                                MessageBackColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbmBack;
                                MessageForeColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbmFore;
                                break;
                            }

                        case WorkedBeforeEnum.OkBandThisYear:
                            {
                                MessageBackColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbtBack;
                                MessageForeColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbtFore;
                                break;
                            }
                        // Not-worked and calling stations are highlighted only when the message is
                        // a call, a CQ or an answer; any other message type keeps the default
                        // colors.
                        case WorkedBeforeEnum.NotWorked:
                        case WorkedBeforeEnum.Calling:
                            {
                                if (jTDecode.ParsedMessage.MessageType == JTMessageType.Calling
                                    | jTDecode.ParsedMessage.MessageType == JTMessageType.CQ
                                    | jTDecode.ParsedMessage.MessageType == JTMessageType.Answered)
                                {
                                    MessageBackColor = Color.FromArgb(209, 247, 198);   // Callings
                                    MessageForeColor = Color.Black;
                                }

                                break;
                            }
                    }
                }

                // New band and new emission type share the band/mode variant of the
                // country-not-worked colors, each on its own cell. They are set independently of
                // each other and of the country checks below.
                if (jTDecode.ParsedMessage.NewBand == true)
                {
                    NewBandBackColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmBack;
                    NewBandForeColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmFore;
                }

                if (jTDecode.ParsedMessage.NewEmissionType == true)
                {
                    NewEmissionTypeBackColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmBack;
                    NewEmissionTypeForeColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmFore;
                }

                // A new entity colors both the country and the new-one cells with the full
                // not-worked pair; only this branch ever sets the new-one cell.
                if (jTDecode.ParsedMessage.NewOne == true)
                {
                    CountryBackColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBack;
                    CountryForeColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedFore;
                    NewOneBackColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBack;
                    NewOneForeColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedFore;
                }
                else
                {
                    // For an entity that is not new, the country cell follows the received status;
                    // values other than Needed and NotNeeded leave it at the defaults.
                    switch (jTDecode.ParsedMessage.ReceivedStatus)
                    {
                        case ReceivedStatusEnum.Needed:
                            {
                                // An entity that is Needed overall but already covered on this
                                // mode or this band gets the weaker band/mode pair. Only when both
                                // the mode and band statuses are also Needed does it get the full
                                // not-worked pair.
                                if (jTDecode.ParsedMessage.ReceivedStatusMode != ReceivedStatusEnum.Needed |
                                    jTDecode.ParsedMessage.ReceivedStatusBand != ReceivedStatusEnum.Needed)
                                {
                                    CountryBackColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmBack;
                                    CountryForeColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmFore;
                                }
                                else
                                {
                                    CountryBackColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBack;
                                    CountryForeColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedFore;
                                }


                                break;
                            }

                        // NotNeeded shows the same band/mode pair as a partly needed entity, so
                        // the two cases look alike in the grid.
                        case ReceivedStatusEnum.NotNeeded:
                            {
                                CountryBackColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmBack;
                                CountryForeColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmFore;
                                break;
                            }
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The row, time background, SNR background, delta time, frequency and mode colors are
        /// never set by the constructor; they hold the defaults unless a caller assigns them
        /// through these setters.
        /// </summary>
        public Color RowBackColor
        {
            get
            {
                return rowBackColor;
            }

            set
            {
                rowBackColor = value;
            }
        }

        public Color RowForeColor
        {
            get
            {
                return rowForeColor;
            }

            set
            {
                rowForeColor = value;
            }
        }

        public Color TimeForeColor
        {
            get
            {
                return timeForeColor;
            }

            set
            {
                timeForeColor = value;
            }
        }

        public Color TimeBackColor
        {
            get
            {
                return timeBackColor;
            }

            set
            {
                timeBackColor = value;
            }
        }

        public Color SnrForeColor
        {
            get
            {
                return snrForeColor;
            }

            set
            {
                snrForeColor = value;
            }
        }

        public Color SnrBackColor
        {
            get
            {
                return snrBackColor;
            }

            set
            {
                snrBackColor = value;
            }
        }

        public Color DeltaTimeForeColor
        {
            get
            {
                return deltaTimeForeColor;
            }

            set
            {
                deltaTimeForeColor = value;
            }
        }

        public Color DeltaTimeBackColor
        {
            get
            {
                return deltaTimeBackColor;
            }

            set
            {
                deltaTimeBackColor = value;
            }
        }

        public Color FrequencyForeColor
        {
            get
            {
                return frequencyForeColor;
            }

            set
            {
                frequencyForeColor = value;
            }
        }

        public Color FrequencyBackColor
        {
            get
            {
                return frequencyBackColor;
            }

            set
            {
                frequencyBackColor = value;
            }
        }

        public Color ModeForeColor
        {
            get
            {
                return modeForeColor;
            }

            set
            {
                modeForeColor = value;
            }
        }

        public Color ModeBackColor
        {
            get
            {
                return modeBackColor;
            }

            set
            {
                modeBackColor = value;
            }
        }

        public Color MessageForeColor
        {
            get
            {
                return messageForeColor;
            }

            set
            {
                messageForeColor = value;
            }
        }

        public Color MessageBackColor
        {
            get
            {
                return messageBackColor;
            }

            set
            {
                messageBackColor = value;
            }
        }

        public Color CountryForeColor
        {
            get
            {
                return countryForeColor;
            }

            set
            {
                countryForeColor = value;
            }
        }

        public Color CountryBackColor
        {
            get
            {
                return countryBackColor;
            }

            set
            {
                countryBackColor = value;
            }
        }

        public Color NewOneForeColor
        {
            get
            {
                return newOneForeColor;
            }

            set
            {
                newOneForeColor = value;
            }
        }

        public Color NewOneBackColor
        {
            get
            {
                return newOneBackColor;
            }

            set
            {
                newOneBackColor = value;
            }
        }

        public Color NewBandForeColor
        {
            get
            {
                return newBandForeColor;
            }

            set
            {
                newBandForeColor = value;
            }
        }

        public Color NewBandBackColor
        {
            get
            {
                return newBandBackColor;
            }

            set
            {
                newBandBackColor = value;
            }
        }

        public Color NewEmissionTypeForeColor
        {
            get
            {
                return newEmissionTypeForeColor;
            }

            set
            {
                newEmissionTypeForeColor = value;
            }
        }

        public Color NewEmissionTypeBackColor
        {
            get
            {
                return newEmissionTypeBackColor;
            }

            set
            {
                newEmissionTypeBackColor = value;
            }
        }

        /// <summary>
        /// Because every field is a Color struct, the shallow copy from MemberwiseClone shares
        /// nothing with the original, so changing the clone's colors leaves this instance
        /// unchanged.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
