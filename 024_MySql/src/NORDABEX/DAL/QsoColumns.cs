using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.Common;

namespace NORDABEX.DAL
{
    /// <summary>
    /// Kind of value a logbook column holds; each engine turns it into its own column type.
    /// </summary>
    public enum QsoColumnKind
    {
        Text,
        LongText,
        Integer,
        Real,
        Boolean,
        DateTime,
        Json,
    }

    /// <summary>
    /// One column of the logbook table (QSOREC): its name, kind, and how it is read from and
    /// written to a QSO. Columns without a setter are written only (derived values for queries).
    /// </summary>
    public sealed class QsoColumn
    {
        public string Name { get; }
        public QsoColumnKind Kind { get; }
        public Func<QSO, object> Get { get; }
        public Action<QSO, object> Set { get; }

        public QsoColumn(string name, QsoColumnKind kind, Func<QSO, object> get, Action<QSO, object> set)
        {
            Name = name;
            Kind = kind;
            Get = get;
            Set = set;
        }
    }

    /// <summary>
    /// The logbook table (QSO.TableNames.Log): one row per QSO, one column per QSO DataMember
    /// property (complex members as JSON text) under the names of QSO.DbFieldNames where it has
    /// one, plus the derived date, time, band and mode columns that raw queries use.
    /// </summary>
    public static class QsoColumns
    {
        public const string Table = QSO.TableNames.Log;
        public const string Id = "ID";
        public const string QsoDateTime = "QSO_DATETIME";
        public const string Callsign = QSO.DbFieldNames.CALLSIGN;
        public const string Band = "BAND";
        public const string Mode = "MODE";

        public static readonly List<QsoColumn> All = new List<QsoColumn>();

        private static readonly Dictionary<string, QsoColumn> byName = new Dictionary<string, QsoColumn>(StringComparer.OrdinalIgnoreCase);

        static QsoColumns()
        {
            Add(Id, QsoColumnKind.Integer, q => q.QsoId, (q, v) => q.QsoId = Convert.ToInt64(v));
            Text(Callsign, q => q.Callsign, (q, v) => q.Callsign = v);
            Add(QsoDateTime, QsoColumnKind.DateTime, q => q.QsoDate, (q, v) => q.QsoDate = (DateTime)v);
            Add("QSO_DATE", QsoColumnKind.Text, q => q.QsoDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture), null);
            Add("QSO_TIME", QsoColumnKind.Text, q => q.QsoDate.ToString("HHmmss", CultureInfo.InvariantCulture), null);
            Add("QSO_DATETIME_END", QsoColumnKind.DateTime, q => q.QsoEndDate, (q, v) => q.QsoEndDate = (DateTime?)v);
            Text(Band, q => q.Band, (q, v) => q.Band = v);
            Text(QSO.DbFieldNames.BAND_ID, q => q.Band, (q, v) => q.Band = v);
            Text(Mode, q => q.Mode?.RadioModeName, (q, v) => q.Mode = new Mode(v));
            Text(QSO.DbFieldNames.MODE_ID, q => q.Mode?.RadioModeName, (q, v) => q.Mode = new Mode(v));
            Text("SUBMODE", q => q.SubMode, (q, v) => q.SubMode = v);
            Text("MYCALLSIGN", q => q.StationCallsign, (q, v) => q.StationCallsign = v);
            Text("STATION", q => q.OwnerCallsign, (q, v) => q.OwnerCallsign = v);
            Text("OPERATOR", q => q.Operator, (q, v) => q.Operator = v);
            Text("BAND_RX", q => q.BandRx, (q, v) => q.BandRx = v);
            Real("FREQ", q => q.Freq, (q, v) => q.Freq = v);
            Real("FREQ_RX", q => q.FreqRx, (q, v) => q.FreqRx = v);
            Text("RST_SENT", q => q.RstSent, (q, v) => q.RstSent = v);
            Text("RST_RCVD", q => q.RstRcvd, (q, v) => q.RstRcvd = v);
            Text("NAME", q => q.Name, (q, v) => q.Name = v);
            Text("QTH", q => q.QTH, (q, v) => q.QTH = v);
            Text("ADDRESS", q => q.Address, (q, v) => q.Address = v);
            Text("EMAIL", q => q.EMail, (q, v) => q.EMail = v);
            Text("WEB", q => q.Web, (q, v) => q.Web = v);
            Add("COMMENT", QsoColumnKind.LongText, q => q.Comment, (q, v) => q.Comment = Convert.ToString(v));
            Add("NOTES", QsoColumnKind.LongText, q => q.Notes, (q, v) => q.Notes = Convert.ToString(v));
            Text(QSO.DbFieldNames.GRIDSQUARE, q => q.Gridsquare, (q, v) => q.Gridsquare = v);
            Text("CNTY", q => q.Cnty, (q, v) => q.Cnty = v);
            Text("STATE", q => q.State, (q, v) => q.State = v);
            Text("PFX", q => q.Pfx, (q, v) => q.Pfx = v);
            Add(QSO.DbFieldNames.DXCC, QsoColumnKind.Integer, q => q.QsoCountry?.Dxcc ?? 0, (q, v) => Country(q).Dxcc = Convert.ToInt32(v));
            Text("COUNTRY", q => q.QsoCountry?.CountryName, (q, v) => Country(q).CountryName = v);
            Add("CQZ", QsoColumnKind.Integer, q => q.QsoCountry?.CqZone ?? 0, (q, v) => Country(q).CqZone = Convert.ToInt32(v));
            Add("ITUZ", QsoColumnKind.Integer, q => q.QsoCountry?.ItuZone ?? 0, (q, v) => Country(q).ItuZone = Convert.ToInt32(v));
            Text("CONT", q => q.QsoCountry?.Continent, (q, v) => Country(q).Continent = v);
            Add("MY_DXCC", QsoColumnKind.Integer, q => q.StationCountry?.Dxcc ?? 0, (q, v) => MyCountry(q).Dxcc = Convert.ToInt32(v));
            Text("MY_COUNTRY", q => q.StationCountry?.CountryName, (q, v) => MyCountry(q).CountryName = v);
            Add("MY_CQ_ZONE", QsoColumnKind.Integer, q => q.StationCountry?.CqZone ?? 0, (q, v) => MyCountry(q).CqZone = Convert.ToInt32(v));
            Add("MY_ITU_ZONE", QsoColumnKind.Integer, q => q.StationCountry?.ItuZone ?? 0, (q, v) => MyCountry(q).ItuZone = Convert.ToInt32(v));
            Add("LAT", QsoColumnKind.Real, q => q.Lat, (q, v) => { q.Coordinates ??= new LatLong(); q.Lat = Convert.ToDouble(v); });
            Add("LON", QsoColumnKind.Real, q => q.Lon, (q, v) => { q.Coordinates ??= new LatLong(); q.Lon = Convert.ToDouble(v); });
            Add("MY_LAT", QsoColumnKind.Real, q => q.MyCoordinates?.Latitude ?? 0, (q, v) => { q.MyCoordinates ??= new LatLong(); q.MyCoordinates.Latitude = Convert.ToDouble(v); });
            Add("MY_LON", QsoColumnKind.Real, q => q.MyCoordinates?.Longitude ?? 0, (q, v) => { q.MyCoordinates ??= new LatLong(); q.MyCoordinates.Longitude = Convert.ToDouble(v); });
            Text("ANT_PATH", q => q.AntPath, (q, v) => q.AntPath = v);
            Text("ANTENNA", q => q.Antenna, (q, v) => q.Antenna = v);
            Text("ARRL_SECT", q => q.ArrlSect, (q, v) => q.ArrlSect = v);
            Text("ARRL_CHECK", q => q.ArrlCheck, (q, v) => q.ArrlCheck = v);
            Text("CALLSIGN_URL", q => q.CallsignUrl, (q, v) => q.CallsignUrl = v);
            Text("CLASS", q => q.Class, (q, v) => q.Class = v);
            Text("CONTACTED_OP", q => q.ContactedOp, (q, v) => q.ContactedOp = v);
            Text("CONTEST_ID", q => q.ContestId, (q, v) => q.ContestId = v);
            Text("EQ_CALL", q => q.EqCall, (q, v) => q.EqCall = v);
            Text("MS_SHOWER", q => q.MsShower, (q, v) => q.MsShower = v);
            Text("MY_CITY", q => q.MyCity, (q, v) => q.MyCity = v);
            Text("MY_CNTY", q => q.MyCnty, (q, v) => q.MyCnty = v);
            Text("MY_GRIDSQUARE", q => q.MyGridSquare, (q, v) => q.MyGridSquare = v);
            Text("MY_NAME", q => q.MyName, (q, v) => q.MyName = v);
            Text("MY_POSTAL_CODE", q => q.MyPostalCode, (q, v) => q.MyPostalCode = v);
            Text("MY_RIG", q => q.MyRig, (q, v) => q.MyRig = v);
            Text("MY_SIG", q => q.MySig, (q, v) => q.MySig = v);
            Text("MY_SIG_INFO", q => q.MySigInfo, (q, v) => q.MySigInfo = v);
            Text("MY_STATE", q => q.MyState, (q, v) => q.MyState = v);
            Text("MY_STREET", q => q.MyStreet, (q, v) => q.MyStreet = v);
            Text("PRECEDENCE", q => q.Precedence, (q, v) => q.Precedence = v);
            Text("PROP_MODE", q => q.PropMode, (q, v) => q.PropMode = v);
            Text("PROGRAMID", q => q.ProgramId, (q, v) => q.ProgramId = v);
            Text("PROGRAMVERSION", q => q.ProgramVersion, (q, v) => q.ProgramVersion = v);
            Bool("QSO_COMPLETE", q => q.QsoComplete, (q, v) => q.QsoComplete = v);
            Bool("QSO_RANDOM", q => q.QsoRandom, (q, v) => q.QsoRandom = v);
            Text("SAT_MODE", q => q.SatMode, (q, v) => q.SatMode = v);
            Text("SAT_NAME", q => q.SatName, (q, v) => q.SatName = v);
            Text("SIG", q => q.Sig, (q, v) => q.Sig = v);
            Text("SIG_INFO", q => q.SigInfo, (q, v) => q.SigInfo = v);
            Text("SRX_STRING", q => q.SRxString, (q, v) => q.SRxString = v);
            Text("STX_STRING", q => q.STxString, (q, v) => q.STxString = v);
            Text("QSLMSG", q => q.QslMsg, (q, v) => q.QslMsg = v);
            Text("QSL_VIA", q => q.QslVia, (q, v) => q.QslVia = v);
            Json("CONTACT_ASSOCIATIONS", q => q.ContactAssociations, (q, v) => q.ContactAssociations = FromJson(v, new Dictionary<string, string>()));
            Json("MY_ASSOCIATIONS", q => q.MyAssociations, (q, v) => q.MyAssociations = FromJson(v, new Dictionary<string, string>()));
            Json(QSO.DbFieldNames.QSO_CONFIRMATIONS, q => q.QsoConfirmations, (q, v) => q.QsoConfirmations = FromJson(v, new Confirmations()));
            Json(QSO.DbFieldNames.CONTACT_REFERENCES, q => q.ContactReferenceList, (q, v) => q.ContactReferenceList = FromJson(v, new QsoReferences()));
            Json(QSO.DbFieldNames.MY_REFERENCES, q => q.MyReferenceList, (q, v) => q.MyReferenceList = FromJson(v, new QsoReferences()));
            Add("AGE", QsoColumnKind.Integer, q => q.Age, (q, v) => q.Age = Convert.ToInt32(v));
            Real("A_INDEX", q => q.AIndex, (q, v) => q.AIndex = v);
            Real("ANT_AZ", q => q.AntAz, (q, v) => q.AntAz = v);
            Real("ANT_EL", q => q.AntEl, (q, v) => q.AntEl = v);
            Real("DISTANCE", q => q.Distance, (q, v) => q.Distance = v);
            Add("FORCE_INIT", QsoColumnKind.Integer, q => q.ForceInit, (q, v) => q.ForceInit = Convert.ToInt32(v));
            Real("K_INDEX", q => q.KIndex, (q, v) => q.KIndex = v);
            Real("MAX_BURSTS", q => q.MaxBursts, (q, v) => q.MaxBursts = v);
            Real("NR_BURSTS", q => q.NrBursts, (q, v) => q.NrBursts = v);
            Real("NR_PINGS", q => q.NrPings, (q, v) => q.NrPings = v);
            Real("RX_PWR", q => q.RxPwr, (q, v) => q.RxPwr = v);
            Bool("SAT_QSO", q => q.SatelliteQso, (q, v) => q.SatelliteQso = v);
            Real("SFI", q => q.Sfi, (q, v) => q.Sfi = v);
            Real("SRX", q => q.SRx, (q, v) => q.SRx = v);
            Real("STX", q => q.STx, (q, v) => q.STx = v);
            Bool("SWL", q => q.SWL, (q, v) => q.SWL = v);
            Add("SUNSPOTS", QsoColumnKind.Integer, q => q.Sunspots, (q, v) => q.Sunspots = Convert.ToInt32(v));
            Real("MUF_DAY", q => q.MUFDay, (q, v) => q.MUFDay = v);
            Real("RELIABILITY", q => q.Reliability, (q, v) => q.Reliability = v);
            Real("SNR", q => q.SignalToNoiseRatio, (q, v) => q.SignalToNoiseRatio = v);
            Real("TX_PWR", q => q.TxPwr, (q, v) => q.TxPwr = v);
        }

        /// <summary>
        /// The column of that name (any case), or null.
        /// </summary>
        public static QsoColumn Find(string name)
        {
            return name != null && byName.TryGetValue(name.Trim(), out QsoColumn column) ? column : null;
        }

        /// <summary>
        /// The columns an insert or update writes: all but the id.
        /// </summary>
        public static IEnumerable<QsoColumn> Writable => All.Where(c => c.Name != Id);

        /// <summary>
        /// JSON text of a complex member (null stays null).
        /// </summary>
        public static string ToJson(object value)
        {
            return value == null ? null : JsonConvert.SerializeObject(value);
        }

        private static T FromJson<T>(object value, T empty)
        {
            try
            {
                string text = Convert.ToString(value);
                if (string.IsNullOrWhiteSpace(text)) return empty;
                return JsonConvert.DeserializeObject<T>(text) ?? empty;
            }
            catch
            {
                return empty;
            }
        }

        private static Country Country(QSO q) => q.QsoCountry ??= new Country();

        private static Country MyCountry(QSO q) => q.StationCountry ??= new Country();

        private static void Add(string name, QsoColumnKind kind, Func<QSO, object> get, Action<QSO, object> set)
        {
            var column = new QsoColumn(name, kind, get, set);
            All.Add(column);
            byName[name] = column;
        }

        private static void Text(string name, Func<QSO, string> get, Action<QSO, string> set)
        {
            Add(name, QsoColumnKind.Text, q => get(q), (q, v) => set(q, Convert.ToString(v, CultureInfo.InvariantCulture) ?? string.Empty));
        }

        private static void Real(string name, Func<QSO, decimal> get, Action<QSO, decimal> set)
        {
            Add(name, QsoColumnKind.Real, q => get(q), (q, v) => set(q, Convert.ToDecimal(v, CultureInfo.InvariantCulture)));
        }

        private static void Bool(string name, Func<QSO, bool> get, Action<QSO, bool> set)
        {
            Add(name, QsoColumnKind.Boolean, q => get(q), (q, v) => set(q, Convert.ToBoolean(v, CultureInfo.InvariantCulture)));
        }

        private static void Json(string name, Func<QSO, object> get, Action<QSO, object> set)
        {
            Add(name, QsoColumnKind.Json, q => ToJson(get(q)), set);
        }
    }
}
