using NORDABEX.Common;
using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Contact
{
  [Serializable()]
  public class ExtendedQSO : QSO
  {
    /// <summary>
    /// The ConfirmationTypeEnum being used to draw the GUI
    /// </summary>
    [DataMember] public ConfirmationTypeEnum ConfirmationType { get; set; } = ConfirmationTypeEnum.UNKNOWN;

    /// <summary>
    /// Sent status of the selected confirmation
    /// </summary>
    [DataMember] public SentStatusEnum Sent { get; set; } = SentStatusEnum.NO;

    /// <summary>
    /// Received status of the selected confirmation
    /// </summary>
    [DataMember] public ReceivedStatusEnum Received { get; set; } = ReceivedStatusEnum.NO;

    /// <summary>
    /// Extended QSO adds Confirmaton for the selected ConfirmationEnumType
    /// </summary>
    public ExtendedQSO()
    {
    }

    /// <summary>
    /// Copies one confirmation's fields into flat properties for display. Looking it up with
    /// AddIfNeeded true adds an empty confirmation of that type to QsoConfirmations when none
    /// exists, so displaying a row can change its stored confirmations.
    /// </summary>
    public void SetConfirmationType(ConfirmationTypeEnum selectedConfirmationEnum)
    {
      Confirmation confirmation = QsoConfirmations[selectedConfirmationEnum, true];
      // Read back from the found entry, so it equals the requested type.
      ConfirmationType = confirmation.ConfirmationType;
      Sent = confirmation.Sent;
      Received = confirmation.Received;
      SentVia = confirmation.SentVia;
      ReceivedVia = confirmation.ReceivedVia;
      SentDate = confirmation.SentDate;
      ReceivedDate = confirmation.ReceivedDate;
    }

    /// <summary>
    /// Way sent (e.g. Manager, Bureau, Direct)
    /// </summary>
    [DataMember] public QslViaEnum SentVia { get; set; }

    /// <summary>
    /// Way received (e.g. Manager, Bureau, Direct)
    /// </summary>
    [DataMember] public QslViaEnum ReceivedVia { get; set; }
    /// <summary>
    /// Date sent (might not be known)
    /// </summary>
    [DataMember] public DateTime? SentDate { get; set; } = null;

    /// <summary>
    /// Date received (might not be known)
    /// </summary>
    [DataMember] public DateTime? ReceivedDate { get; set; } = null;


  }
}
