/*
 * Describes one contest (identifier, active date range, prefix, suffix, value and an optional
 * fixed exchange) and decides whether it is usable now. ValidContest runs its checks in a fixed
 * order and reports the first failure as a short key string. Valid exposes the same test as a
 * plain flag and drops the reason.
 */
using System;
using System.Runtime.Serialization;

using NORDABEX.Logger;

namespace NORDABEX.BE.Configuration
{
 [Serializable]
 [DataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
 public class ContestConfiguration : ICloneable
 {
  #region Constructor

  public ContestConfiguration()
  {
   ContestFixedExchange = false;
  }

  #endregion

  [DataMember]
  public string ContestId { get; set; } = string.Empty;

  /// <summary>
  /// The MinValue start and MaxValue end let both date checks in ValidContest pass until real dates
  /// are set.
  /// </summary>
  [DataMember]
  public DateTime ContestStartDate { get; set; } = DateTime.MinValue;

  [DataMember]
  public DateTime ContestEndDate { get; set; } = DateTime.MaxValue;

  [DataMember]
  public string ContestFixedValue { get; set; } = string.Empty;

  [DataMember]
  public string ContestPrefix { get; set; } = string.Empty;

  [DataMember]
  public string ContestSuffix { get; set; } = string.Empty;

  [DataMember]
  public int ContestValue { get; set; } = 1;

  [DataMember]
  public bool ContestFixedExchange { get; set; }

  public bool Valid
  {
   get
   {
    try
    {
     string reason;

     return ValidContest(out reason);
    }
    catch (Exception e)
    {
     LogWriter.Write(e, LogWriter.LogTarget.File);

     return false;
    }
   }
  }

  /// <summary>
  /// Both dates are compared with DateTime.UtcNow, and the comparison ignores DateTimeKind, so
  /// stored dates are treated as UTC. An empty id returns "IdRequired" before anything else; a
  /// start one hour after UtcNow returns "StartDateFuture".
  /// </summary>
  public bool ValidContest(out string reason)
  {
   reason = string.Empty;

   try
   {
    if (string.IsNullOrWhiteSpace(this.ContestId))
    {
     reason = "IdRequired";

     return false;
    }

    if (this.ContestFixedExchange && string.IsNullOrWhiteSpace(this.ContestFixedValue))
    {
     reason = "ExchangeRequired";

     return false;
    }

    if (this.ContestStartDate > DateTime.UtcNow)
    {
     reason = "StartDateFuture";

     return false;
    }

    if (this.ContestEndDate < DateTime.UtcNow)
    {
     reason = "EndDatePast";

     return false;
    }

    return true;
   }
   catch (Exception e)
   {
    LogWriter.Write(e, LogWriter.LogTarget.File);

    return false;
   }
  }

  #region ICloneable Members

  public object Clone()
  {
   // A shallow copy is enough here because every member is a string, DateTime, int or bool.
   return this.MemberwiseClone() as ContestConfiguration;
  }

  #endregion
 }
}
