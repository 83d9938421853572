/*
 * Stores program-wide settings: update and usage switches, window positions, the user
 * configurations and which one is running, last mode and band, logging, TLS/SSL allowances,
 * cluster flags and e-mail delivery details. RunningConfiguration looks up RunningConfigurationId
 * in UserConfigs. When the id is unknown, it rewrites the id before returning, so reading that
 * property can change saved state and IsNew. Clone copies scalars, then gives the copy its own
 * window positions, user configurations and last mode.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.BE.Configuration
{
 [Serializable]
 [DataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
 public class ProgramConfiguration : ICloneable
 {
  /// <summary>
  /// DataContractSerializer skips this constructor, so after loading, WinPositions and UserConfigs
  /// are null if the document lacks them.
  /// </summary>
  public ProgramConfiguration()
  {
      WinPositions = new WindowPositions();
   UserConfigs = new UserConfigurations();
  }

  public UserConfiguration RunningConfiguration
  {
   get
   {
    // SingleOrDefault throws InvalidOperationException when two entries share the id, and a null
    // UserConfigs also throws; neither case is caught here.
    UserConfiguration result = UserConfigs.SingleOrDefault(x => x.ConfigurationId == RunningConfigurationId);

    if (result == null)
    {
     if (UserConfigs.Count > 0)
     {
      // Falls back to the first configuration and stores its id, so the next read finds it
      // directly.
      RunningConfigurationId = UserConfigs[0].ConfigurationId;

      return (UserConfiguration)UserConfigs[0].Clone();
     }

     // With no configurations, the id is reset, which makes IsNew true, and null is returned.
     RunningConfigurationId = Guid.Empty;

     return null;
    }

    // Callers receive Clone() of the entry, not the stored instance.
    return (UserConfiguration)result.Clone();
   }
  }

  public bool IsNew
  {
   get { return this.RunningConfigurationId == Guid.Empty; }
  }

  [DataMember]
  public Guid RunningConfigurationId { get; set; } = Guid.Empty;

  [DataMember]
  public bool CheckForUpdates { get; set; } = true;

  [DataMember]
  public bool ReportUsageData { get; set; } = true;

  [DataMember]
  public string ProgramVersion { get; set; } = string.Empty;

  [DataMember]
  public bool CheckForBetaUpdates { get; set; }

  [DataMember]
  public InternetStatusEnum InternetStatus { get; set; }

  [DataMember]
  public WindowPositions WinPositions { get; set; } = new WindowPositions();

  [DataMember]
  public DistanceMetricEnum DistanceMetric { get; set; }

  [DataMember]
  public long ConfigurationVersion { get; set; }

  [DataMember]
  public bool PerformCallsignCheckOnLeave { get; set; }

  [DataMember]
  public bool SearchCallsignOnTab { get; set; }

  [DataMember]
  public MapServiceEnum MapService { get; set; }

  [DataMember]
  public bool EnableDeprecatedModeSupport { get; set; }

  [DataMember]
  public UserConfigurations UserConfigs { get; set; } = new UserConfigurations();

  [DataMember]
  public Mode LastMode { get; set; } = new Mode();

  [DataMember]
  public string LastBand { get; set; } = string.Empty;

  [DataMember]
  public LogWriter.Level DefaultLogLevel { get; set; } = LogWriter.Level.Normal;

  [DataMember]
  public string AttachmentFolder { get; set; } = string.Empty;

  [DataMember]
  public string TeamUser { get; set; } = string.Empty;

  [DataMember]
  public string TeamPassword { get; set; } = string.Empty;

  [DataMember]
  public int DefaultRowLimit { get; set; } = 5000;

  [DataMember]
  public bool BackupOnClosure { get; set; } = true;

  /// <summary>
  /// XmlIgnore keeps this out of XmlSerializer output, and with no DataMember it is left out of the
  /// data contract too, so it exists only on the live object.
  /// </summary>
  [XmlIgnore]
  public bool AdminMode { get; set; }

  [DataMember]
  public bool AllowTls1_1 { get; set; }

  [DataMember]
  public bool AllowTls1_0 { get; set; }

  [DataMember]
  public bool AllowSSL3 { get; set; }

  [DataMember]
  public bool AllowInsecureCerts { get; set; }

  [DataMember]
  public bool ClusterAwardParse { get; set; } = true;

  [DataMember]
  public bool ClusterWorkedBefore { get; set; } = true;

  [DataMember]
  public bool UseClusterThrottling { get; set; } = true;

  [DataMember]
  public bool DisableMapUpdateOnThrottling { get; set; } = true;

  [DataMember]
  public bool CallsignRealtimeStats { get; set; } = true;

  [DataMember]
  public bool CallsignCQFix { get; set; } = true;

  [DataMember]
  public bool AskBeforeExit { get; set; } = true;

  [DataMember]
  public bool EmailEnabled { get; set; }

  [DataMember]
  public bool EmailAuthentication { get; set; }

  [DataMember]
  public string EmailSenderAddress { get; set; } = string.Empty;

  [DataMember]
  public string EmailSmtp { get; set; } = string.Empty;

  [DataMember]
  public bool EmailUseSSL { get; set; } = true;

  [DataMember]
  public int EmailSmtpPort { get; set; } = 25;

  [DataMember]
  public string EmailUser { get; set; } = string.Empty;

  [DataMember]
  public string EmailPassword { get; set; } = string.Empty;

  /// <summary>The program's log file (a name callers use; not saved).</summary>
  public string ApplicationLogFilePath => NORDABEX.Logger.LogWriter.CurrentLogFile;

  #region ICloneable Members

  /// <summary>
  /// Unlike ClusterConfiguration.Clone, a failure here is logged and null is returned, so callers
  /// must check the result. WinPositions, UserConfigs or LastMode being null is one such failure.
  /// </summary>
  public object Clone()
  {
   try
   {
    // MemberwiseClone shares strings and copies enums, flags and numbers; the three reference
    // members below are then replaced by their own clones.
    ProgramConfiguration newOne = this.MemberwiseClone() as ProgramConfiguration;
    newOne.WinPositions = (WindowPositions)this.WinPositions.Clone();
    newOne.UserConfigs = (UserConfigurations)this.UserConfigs.Clone();
    newOne.LastMode = (Mode)this.LastMode.Clone();

    return newOne;
   }
   catch (Exception e)
   {
    LogWriter.Write(e, LogWriter.LogTarget.File);

    return null;
   }
  }

  #endregion
 }
}
