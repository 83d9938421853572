/*
 * Pairs one QSO with the state needed to print it on a label: a progressive number, a print
 * status, a QSL route and a manager. Clone returns a copy whose QSO can be edited without changing
 * the original.
 */
using System;
using System.Runtime.Serialization;

using NORDABEX.BE.Contact;
using NORDABEX.Common;

namespace NORDABEX.BE
{
    public class LabelData : ICloneable
    {
        private int _progressiveId;
        private LabelPrintEnum _printed;
        private QSO _qso = new QSO();
        private QslRouteEnum _qslRoute = QslRouteEnum.None;
        private string _manager = string.Empty;

        public LabelData()
        {
           
        }

        public override string ToString()
        {
            // Builds the display text from the QSO's Keys and MyReferences, joined by a space.
            return Qso.Keys + " " + Qso.MyReferences;
        }

        [DataMember]
        public int ProgressiveId
        {
            get => _progressiveId;
            set => _progressiveId = value;
        }

        [DataMember]
        public QSO Qso
        {
            get => _qso;
            set => _qso = value;
        }

        [DataMember]
        public LabelPrintEnum Printed
        {
            get => _printed;
            set => _printed = value;
        }

        [DataMember]
        public QslRouteEnum QslRoute
        {
            get => _qslRoute;
            set => _qslRoute = value;
        }

        [DataMember]
        public string Manager
        {
            get => _manager;
            set => _manager = value;
        }

        public object Clone()
        {
            var ld = MemberwiseClone() as LabelData;
            // MemberwiseClone leaves both objects pointing at the same QSO, so the copy gets its
            // own clone of it. The other members are numbers, enums and strings. Qso must not be
            // null at this point.
            ld.Qso = (QSO)Qso.Clone();

            return ld;
        }
    }
}
