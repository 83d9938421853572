/*
 * Describes one radio station setup: its radio name, transmit power, default flag and a collection
 * of antenna settings. Fix makes sure some antenna is marked default, and Clone builds a separate
 * copy for callers that should not change the stored one.
 */
using System;

using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Configuration
{
    /// <summary>
    /// An object that store station configuration
    /// </summary>
    [Serializable]
    [DataContractAttribute(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
    public class StationConfiguration : ICloneable
    {
        #region Constructors

        /// <summary>
        /// Construct the object
        /// </summary>
        public StationConfiguration() { }

        /// <summary>
        /// Construt the object
        /// </summary>
        /// <param name="radioName">Radio name</param>
        public StationConfiguration(string radioName)
        {
            // A null name becomes empty so that the Trim and ToUpper name matching in
            // StationConfigurations works on it; the parameterless constructor leaves TxPower at
            // 0, while this one sets 100.
            RadioName = radioName ?? string.Empty;
            TxPower = 100;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Is Default?
        /// </summary>
        [DataMemberAttribute]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Tx Power
        /// </summary>
        [DataMemberAttribute]
        public decimal TxPower { get; set; }

        /// <summary>
        /// Radio Name
        /// </summary>
        [DataMemberAttribute]
        public string RadioName { get; set; } = string.Empty;

        /// <summary>
        /// Antenna Configurations
        /// </summary>
        [DataMemberAttribute]
        public AntennaConfigurations AntennaConfigs { get; set; } = new AntennaConfigurations();

        #endregion

        #region Public Methods

        /// <summary>
        /// Fix Data
        /// </summary>
        public void Fix()
        {
            try
            {
                // Scans from the end only to learn whether any antenna is already default; an
                // existing choice, even several defaults, is left unchanged.
                bool foundDefault = false;
                for (int i = this.AntennaConfigs.Count - 1; i >= 0; i--)
                {
                    if (this.AntennaConfigs[i].IsDefault)
                    {
                        foundDefault = true;
                        break;
                    }
                }
                // With no default and at least one antenna, the first becomes default; an empty
                // collection is left as is.
                if (!foundDefault && this.AntennaConfigs.Count > 0)
                {
                    this.AntennaConfigs[0].IsDefault = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so callers never see Fix fail.
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.MODULE_CONFIGURATION, Constants.CLASS_NAME_STATIONCONFIGURATION_CS, 162);
            }
        }


        /// <summary>
        /// Clone the object
        /// </summary>
        /// <returns>Object</returns>
        public object Clone()
        {
            // Every property is copied; AntennaConfigs goes through its own Clone rather than
            // being assigned by reference.
            return new StationConfiguration()
            {
                RadioName = this.RadioName,
                TxPower = this.TxPower,
                IsDefault = this.IsDefault,
                AntennaConfigs = (AntennaConfigurations)this.AntennaConfigs.Clone()
            };
        }

        #endregion
    }
}
