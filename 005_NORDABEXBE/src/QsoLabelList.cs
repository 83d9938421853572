/*
 * Groups logged QSOs into printable labels, one QsoLabel per worked callsign and station callsign,
 * and hands them out in batches for printing. A Log is sorted by QsoDate and fed through AddLog to
 * AddQso. AddQso finds or creates the matching label through the string indexer, appends a cloned
 * contact, refreshes the label with ReadData and stores it through Add, which replaces any entry
 * with the same QsoLabelId. GetNextQso then picks the first eligible label by callsign and marks
 * up to count of its contacts as printed. Exceptions are written to LogWriter and swallowed, so a
 * failing QSO is skipped rather than stopping the whole load.
 */
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.Logger;
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    /// <summary>
    /// Liste di etichette (migliorata con gestione QSL/Label)
    /// </summary>
    public class QsoLabelList: System.Collections.Generic.List<QsoLabel>
    {
        public QsoLabelList()
        { }

        /// <summary>
        /// Ctor elenca QSO con ordinamento in base alla data
        /// </summary>
        /// <param name="log"></param>
        public QsoLabelList(Log log)
        {
            // Sorting first means each label receives its contacts in date order.
            AddLog(log.OrderBy(p => p.QsoDate).ToList());
        }

        /// <summary>
        /// Add a <see cref="QsoLabel"/>
        /// </summary>
        /// <param name="ql"></param>
        public new void Add(QsoLabel ql)
        {
            try
            {
                // The scan runs from the end and removes only the first match it finds, so a
                // replaced label moves to the end of the list.
                for (int i = Count - 1; i >= 0; i--)
                {
                    if (this[i].QsoLabelId == ql.QsoLabelId)
                    {
                        RemoveAt(i);
                        break;
                    }
                }
                // A clone is stored, so later changes to the caller's object do not reach the
                // list.
                base.Add((QsoLabel)ql.Clone());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Tipi messaggi QSL
        /// </summary>
        private QslMessageEnum _qslMessageType = QslMessageEnum.English;

        /// <summary>
        /// Tipi messaggi QSL
        /// </summary>
        [DataMember]
        public QslMessageEnum QslMessageType { get => _qslMessageType; set => _qslMessageType = value; }

        /// <summary>
        /// Tipi messaggi etichette
        /// </summary>
        private LabelMessageEnum _labelMessageType = LabelMessageEnum.English;

        /// <summary>
        /// Tipi messaggi etichette
        /// </summary>
        [DataMember]
        public LabelMessageEnum LabelMessageType { get => _labelMessageType; set => _labelMessageType = value; }

        /// <summary>
        /// Inidicizzatore modificato ignora sopporto a maiuscolo-minuscolo
        /// </summary>
        public QsoLabel this[string callsign, string stationCallsign]
        {
            get
            {
                foreach (QsoLabel c in this)
                {
                    // The stored Callsign is compared as is against the trimmed, upper-cased
                    // argument, while both station callsigns are normalized before comparing.
                    if (c.Callsign == callsign.Trim().ToUpper() && c.StationCallsign.Trim().ToUpper() == stationCallsign.Trim().ToUpper())
                    {
                        return c;
                    }
                }
                // A missing pair yields a new label that is not yet in the list, with the callsign
                // normalized but the station callsign kept as passed in.
                return new QsoLabel { Callsign = callsign.Trim().ToUpper(), StationCallsign = stationCallsign };
            }
        }

        /// <summary>
        /// Aggiunge Log
        /// </summary>
        /// <param name="log"></param>
        public void AddLog(System.Collections.Generic.List<QSO> log)
        {
            try
            {
                foreach (QSO qso in log)
                {
                    AddQso(qso);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Aggiunge QSO
        /// </summary>
        /// <param name="qso"></param>
        public void AddQso(QSO qso)
        {
            try
            {
                // For example, " iu2abc " becomes "IU2ABC" before the lookup.
                QsoLabel qsoLabel = this[qso.Callsign.Trim().ToUpper(), qso.StationCallsign];
                LabelData labelData = new LabelData();
                labelData.Qso = (QSO)qso.Clone();
                // This changes the existing label in place before Add swaps in its clone.
                qsoLabel.Contacts.Add(labelData);
                qsoLabel.ReadData();
                Add(qsoLabel);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);

            }
        }

        /// <summary>
        /// Returns a new label holding at most count unprinted contacts of one eligible label, or
        /// null if none is eligible or an error occurs. The route, SASE and contribution flags
        /// switch each case on or off, and an empty stationCallsign accepts every station.
        /// </summary>
        public QsoLabel GetNextQso(string stationCallsign = "",int count = 1, bool bureau = true, bool direct = true, bool managerBureau = true, bool managerDirect = true, bool sase = true, bool contribution = true)
        {
            bool isEligible(QsoLabel ql)
            {
                if (!(ql.Printed))
                {
                    if (ql.QslRoute != QslRouteEnum.NoQsl)
                    {
                        // && binds tighter than ||, so each route is paired with its own flag, and
                        // any route outside these four is never eligible.
                        if (ql.QslRoute == QslRouteEnum.Bureau && bureau || ql.QslRoute == QslRouteEnum.Direct && direct
                         || ql.QslRoute == QslRouteEnum.QslManagerDirect && managerDirect || ql.QslRoute == QslRouteEnum.QslManager && managerBureau)
                        {
                            // With sase false, only labels that do not require a SASE pass, and
                            // the same rule applies to contribution on the next line.
                            if (sase || ql.RequireSase == false)
                            {
                                if (contribution || ql.RequireContribution == false)
                                {
                                    return ql.StationCallsign == stationCallsign || string.IsNullOrEmpty(stationCallsign);
                                }
                            }
                        }
                    }
                }
                return false;
            }
            try
            {
                QsoLabel resultQl = new QsoLabel();
                
                // Ordering by Callsign makes repeated calls walk the labels alphabetically.
                QsoLabel ql = (from c in this where isEligible(c) orderby c.Callsign select c).FirstOrDefault();       //Primo dell'elenco 
                if (ql != null)
                {
                    //Valorizza i campi di un nuovo Qsolabel
                    resultQl.Callsign = ql.Callsign;
                    resultQl.Name = ql.Name;
                    resultQl.StationCallsign = ql.StationCallsign;
                    resultQl.Manager = ql.Manager;
                    resultQl.Address = ql.Address;
                    resultQl.ManagerAddress = ql.ManagerAddress;
                    resultQl.Comments = ql.Comments;
                    resultQl.Notes = ql.Notes;
                    resultQl.QslMsg = ql.QslMsg;
                    resultQl.QslRoute = ql.QslRoute;
                    resultQl.QslVia = ql.QslVia;
                    resultQl.Verified = ql.Verified;

                    int cont = 0;
                    //Individua primi n contatti
                    foreach (LabelData ld in (from d in ql.Contacts where d.Printed == LabelPrintEnum.NotPrinted orderby d.Qso.QsoDate select d))
                    {
                        cont++;
                        // With 5 unprinted contacts and count 3, the three oldest are copied and
                        // marked here and two remain; the next call returns those two and sets
                        // LastLabel.
                        if (cont <= count)
                        {
                            LabelData newData = (LabelData)ld.Clone();
                            // ProgressiveId numbers the copied contacts from 1 within this batch.
                            newData.ProgressiveId = cont;
                            resultQl.Contacts.Add(newData);
                            // The original contact in the list is marked as printed, so the next
                            // call does not return it again.
                            ld.Printed = LabelPrintEnum.Printed;
                        }
                    }

                    //Individua se ultimo
                    if ((from d in ql.Contacts where d.Printed == LabelPrintEnum.NotPrinted select d).Any() == false)
                    {
                        resultQl.LastLabel = true;
                    }

                    return resultQl;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

            // Reached when no label is eligible or when an exception was logged.
            return null;
        }
    }
}
