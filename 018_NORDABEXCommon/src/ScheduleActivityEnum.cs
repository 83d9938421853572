using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Type of schedule activity enum
    /// </summary>
    [Serializable]
    public enum ScheduleActivityEnum
    {
        /// <summary>
        /// UNDEFINED
        /// </summary>
        [EnumMember]
        Undefined = 0,

        /// <summary>
        /// Execute application
        /// </summary>
        [EnumMember]
        ExecuteApplication = 1,

        /// <summary>
        /// Update solar data
        /// </summary>
        [EnumMember]
        UpdateSolarData = 100,

        /// <summary>
        /// Update country file
        /// </summary>
        [EnumMember]
        UpdateCountryFile = 200,

        /// <summary>
        /// Update ClubLog
        /// </summary>
        [EnumMember]
        UpdateClubLog = 300,

        /// <summary>
        /// Update IOTA
        /// </summary>
        [EnumMember]
        UpdateIOTA = 400,

        /// <summary>
        /// Update SOTA
        /// </summary>
        [EnumMember]
        UpdateSOTA = 401,

        /// <summary>
        /// Update Lotw User List
        /// </summary>
        [EnumMember]
        UpdateLOTWList = 500,

        /// <summary>
        /// Update Non Standard Calls
        /// </summary>
        [EnumMember]
        UpdateNonStandardCalls = 600,

        /// <summary>
        /// Update Awards List
        /// </summary>
        [EnumMember]
        UpdateAwardsList = 700,

        /// <summary>
        /// Checks Internet Connection
        /// </summary>
        [EnumMember]
        CheckInternetConnection = 800,

        /// <summary>
        /// Update Solar Image
        /// </summary>
        [EnumMember]
        UpdateSolarImage = 900,

        /// <summary>
        /// Update Bands
        /// </summary>
        [EnumMember]
        UpdateBands = 1000,

        /// <summary>
        /// Update Modes
        /// </summary>
        [EnumMember]
        UpdateModes = 1100,

        /// <summary>
        /// Update Online Logbook
        /// </summary>
        [EnumMember]
        HRDLogOnline = 1200,

        /// <summary>
        /// Send Qso
        /// </summary>
        [EnumMember]
        SendQSO = 1300,

        /// <summary>
        /// Send ADIF
        /// </summary>
        [EnumMember]
        SendADIF = 1400,

        /// <summary>
        /// Backup User Awards
        /// </summary>
        [EnumMember]
        BackupUserAwards = 1500,

        /// <summary>
        /// Send MOTD
        /// </summary>
        [EnumMember]
        MessageOfTheDay = 1600,

        /// <summary>
        /// Update CTY File
        /// </summary>
        [EnumMember]
        UpdateCTYFile = 1700,

        /// <summary>
        /// Update FCC List
        /// </summary>
        [EnumMember]
        UpdateFCC = 1800,

        /// <summary>
        /// Generate HTML Web Pages
        /// </summary>
        [EnumMember]
        GenerateWebpage = 1900,

        /// <summary>
        /// Update Metar Stations
        /// </summary>
        [EnumMember]
        UpdateMetarData = 2000,

        /// <summary>
        /// Update Club Membership
        /// </summary>
        [EnumMember]
        UpdateClubMembership = 2100,

        /// <summary>
        /// Update Club Membership List
        /// </summary>
        [EnumMember]
        UpdateClubMembershipList = 2101,

    }
} // end namespace
