/*
 * Builds a list of ExtendedQSO objects, one per QSO, each holding the sent and received status of
 * a single confirmation type chosen at construction.
 */
using System.Collections.Generic;
using NORDABEX.Common;

namespace NORDABEX.BE.Contact
{
  /// <summary>
  /// List of QSOs extended with the confirmation data
  /// of the 'SelectedConfirmationType'.
  /// </summary>
  public class ExtendedLog : List<ExtendedQSO>
  {
    ConfirmationTypeEnum SelectedConfirmationType = ConfirmationTypeEnum.UNKNOWN;
    public ExtendedLog(ConfirmationTypeEnum selectedConfirmationType)
    {
      SelectedConfirmationType = selectedConfirmationType;
    }

    public ExtendedLog(ConfirmationTypeEnum selectedConfirmationType, Log log)
    {
      SelectedConfirmationType = selectedConfirmationType;
      foreach (QSO qso in log)
      {
        this.Add(qso);
      }
    }
    public new void Add(QSO qso)
    {
      // SetConfirmationType reads with update set, so a missing confirmation of the chosen type is
      // appended as an empty entry to the extended QSO's confirmations.
      ExtendedQSO extQso = qso.Construct<QSO, ExtendedQSO>();
      extQso.SetConfirmationType(SelectedConfirmationType);
      base.Add(extQso);
    }
  }
}
