/*
 * Holds one user profile of the program as a flat set of serializable settings: station identity
 * and address, look-up and upload service accounts, confirmation, cluster, backup, propagation,
 * keyer, remote-control, rotator, audio, map, weather, trainer and club options, plus nested
 * configuration objects for the larger areas. Every setting starts with a usable default from its
 * initializer, and all members but one carry DataMember, so a whole profile can be stored and read
 * back through data-contract serialization. Valid reports whether the station identity is complete
 * enough to use, GenerateNewId gives the profile its own identity, and Clone makes a working copy
 * in which the nested configuration objects are cloned while the other reference-typed settings
 * stay shared with the source.
 */
using NORDABEX.BE.AW;
using NORDABEX.BE.Configuration.CAT;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace NORDABEX.BE.Configuration
{
    /// <summary>
    /// The contract namespace and each member's name (no Name is set on any DataMember, so the
    /// property or field name is used) become part of the stored data contract; renaming either
    /// would keep previously saved values from being matched when they are read back.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
    public class UserConfiguration : ICloneable
    {
        /// <summary>
        /// Starts as Guid.Empty and only changes through GenerateNewId or an assignment; Clone
        /// copies it, so a clone has the same identifier as its source until GenerateNewId is
        /// called on it.
        /// </summary>
        [DataMember]
        public Guid ConfigurationId { get; set; } = Guid.Empty;

        [DataMember]
        public String FriendlyDescription { get; set; } = "";

        [DataMember]
        public long ConfigurationVersion { get; set; }

        /// <summary>
        /// This and the other nested configuration objects that Clone handles explicitly get their
        /// own copies in a clone; any new nested configuration added here needs a matching line in
        /// Clone, or the clone and the source will share it.
        /// </summary>
        [DataMember]
        public DatabaseConfiguration DbConfiguration { get; set; } = new DatabaseConfiguration();

        [DataMember]
        public CATEngineConfiguration CATConfiguration { get; set; } = new CATEngineConfiguration();

        [DataMember]
        public BandMapConfigurations BandMapConfigs { get; set; } = new BandMapConfigurations();

        [DataMember]
        public ContestConfiguration Contest { get; set; } = new ContestConfiguration();

        [DataMember]
        public bool PttToggleMode { get; set; }

        [DataMember]
        public Boolean EnablePttKey { get; set; } = true;

        /// <summary>
        /// The two PTT key defaults describe the same key in two forms, the key's display name and
        /// the character it types, so a changed default for one needs a matching change to the
        /// other.
        /// </summary>
        [DataMember]
        public String PttKeyValue { get; set; } = "NumPad 7";

        [DataMember]
        public String PttKeyChar { get; set; } = "7";

        [DataMember]
        public bool ContestMode { get; set; }

        [DataMember]
        public string StationCallsign { get; set; } = String.Empty;

        [DataMember]
        public String StationLocator { get; set; } = String.Empty;

        /// <summary>
        /// Valid defers to this object's own Valid check; Clone does not copy it, so the clone and
        /// the source refer to the same Country instance.
        /// </summary>
        [DataMember]
        public Country StationCountry { get; set; } = new Country();

        [DataMember]
        public LatLong StationCoordinates { get; set; } = new LatLong();

        [DataMember]
        public string Operator { get; set; } = String.Empty;

        [DataMember]
        public String OwnerCallsign { get; set; } = String.Empty;

        /// <summary>
        /// Defaults to 1; nothing in this class checks the range of the value assigned here.
        /// </summary>
        [DataMember]
        public int IaruRegion { get; set; } = 1;

        [DataMember]
        public String MyName { get; set; } = String.Empty;

        [DataMember]
        public String MyStreet { get; set; } = String.Empty;

        [DataMember]
        public String MyCity { get; set; } = String.Empty;

        [DataMember]
        public String MyPostCode { get; set; } = String.Empty;

        [DataMember]
        public String MyState { get; set; } = String.Empty;

        [DataMember]
        public String MyCounty { get; set; } = String.Empty;

        [DataMember]
        public String MyRig { get; set; } = String.Empty;

        [DataMember]
        public String MyAntenna { get; set; } = String.Empty;

        [DataMember]
        public StationConfigurations StationConfigs { get; set; } = new StationConfigurations();

        [DataMember]
        public String MySig { get; set; } = String.Empty;

        [DataMember]
        public String MySigInfo { get; set; } = String.Empty;

        /// <summary>
        /// A decimal, so an assigned fractional value is kept exactly rather than rounded as a
        /// binary floating-point value would be.
        /// </summary>
        [DataMember]
        public decimal TxPower { get; set; } = 100;

        /// <summary>
        /// Starts empty; Clone copies only the reference, so adding or removing entries through a
        /// clone also changes the source's dictionary.
        /// </summary>
        [DataMember]
        public Dictionary<String, String> MyAssociations { get; set; } = new Dictionary<String, String>();

        [DataMember]
        public QsoReferences MyReferences { get; set; } = new QsoReferences();

        [DataMember]
        public String QRZCOMUser { get; set; } = String.Empty;

        [DataMember]
        public bool QRZCOMAutoUpload { get; set; }

        [DataMember]
        public DateTime? QRZCOMLastUpdate { get; set; }

        [DataMember]
        public String QRZCOMPassword { get; set; } = String.Empty;

        [DataMember]
        public String HAMQTHUser { get; set; } = String.Empty;

        [DataMember]
        public String HAMQTHPassword { get; set; } = String.Empty;

        [DataMember]
        public String QRZCQUser { get; set; } = String.Empty;

        [DataMember]
        public String QRZCQPassword { get; set; } = String.Empty;

        [DataMember]
        public String HAMCALLUser { get; set; } = String.Empty;

        [DataMember]
        public String HAMCALLPassword { get; set; } = String.Empty;

        [DataMember]
        public String HAMCALLDvdPath { get; set; } = "./HamCall";

        /// <summary>
        /// These source selections have no initializer, so they start at the enum's zero value
        /// until assigned.
        /// </summary>
        [DataMember]
        public ExternalSourcesEnum PrimaryExternalSource { get; set; }

        [DataMember]
        public ExternalSourcesEnum SecondaryExternalSource { get; set; }

        [DataMember]
        public bool UseClublogDatabase { get; set; } = true;

        [DataMember]
        public bool UseCTYDatabase { get; set; } = true;

        [DataMember]
        public bool DownloadProfileImage { get; set; } = true;

        [DataMember]
        public ExternalSourcesEnum PreferredLookupSource { get; set; }

        [DataMember]
        public string QRZCOMApiKey { get; set; } = string.Empty;

        [DataMember]
        public string QRZCOMForcedCallsign { get; set; } = string.Empty;

        [DataMember]
        public string HAMQTHUploadUser { get; set; } = string.Empty;

        [DataMember]
        public string HAMQTHUploadPassword { get; set; } = string.Empty;

        [DataMember]
        public string HAMQTHUploadCallsign { get; set; } = string.Empty;

        [DataMember]
        public bool HAMQTHAutoUpload { get; set; }

        [DataMember]
        public string CLUBLOGUploadEmail { get; set; } = string.Empty;

        [DataMember]
        public string CLUBLOGUploadPassword { get; set; } = string.Empty;

        [DataMember]
        public string CLUBLOGUploadCallsign { get; set; } = string.Empty;

        [DataMember]
        public bool CLUBLOGAutoUpload { get; set; }

        [DataMember]
        public string HRDLOGUploadUser { get; set; } = string.Empty;

        [DataMember]
        public string HRDLOGUploadCode { get; set; } = string.Empty;

        [DataMember]
        public bool HRDLOGAutoUpload { get; set; }

        [DataMember]
        public bool HRDLOGOnAir { get; set; }

        [DataMember]
        public string LOTWUser { get; set; } = string.Empty;

        [DataMember]
        public string LOTWPassword { get; set; } = string.Empty;

        [DataMember]
        public string LOTWExecutablePath { get; set; } = string.Empty;

        [DataMember]
        public string LOTWTemporaryPath { get; set; } = string.Empty;

        [DataMember]
        public string LOTWMyCall { get; set; } = string.Empty;

        [DataMember]
        public string LOTWStationId { get; set; } = string.Empty;

        [DataMember]
        public string LOTWTQSLPassword { get; set; } = string.Empty;

        /// <summary>
        /// The only enum setting in this block with an explicit default; the other flags and dates
        /// start false or null.
        /// </summary>
        [DataMember]
        public SentStatusEnum LOTWUploadStatus { get; set; } = SentStatusEnum.NOP;

        [DataMember]
        public bool LOTWAutoUpload { get; set; }

        [DataMember]
        public DateTime? LOTWLastUpdate { get; set; }

        [DataMember]
        public bool LOTWLog { get; set; }

        [DataMember]
        public bool LOTWTQSLInteractiveMode { get; set; }

        [DataMember]
        public bool LOTWUpdateStationData { get; set; } = true;

        [DataMember]
        public string EQSLUploadUser { get; set; } = string.Empty;

        [DataMember]
        public string EQSLUploadPassword { get; set; } = string.Empty;

        [DataMember]
        public string EQSLQTHNickName { get; set; } = string.Empty;

        [DataMember]
        public bool EQSLAutoUpload { get; set; }

        [DataMember]
        public bool EQSLUpdateLocator { get; set; }

        [DataMember]
        public DateTime? EQSLLastUpdate { get; set; }

        [DataMember]
        public Confirmations DefaultConfirmations { get; set; } = new Confirmations();

        [DataMember]
        public string QslDefaultMessage { get; set; } = String.Empty;

        /// <summary>
        /// Starts empty and, like every list in this class, is shared between a clone and its
        /// source.
        /// </summary>
        [DataMember]
        public List<ConfirmationTypeEnum> ConfirmationView { get; set; } = new List<ConfirmationTypeEnum>();

        [DataMember]
        public ClusterConfiguration ClusterConfig { get; set; } = new ClusterConfiguration();

        [DataMember]
        public ClusterAlerts Alerts { get; set; } = new ClusterAlerts();

        [DataMember]
        public bool ClusterAlertPlaySound { get; set; } = true;

        [DataMember]
        public int ClusterAlertSound { get; set; } = 1;

        /// <summary>
        /// Keyed by int and empty by default, so readers must handle a key that is not present
        /// rather than assume an entry for every key.
        /// </summary>
        [DataMember]
        public Dictionary<int, bool> NotificationHours { get; set; } = new Dictionary<int, bool>();

        [DataMember]
        public MapEnum MapSelection { get; set; }

        [DataMember]
        public String MapImage { get; set; } = String.Empty;

        [DataMember]
        public string BackupFolder { get; set; } = string.Empty;

        /// <summary>
        /// The main and the alternate backup rotation both default to 5; the alternate location is
        /// further controlled by its own enabled flags below.
        /// </summary>
        [DataMember]
        public Int32 BackupRotation { get; set; } = 5;

        [DataMember]
        public bool ZipBackup { get; set; }

        [DataMember]
        public string BackupFolderAlternate { get; set; } = string.Empty;

        [DataMember]
        public Int32 BackupRotationAlternate { get; set; } = 5;

        [DataMember]
        public bool ZipAlternateBackup { get; set; }

        [DataMember]
        public bool BackupAlternateEnabled { get; set; }

        [DataMember]
        public bool BackupRotationAlternateEnabled { get; set; }

        [DataMember]
        public Bands PreferredBands { get; set; } = new Bands();

        [DataMember]
        public Modes PreferredModes { get; set; } = new Modes();

        /// <summary>
        /// Defaults to 6.
        /// </summary>
        [DataMember]
        public Int32 StatisticGridLength { get; set; } = 6;

        [DataMember]
        public bool NativeBackup { get; set; }

        [DataMember]
        public bool NativeAlternateBackup { get; set; }

        [DataMember]
        public bool SetStartTimeOnCallsignLeave { get; set; }

        [DataMember]
        public bool RetrieveNameFromPrevious { get; set; }

        [DataMember]
        public bool UtcClockOnTop { get; set; }

        [DataMember]
        public bool ClearQsoOnFrequencyChange { get; set; }

        [DataMember]
        public bool DelayedUpload { get; set; } = true;

        [DataMember]
        public bool OverwriteGridSquare { get; set; } = true;

        /// <summary>
        /// Only the first two reference slots come with preset labels; slots three to six and both
        /// association slots start empty.
        /// </summary>
        [DataMember]
        public string Reference1 { get; set; } = "SOTA";

        [DataMember]
        public string Reference2 { get; set; } = "SIG";

        [DataMember]
        public string Reference3 { get; set; } = String.Empty;

        [DataMember]
        public string Reference4 { get; set; } = String.Empty;

        [DataMember]
        public string Reference5 { get; set; } = String.Empty;

        [DataMember]
        public string Reference6 { get; set; } = String.Empty;

        [DataMember]
        public string Association1 { get; set; } = String.Empty;

        [DataMember]
        public string Association2 { get; set; } = String.Empty;

        /// <summary>
        /// Propagation defaults: SNR 20, bandwidth 2500 Hz, noise figure 6 dB, 2 for each system
        /// loss, a rural noise environment and the "DEFAULT" antenna id for both ends; calculations
        /// start enabled and the VOA output starts off.
        /// </summary>
        [DataMember]
        public decimal VoacapSNR { get; set; } = 20;

        [DataMember]
        public decimal VoacapBandWidthHz { get; set; } = 2500;

        [DataMember]
        public decimal VoacapNoiseFiguredB { get; set; } = 6;

        [DataMember]
        public VOACAP.NoiseEnvironmentEnum VoacapNoiseEnvironment { get; set; } = BE.VOACAP.NoiseEnvironmentEnum.Rural;

        [DataMember]
        public string VoacapTxAntennaId { get; set; } = "DEFAULT";

        [DataMember]
        public string VoacapRxAntennaId { get; set; } = "DEFAULT";

        [DataMember]
        public decimal VoacapTxSystemLosses { get; set; } = 2;

        [DataMember]
        public decimal VoacapRxSystemLosses { get; set; } = 2;

        [DataMember]
        public bool EnableVoacapCalculations { get; set; } = true;

        [DataMember]
        public bool VoacapVoaOutput { get; set; } = false;

        [DataMember]
        public bool VoacapDetailedClusterAnalysis { get; set; } = true;

        /// <summary>
        /// The keyer defaults to the WINKEYER2 type at speed 20, with no macro file remembered.
        /// </summary>
        [DataMember]
        public KeyerSoftwareEnum KeyerSoftware { get; set; } = KeyerSoftwareEnum.WINKEYER2;

        [DataMember]
        public Int32 KeyerCurrentSpeed { get; set; } = 20;

        [DataMember]
        public string KeyerLastMacroFile { get; set; } = "";

        [DataMember]
        public bool KeyerKeepOnTop { get; set; }

        [DataMember]
        public bool KeyerAutoConnect { get; set; }

        [DataMember]
        public WinKeyerConfiguration WKConfiguration { get; set; } = new WinKeyerConfiguration();

        /// <summary>
        /// Marked IgnoreDataMember, so data-contract serialization neither writes nor reads it; a
        /// band plan assigned at run time is not saved with the profile, and Clone leaves it shared
        /// between clone and source.
        /// </summary>
        [IgnoreDataMember]
        public BandPlan UserBandPlan { get; set; } = new BandPlan();

        [DataMember]
        public ProgramConnections Connections { get; set; } = new ProgramConnections();

        [DataMember]
        public bool RemoteControlEnabled { get; set; } = true;

        [DataMember]
        public bool RemoteControlDataOutputEnabled { get; set; }

        [DataMember]
        public bool RemoteControlTimedDataOutputEnabled { get; set; }

        [DataMember]
        public bool RemoteControlBroadcast { get; set; }

        /// <summary>
        /// Remote control starts enabled with 2241 as its port and 2242 as its output port, and the
        /// address defaults to the IPv4 loopback address, so by default it refers only to the local
        /// machine.
        /// </summary>
        [DataMember]
        public int RemoteControlPort { get; set; } = 2241;

        [DataMember]
        public string RemoteControlAddress { get; set; } = "127.0.0.1";

        [DataMember]
        public int RemoteControlOutputPort { get; set; } = 2242;

        /// <summary>
        /// Cloned in Clone; the AdifMonitorEnabled and AdifOutputEnabled flags that follow are
        /// plain values and are copied directly.
        /// </summary>
        [DataMember]
        public AdifMonitors AdifMonitorList { get; set; } = new AdifMonitors();

        [DataMember]
        public bool AdifMonitorEnabled { get; set; }

        [DataMember]
        public bool AdifOutputEnabled { get; set; }

        [DataMember]
        public string AdifOutputFile { get; set; } = string.Empty;

        /// <summary>
        /// Look-up sources by rank (1 first) for current contacts; the settings form writes it and
        /// data enrichment follows it.
        /// </summary>
        [DataMember]
        public Dictionary<int, SourcePriorityEnum> ExternalSourcePriority { get; set; } = new Dictionary<int, SourcePriorityEnum>();

        /// <summary>
        /// The same ranking for historic contacts.
        /// </summary>
        [DataMember]
        public Dictionary<int, SourcePriorityEnum> ExternalSourceHistoricPriority { get; set; } = new Dictionary<int, SourcePriorityEnum>();

        [DataMember]
        public bool UseCTYDatabaseOnHistoricCq { get; set; }

        [DataMember]
        public bool FlDigiEnabled { get; set; }

        /// <summary>
        /// FLDIGI's XML-RPC host[:port]; empty uses Constants.DefaultFLDigiAddress.
        /// </summary>
        [DataMember]
        public string FLDigiAddress { get; set; } = string.Empty;

        /// <summary>
        /// FLDIGI's XML-RPC port as the settings show it (7362 is FLDIGI's own default).
        /// </summary>
        [DataMember]
        public int FlDigiPort { get; set; } = 7362;

        [DataMember]
        public bool UseCTYDatabaseOnHistoricItu { get; set; }

        [DataMember]
        public bool WSJTMessage12 { get; set; }

        // Chat (talk) settings: start with the program, play a sound (1..8) on a message, and the
        // chat service's id for this user.
        [DataMember]
        public bool AutoStartChat { get; set; }

        [DataMember]
        public bool ChatPlaySound { get; set; }

        /// <summary>
        /// Defaults to the first sound; ClusterAlertSound follows the same pattern with its own
        /// default of 1.
        /// </summary>
        [DataMember]
        public int ChatSound { get; set; } = 1;

        [DataMember]
        public string ChatUUID { get; set; } = string.Empty;

        [DataMember]
        public External.AdifWebConnections AdifWebConnectionsList { get; set; } = new External.AdifWebConnections();

        [DataMember]
        public bool AdifWebSendEnabled { get; set; }

        /// <summary>
        /// These five members are marked Obsolete but still carry DataMember, so the serializer
        /// still writes and reads them alongside AdifWebConnectionsList; using them from code
        /// produces compiler warnings.
        /// </summary>
        [DataMember]
        [Obsolete]
        public string AdifWebSendUrl { get; set; } = string.Empty;

        [DataMember]
        [Obsolete]
        public Boolean AdifWebSendUsePost { get; set; }

        [DataMember]
        [Obsolete]
        public Dictionary<String, String> AdifWebSendParameters { get; set; } = new Dictionary<String, String>();

        [DataMember]
        [Obsolete]
        public Boolean AdifWebSendTransmitEncoded { get; set; }

        [DataMember]
        [Obsolete]
        public String AdifWebSendExpectedAnswer { get; set; } = String.Empty;

        [DataMember]
        public RotatorTypeEnum RotatorType { get; set; }

        [DataMember]
        public bool RotatorSendAzimuth { get; set; } = true;

        [DataMember]
        public bool RotatorSendElevation { get; set; }

        [DataMember]
        public bool PstRotatorSendCallsign { get; set; } = true;

        [DataMember]
        public bool PstRotatorSendFrequency { get; set; }

        [DataMember]
        public int PstRotatorSteppIRRadio { get; set; } = 1;

        /// <summary>
        /// The four audio device selections start at -1, unlike TrainerTransmitDevice, which has no
        /// initializer and starts at 0.
        /// </summary>
        [DataMember]
        public int ReceiveDevice { get; set; } = -1;

        [DataMember]
        public int TransmitDevice { get; set; } = -1;

        [DataMember]
        public int RecordDevice { get; set; } = -1;

        [DataMember]
        public int PlayDevice { get; set; } = -1;

        [DataMember]
        public Dictionary<int, string> AudioFiles { get; set; } = new Dictionary<int, string>();

        [DataMember]
        public bool Show3DGrids { get; set; }

        /// <summary>
        /// Keys come from nameof on resource properties, so they are the fixed identifiers such as
        /// "Fixed" or "Grid" and not the resource texts, and stay the same in any language; several
        /// categories share Black, and both Confirmed and CurrentGo default to Red.
        /// </summary>
        [DataMember]
        public Dictionary<String, Color> KmlColors { get; set; } = new Dictionary<String, Color>
        {
            [nameof(Properties.Resources.Fixed)] = Color.Black,
            [nameof(Properties.Resources.Grid)] = Color.LightSeaGreen,
            [nameof(Properties.Resources.Undef)] = Color.LightSlateGray,
            [nameof(Properties.Resources.Do)] = Color.Black,
            [nameof(Properties.Resources.ConfirmedLoTW)] = Color.Lime,
            [nameof(Properties.Resources.UnConfirmedLoTW)] = Color.Green,
            [nameof(Properties.Resources.ConfirmedEQSL)] = Color.Black,
            [nameof(Properties.Resources.Confirmed)] = Color.Red,
            [nameof(Properties.Resources.Unconfirmed)] = Color.DarkRed,
            [nameof(Properties.Resources.CurrentGo)] = Color.Red
        };

        [DataMember]
        public List<String> ExcludedAwardsList { get; set; } = new List<String>();

        [DataMember]
        public WebpageConfigurations WebPages { get; set; } = new WebpageConfigurations();

        /// <summary>
        /// The four clock colors are public fields rather than properties; DataMember still
        /// includes them in the stored data, and as value-type fields they are copied by
        /// MemberwiseClone.
        /// </summary>
        [DataMember]
        public Color UTCDark = Color.Orange;

        [DataMember]
        public Color UTCLight = Color.White;

        [DataMember]
        public Color LocDark = Color.Orange;

        [DataMember]
        public Color LocLight = Color.White;

        [DataMember]
        public bool WeatherEngineEnabled { get; set; } = true;

        /// <summary>
        /// Cloned in Clone, so changing the station on a working copy does not affect the source.
        /// </summary>
        [DataMember]
        public METAR.WeatherStation CurrentWeatherStation { get; set; } = new METAR.WeatherStation();

        // CloudLog parameters
        [DataMember]
        public string CloudlogUrl { get; set; } = string.Empty;

        [DataMember]
        public string CloudlogApiKey { get; set; } = string.Empty;

        /// <summary>
        /// Defaults to 0 with Cloudlog disabled; URL and API key start empty.
        /// </summary>
        [DataMember]
        public int CloudlogStationId { get; set; }

        [DataMember]
        public bool CloudlogEnabled { get; set; }

        // Morse trainer parameters
        [DataMember]
        public int TrainerSideTone { get; set; } = 444;

        [DataMember]
        public int TrainerWpm { get; set; } = 20;

        /// <summary>
        /// Character speed and Farnsworth speed both start at 20, with a 444 side tone and no white
        /// noise gain.
        /// </summary>
        [DataMember]
        public int TrainerFarnsworthWpm { get; set; } = 20;

        [DataMember]
        public double TrainerWhiteNoiseGain { get; set; }

        [DataMember]
        public int TrainerTransmitDevice { get; set; }

        [DataMember]
        public bool TrainerFading { get; set; }

        /// <summary>
        /// Starts empty and is shared between a clone and its source like the other lists.
        /// </summary>
        [DataMember]
        public List<string> TrainerCharacters { get; set; } = new List<string>();

        [DataMember]
        public int TrainerRandomWordCount { get; set; } = 5;

        [DataMember]
        public int TrainerRandomWordLength { get; set; } = 5;

        // End CW Trainer variables

        [DataMember]
        public bool CWKeyerEscapeClearQso { get; set; } = false;

        [DataMember]
        public bool EnableClubMembershipList { get; set; } = false;

        /// <summary>
        /// The last two nested configurations are cloned in Clone like the others.
        /// </summary>
        [DataMember]
        public ClubConfigurations ClubConfig { get; set; } = new ClubConfigurations();

        [DataMember]
        public JTConfiguration JTConfig { get; set; } = new JTConfiguration();

        /// <summary>
        /// Leaves every member at its initializer default; the identifier stays Guid.Empty until
        /// GenerateNewId is called.
        /// </summary>
        public UserConfiguration() { }

        /// <summary>
        /// Builds the display text as the friendly description followed by the identifier in
        /// parentheses, for example "Portable (Identifier = " plus the Guid in its default
        /// hyphenated form plus ")".
        /// </summary>
        public override String ToString()
        {
            return (FriendlyDescription + " (Identifier = " + ConfigurationId.ToString() + ")");
        }

        /// <summary>
        /// Generates an unique identifier for this configuration
        /// </summary>
        public void GenerateNewId()
        {
            // Replaces any existing identifier, including one copied by Clone, with a fresh random
            // Guid.
            ConfigurationId = Guid.NewGuid();
        }

        /// <summary>
        /// True only when both callsign and locator contain a non-whitespace character and the
        /// station country passes its own Valid check; a callsign of "   " makes the profile
        /// invalid even with locator and country set.
        /// </summary>
        public bool Valid => (!String.IsNullOrWhiteSpace(StationCallsign) && !String.IsNullOrWhiteSpace(StationLocator) && StationCountry.Valid);

        #region ICloneable Members

        /// <summary>
        /// Returns an object that the caller must cast back to UserConfiguration; on success the
        /// result is a shallow copy with the fourteen nested configurations below replaced by their
        /// own clones.
        /// </summary>
        public Object Clone()
        {
            try
            {
                // MemberwiseClone copies every field at once: value-type settings, strings and
                // colors are copied, while dictionaries, lists and the reference-typed settings
                // not reassigned below keep pointing at the source's instances. It returns the
                // same runtime type, so the as cast does not yield null.
                UserConfiguration ret = this.MemberwiseClone() as UserConfiguration;
                // Each line replaces a copied reference with the nested object's own Clone result;
                // the lines do not depend on one another, but if any nested member is null or its
                // Clone throws, the following lines are skipped and control goes to the catch.
                ret.ClusterConfig = (ClusterConfiguration)this.ClusterConfig.Clone();
                ret.DbConfiguration = (DatabaseConfiguration)this.DbConfiguration.Clone();
                ret.CATConfiguration = (CATEngineConfiguration)this.CATConfiguration.Clone();
                ret.Connections = (ProgramConnections)this.Connections.Clone();
                ret.AdifMonitorList = (AdifMonitors)this.AdifMonitorList.Clone();
                ret.StationConfigs = (StationConfigurations)this.StationConfigs.Clone();
                ret.BandMapConfigs = (BandMapConfigurations)this.BandMapConfigs.Clone();
                ret.Contest = (ContestConfiguration)this.Contest.Clone();
                ret.WebPages = (WebpageConfigurations)this.WebPages.Clone();
                ret.WKConfiguration = (WinKeyerConfiguration)this.WKConfiguration.Clone();
                ret.CurrentWeatherStation = (METAR.WeatherStation)this.CurrentWeatherStation.Clone();
                ret.ClubConfig = (ClubConfigurations)this.ClubConfig.Clone();
                ret.AdifWebConnectionsList = (External.AdifWebConnections)this.AdifWebConnectionsList.Clone();
                ret.JTConfig = (JTConfiguration)this.JTConfig.Clone();
                return ret;
            }
            catch
            {
                // On any exception the caller receives a fresh default profile rather than a
                // partial copy, so its identifier is Guid.Empty and none of the source's settings
                // are carried over.
                return new UserConfiguration();
            }
        }
        #endregion
    }
}
