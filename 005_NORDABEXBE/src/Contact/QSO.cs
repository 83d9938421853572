/*
 * Holds one logged contact as a serializable record. Stored fields are marked for the data
 * contract, and runtime-only state is marked to be ignored. Read-only properties work out country,
 * zone, grid, reference, association and confirmation values from the nested Country, LatLong,
 * QsoReferences, Confirmations and dictionary members, and most of them fall back to 0, empty or
 * NO when the nested object is missing. Change tracking rests on the Action setter, which keeps
 * Dirty in step; the constructors and NewQso set Action that way. CompareTo, Keys, LogInformation
 * and Clone give the ordering, identity text, display text and copy behaviour used elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using NORDABEX.Common;
using NORDABEX.BE.AW;
using NORDABEX.Framework;

namespace NORDABEX.BE.Contact
{
    [DataContract(Namespace = "http//Log4OMNG/BE/CONTACT")]
    [Serializable]
    public partial class QSO : IComparable, ICloneable
    {
        /// <summary>
        /// Backing store for Action. It is read and written only through that property, so Dirty is
        /// updated in the same step; setting this field directly would skip that.
        /// </summary>
        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        private QsoActionEnum action;

        [DataMember]
        public string Callsign { get; set; } = string.Empty;

        [DataMember]
        public DateTime QsoDate { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);

        [DataMember]
        public string Band { get; set; } = string.Empty;

        /// <summary>
        /// Starts as a new Mode so that Valid, which reads Mode.IsValid without a null check, works
        /// on a fresh instance. If Mode is set to null, reading Valid throws; LogInformation and
        /// Keys tolerate null through ?. instead.
        /// </summary>
        [DataMember]
        public Mode Mode { get; set; } = new Mode();

        [DataMember]
        public string StationCallsign { get; set; } = string.Empty;

        [DataMember]
        public string Address { get; set; } = string.Empty;

        [DataMember]
        public string AntPath { get; set; } = string.Empty;

        [DataMember]
        public string Antenna { get; set; } = string.Empty;

        [DataMember]
        public string ArrlSect { get; set; } = string.Empty;

        [DataMember]
        public string BandRx { get; set; } = string.Empty;

        [DataMember]
        public string ArrlCheck { get; set; } = string.Empty;

        [DataMember]
        public string CallsignUrl { get; set; } = string.Empty;

        [DataMember]
        public string Class { get; set; } = string.Empty;

        [DataMember]
        public string Cnty { get; set; } = string.Empty;

        [DataMember]
        public string Comment { get; set; } = string.Empty;

        /// <summary>
        /// Keys written by AddAssociation(key, value) are trimmed and upper-cased. The
        /// single-string overload replaces the whole dictionary. Association1 and Association2 look
        /// values up here by exact key.
        /// </summary>
        [DataMember]
        [Log4OMVisibleField(Visible = false)]
        public Dictionary<string, string> ContactAssociations { get; set; } = new Dictionary<string, string>();

        [DataMember]
        public string ContactedOp { get; set; } = string.Empty;

        [DataMember]
        public string ContestId { get; set; } = string.Empty;

        /// <summary>
        /// Source for Dxcc, Country, CqZone, ItuZone and Continent, which return 0 or empty when
        /// this is null. OutsideCountry reads CountryTag with no null check, so it needs this set.
        /// </summary>
        [DataMember]
        [Log4OMVisibleField(Visible = false)]
        public Country QsoCountry { get; set; } = new Country();

        /// <summary>
        /// Backs Lat and Lon. Their getters return 0 when this is null, but their setters write
        /// through it directly, so it must be non-null before either is assigned.
        /// </summary>
        [DataMember]
        [Log4OMVisibleField(Visible = false)]
        public LatLong Coordinates { get; set; } = new LatLong();

        /// <summary>
        /// Source for MyDxcc, MyCountry, MyCqZone and MyItuZone, with the same 0-or-empty fallback
        /// when null.
        /// </summary>
        [DataMember]
        [Log4OMVisibleField(Visible = false)]
        public Country StationCountry { get; set; } = new Country();

        [DataMember]
        public string EqCall { get; set; } = string.Empty;

        [DataMember]
        public string EMail { get; set; } = string.Empty;

        [DataMember]
        public string Gridsquare { get; set; } = string.Empty;

        [DataMember]
        public string MsShower { get; set; } = string.Empty;

        [DataMember]
        public string MyCity { get; set; } = string.Empty;

        [DataMember]
        public string MyCnty { get; set; } = string.Empty;

        [DataMember]
        public string MyGridSquare { get; set; } = string.Empty;

        /// <summary>
        /// A public field rather than a property, backing MyLat and MyLon. GetPropValue looks up
        /// properties only, so it cannot read this member by name.
        /// </summary>
        [DataMember]
        [Log4OMVisibleField(Visible = false)]
        public LatLong MyCoordinates = new LatLong();

        [DataMember]
        [Log4OMVisibleField(Visible = false)]
        public Dictionary<string, string> MyAssociations { get; set; } = new Dictionary<string, string>();

        [DataMember]
        public string MyName { get; set; } = string.Empty;

        [DataMember]
        public string MyPostalCode { get; set; } = string.Empty;

        [DataMember]
        public string MyRig { get; set; } = string.Empty;

        [DataMember]
        public string MySig { get; set; } = string.Empty;

        [DataMember]
        public string MySigInfo { get; set; } = string.Empty;

        [DataMember]
        public string MyState { get; set; } = string.Empty;

        [DataMember]
        public string MyStreet { get; set; } = string.Empty;

        [DataMember]
        public string Name { get; set; } = string.Empty;

        [DataMember]
        public string Notes { get; set; } = string.Empty;

        [DataMember]
        public string Pfx { get; set; } = string.Empty;

        [DataMember]
        public string Operator { get; set; } = string.Empty;

        [DataMember]
        public string OwnerCallsign { get; set; } = string.Empty;

        [DataMember]
        public string Precedence { get; set; } = string.Empty;

        [DataMember]
        public string PropMode { get; set; } = string.Empty;

        [DataMember]
        public string ProgramId { get; set; } = string.Empty;

        [DataMember]
        public string ProgramVersion { get; set; } = string.Empty;

        /// <summary>
        /// Both flags start true on a new instance rather than false.
        /// </summary>
        [DataMember]
        public bool QsoComplete { get; set; } = true;

        [DataMember]
        public bool QsoRandom { get; set; } = true;

        [DataMember]
        public string QTH { get; set; } = string.Empty;

        [DataMember]
        public string RstRcvd { get; set; } = string.Empty;

        [DataMember]
        public string RstSent { get; set; } = string.Empty;

        [DataMember]
        public string SatMode { get; set; } = string.Empty;

        [DataMember]
        public string SatName { get; set; } = string.Empty;

        [DataMember]
        public string Sig { get; set; } = string.Empty;

        [DataMember]
        public string SigInfo { get; set; } = string.Empty;

        [DataMember]
        public string SRxString { get; set; } = string.Empty;

        [DataMember]
        public string State { get; set; } = string.Empty;

        [DataMember]
        public string STxString { get; set; } = string.Empty;

        [DataMember]
        [Log4OMVisibleField(Visible = false)]
        public string SubMode { get; set; } = string.Empty;

        [DataMember]
        public string Web { get; set; } = string.Empty;

        [DataMember]
        [Log4OMVisibleField(Visible = false)]
        public Confirmations QsoConfirmations { get; set; } = new Confirmations();

        [DataMember]
        public string QslMsg { get; set; } = string.Empty;

        [DataMember]
        public string QslVia { get; set; } = string.Empty;

        /// <summary>
        /// Indexed by a reference-type key such as "IOTA". The getters below treat a missing key as
        /// null: in ?.Count &gt; 0, a null list gives a null count, and the lifted comparison is
        /// false, so the empty string is returned.
        /// </summary>
        [DataMember]
        public QsoReferences ContactReferenceList { get; set; } = new QsoReferences();

        [DataMember]
        public QsoReferences MyReferenceList { get; set; } = new QsoReferences();

        /// <summary>
        /// Plain strings that are not serialized and are kept apart from ContactReferenceList and
        /// MyReferenceList. Nothing in this class syncs them with those lists.
        /// </summary>
        [IgnoreDataMember]
        public string ContactReferences { get; set; } = string.Empty;

        [IgnoreDataMember]
        public string MyReferences { get; set; } = string.Empty;

        /// <summary>
        /// Runtime-only members from here on are excluded from the data contract, so they are lost
        /// on a serialize and deserialize round trip.
        /// </summary>
        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public DataGridCellColors RowCellColor { get; set; } = new DataGridCellColors();

        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public Dictionary<string, string> QsoTag { get; set; } = new Dictionary<string, string>();

        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public Dictionary<string, string> QsoExternalSourceTag { get; set; } = new Dictionary<string, string>();

        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public string ImageUrl { get; set; } = string.Empty;

        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public string DynamicData { get; set; } = string.Empty;

        /// <summary>
        /// The Action setter already sets Dirty to action != NONE. The branch below then also
        /// forces Dirty true for INSERT, UPDATE and DELETE. Passing NONE leaves Dirty false.
        /// </summary>
        public QSO(QsoActionEnum action)
        {
            Action = action;

            if (action == QsoActionEnum.INSERT || action == QsoActionEnum.UPDATE || action == QsoActionEnum.DELETE)
            {
                Dirty = true;
            }
        }

        /// <summary>
        /// Leaves action at the enum's default and Dirty false, because no setter runs.
        /// </summary>
        public QSO()
        {
        }

        /// <summary>
        /// Sets only the id. Action is not assigned here, so Dirty stays false.
        /// </summary>
        public QSO(long qsoId)
        {
            QsoId = qsoId;
        }

        /// <summary>
        /// Orders by QsoDate descending: an earlier date returns 1, so it sorts after a later one,
        /// and sorting a list puts the newest contact first. The cast sits outside the try, so a
        /// non-QSO argument throws InvalidCastException. A null argument casts to null and throws
        /// inside the try, which yields -1.
        /// </summary>
        public int CompareTo(object obj)
        {
            QSO q = (QSO)obj;
            try
            {
                if (QsoDate < q.QsoDate)
                {
                    return 1;
                }
                else if (QsoDate == q.QsoDate)
                {
                    return 0;
                }

                return -1;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// MemberwiseClone makes a shallow copy. Mode, both Country objects, the coordinates, the
        /// reference lists, Confirmations and the association dictionaries are shared with the
        /// original, so editing them through one instance changes both. Only QsoTag is swapped for
        /// a fresh empty dictionary. Action and Dirty are copied as they are.
        /// </summary>
        public virtual object Clone()
        {
            QSO q = MemberwiseClone() as QSO;
            q.QsoTag = new Dictionary<string, string>();
            return q;
        }

        /// <summary>
        /// Reads a public property by its exact, case-sensitive name through reflection. An unknown
        /// name or a field name makes GetProperty return null, and the chained GetValue then throws
        /// NullReferenceException to the caller.
        /// </summary>
        public object GetPropValue(String name)
        {
            Type type = this.GetType();
            return type.GetProperty(name).GetValue(this, null);
        }

        /// <summary>
        /// Delegates to LogInformation, so the text format is defined in one place.
        /// </summary>
        public override string ToString()
        {
            return this.LogInformation;
        }

        /// <summary>
        /// Builds display text as "[call] - date - band - mode". QsoDate.ToString() uses the
        /// current culture, so the date part varies by machine settings. A null Mode adds nothing
        /// after the last separator, and any exception gives an empty string.
        /// </summary>
        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public string LogInformation
        {
            get
            {
                try
                {
                    return "[" + Callsign + "] - " + QsoDate.ToString() + " - " + Band + " - " + this.Mode?.ToString();
                }
                catch
                {
                    return String.Empty;
                }
            }
        }

        /// <summary>
        /// Joins callsign, date, band and mode with '|' to form an identity string for one contact.
        /// Because the date text follows the current culture, keys built under different cultures
        /// for the same contact do not match.
        /// </summary>
        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public string Keys
        {
            get
            {
                try
                {
                    return Callsign + "|" + QsoDate.ToString() + "|" + Band + "|" + this.Mode?.ToString();
                }
                catch
                {
                    return String.Empty;
                }
            }
        }
        /// <summary>
        /// Makes an id from the current UTC time formatted as yyyyMMddHHmmss, a 14-digit number
        /// that fits in a long. Two calls within the same second produce the same id. Setting
        /// Action to INSERT already sets Dirty, and the next line repeats it. Any failure is
        /// swallowed, leaving earlier values in place.
        /// </summary>
        public void NewQso()
        {
            try
            {
                QsoId = Int64.Parse(DateTime.UtcNow.ToString("yyyyMMddHHmmss"));
                Action = QsoActionEnum.INSERT;
                Dirty = true;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same as the parameterless overload, but the caller supplies the id, so the caller is
        /// responsible for its uniqueness.
        /// </summary>
        public void NewQso(long qsoId)
        {
            try
            {
                QsoId = qsoId;
                Action = QsoActionEnum.INSERT;
                Dirty = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Needs a non-empty Callsign and Band, a Mode reporting IsValid, and a date other than
        /// MinValue. IsNullOrEmpty is used, so a whitespace-only callsign or band passes. A null
        /// Mode throws rather than returning false.
        /// </summary>
        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public bool Valid
        {
            get
            {
                if (string.IsNullOrEmpty(Callsign) ||
                    string.IsNullOrEmpty(Band) ||
                    !Mode.IsValid ||
                    QsoDate == DateTime.MinValue)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Flagged as the unique key for the visible-field attribute. NewQso and the id constructor
        /// are the places in this class that assign it.
        /// </summary>
        [DataMember]
        [Log4OMVisibleField(Visible = false, UniqueKey = true)]
        public long QsoId { get; set; }

        [DataMember]
        public int Age { get; set; }

        [DataMember]
        public decimal AIndex { get; set; }

        [DataMember]
        public decimal AntAz { get; set; }

        [DataMember]
        public decimal AntEl { get; set; }

        /// <summary>
        /// This getter and the four after it expose QsoCountry fields flat for binding, using 0 or
        /// empty in place of a null reference.
        /// </summary>
        [IgnoreDataMember]
        public int Dxcc
        {
            get
            {
                if (QsoCountry == null) return 0;
                return QsoCountry.Dxcc;
            }
        }

        [IgnoreDataMember]
        public string Country
        {
            get
            {
                if (QsoCountry == null) return string.Empty;
                return QsoCountry.CountryName;
            }
        }

        [IgnoreDataMember]
        public int CqZone
        {
            get
            {
                if (QsoCountry == null) return 0;
                return QsoCountry.CqZone;
            }
        }

        [IgnoreDataMember]
        public int ItuZone
        {
            get
            {
                if (QsoCountry == null) return 0;
                return QsoCountry.ItuZone;
            }
        }

        [IgnoreDataMember]
        public string Continent
        {
            get
            {
                if (QsoCountry == null) return string.Empty;
                return QsoCountry.Continent;
            }
        }

        /// <summary>
        /// Serialized as its own member even though Coordinates, which holds the same value, is
        /// also serialized. MyLat and MyLon, by contrast, are not serialized.
        /// </summary>
        [DataMember]
        public double Lat
        {
            get
            {
                if (Coordinates == null) return 0;
                return Coordinates.Latitude;
            }
            set
            {
                Coordinates.Latitude = value;
            }
        }

        [DataMember]
        public double Lon
        {
            get
            {
                if (Coordinates == null) return 0;
                return Coordinates.Longitude;
            }
            set
            {
                Coordinates.Longitude = value;
            }
        }

        /// <summary>
        /// Station-side counterparts of the country getters, read from StationCountry with the same
        /// null fallback.
        /// </summary>
        [IgnoreDataMember]
        public int MyDxcc
        {
            get
            {
                if (StationCountry == null) return 0;
                return StationCountry.Dxcc;
            }
        }

        [IgnoreDataMember]
        public string MyCountry
        {
            get
            {
                if (StationCountry == null) return string.Empty;
                return StationCountry.CountryName;
            }
        }

        [IgnoreDataMember]
        public int MyCqZone
        {
            get
            {
                if (StationCountry == null) return 0;
                return StationCountry.CqZone;
            }
        }

        [IgnoreDataMember]
        public int MyItuZone
        {
            get
            {
                if (StationCountry == null) return 0;
                return StationCountry.ItuZone;
            }
        }

        [DataMember]
        public decimal Distance { get; set; }

        [DataMember]
        public int ForceInit { get; set; }

        [DataMember]
        public decimal Freq { get; set; }

        [DataMember]
        public decimal FreqRx { get; set; }

        /// <summary>
        /// Returns the first four characters of the locator: "JN45ab" gives "JN45", and anything
        /// shorter than four characters comes back unchanged. A null Gridsquare throws here.
        /// </summary>
        [DataMember]
        public string Gridsquare4
        {
            get
            {
                if (Gridsquare.Length < 4)
                {
                    return Gridsquare;
                }
                return Gridsquare.Substring(0, 4);
            }
        }

        [DataMember]
        public decimal KIndex { get; set; }

        [DataMember]
        public decimal MaxBursts { get; set; }

        /// <summary>
        /// Uses &lt;= instead of &lt;, which gives the same result: a four-character value comes
        /// back whole either way. A null MyGridSquare throws.
        /// </summary>
        [DataMember]
        public string MyGridSquare4
        {
            get
            {
                if (MyGridSquare.Length <= 4)
                {
                    return MyGridSquare;
                }
                return MyGridSquare.Substring(0, 4);
            }
        }

        /// <summary>
        /// Same read and write pattern as Lat, over MyCoordinates. The setter needs MyCoordinates
        /// to be non-null.
        /// </summary>
        [IgnoreDataMember]
        public double MyLat
        {
            get
            {
                if (MyCoordinates == null) return 0;
                return MyCoordinates.Latitude;
            }
            set
            {
                MyCoordinates.Latitude = value;
            }
        }

        [IgnoreDataMember]
        public double MyLon
        {
            get
            {
                if (MyCoordinates == null) return 0;
                return MyCoordinates.Longitude;
            }
            set
            {
                MyCoordinates.Longitude = value;
            }
        }

        [DataMember]
        public decimal NrBursts { get; set; }

        [DataMember]
        public decimal NrPings { get; set; }

        /// <summary>
        /// Nullable, unlike QsoDate, so an end time can be absent. Nothing in this class reads it.
        /// </summary>
        [DataMember]
        public DateTime? QsoEndDate { get; set; }

        [DataMember]
        public decimal RxPwr { get; set; }

        [DataMember]
        public bool SatelliteQso { get; set; }

        [DataMember]
        public decimal Sfi { get; set; }

        [DataMember]
        public decimal SRx { get; set; }

        [DataMember]
        public decimal STx { get; set; }

        [DataMember]
        public bool SWL { get; set; }

        [DataMember]
        public int Sunspots { get; set; }

        [DataMember]
        public decimal MUFDay { get; set; }

        [DataMember]
        public decimal Reliability { get; set; }

        [DataMember]
        public decimal SignalToNoiseRatio { get; set; }

        [DataMember]
        public decimal TxPwr { get; set; }

        /// <summary>
        /// The indexer is evaluated twice, once for the check and once for the text. The list must
        /// be non-null with at least one entry; otherwise the result is empty.
        /// </summary>
        [IgnoreDataMember]
        public string Iota
        {
            get
            {
                if (ContactReferenceList["IOTA"]?.Count > 0)
                {
                    return ContactReferenceList["IOTA"].ToReferenceText();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Reads the same IOTA list as Iota but returns ToSubReferenceText instead of
        /// ToReferenceText.
        /// </summary>
        [IgnoreDataMember]
        public string IotaIslandId
        {
            get
            {
                if (ContactReferenceList["IOTA"]?.Count > 0)
                {
                    return ContactReferenceList["IOTA"].ToSubReferenceText();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Station-side versions of Iota and IotaIslandId, read from MyReferenceList.
        /// </summary>
        [IgnoreDataMember]
        public string MyIota
        {
            get
            {
                if (MyReferenceList["IOTA"]?.Count > 0)
                {
                    return MyReferenceList["IOTA"].ToReferenceText();
                }

                return string.Empty;
            }
        }

        [IgnoreDataMember]
        public string MyIotaIslandId
        {
            get
            {
                if (MyReferenceList["IOTA"]?.Count > 0)
                {
                    return MyReferenceList["IOTA"].ToSubReferenceText();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// SOTA_REF, WWFF_REF and POTA_REF below follow the same pattern: one getter per key for
        /// the contacted side, and one for the station side.
        /// </summary>
        [IgnoreDataMember]
        public string SotaRef
        {
            get
            {
                if (ContactReferenceList["SOTA_REF"]?.Count > 0)
                {
                    return ContactReferenceList["SOTA_REF"].ToReferenceText();
                }

                return string.Empty;
            }
        }

        [IgnoreDataMember]
        public string MySotaRef
        {
            get
            {
                if (MyReferenceList["SOTA_REF"]?.Count > 0)
                {
                    return MyReferenceList["SOTA_REF"].ToReferenceText();
                }

                return string.Empty;
            }
        }

        [IgnoreDataMember]
        public string WwffRef
        {
            get
            {
                if (ContactReferenceList["WWFF_REF"]?.Count > 0)
                {
                    return ContactReferenceList["WWFF_REF"].ToReferenceText();
                }

                return string.Empty;
            }
        }

        [IgnoreDataMember]
        public string MyWwffRef
        {
            get
            {
                if (MyReferenceList["WWFF_REF"]?.Count > 0)
                {
                    return MyReferenceList["WWFF_REF"].ToReferenceText();
                }

                return string.Empty;
            }
        }

        [IgnoreDataMember]
        public string PotaRef
        {
            get
            {
                if (ContactReferenceList["POTA_REF"]?.Count > 0)
                {
                    return ContactReferenceList["POTA_REF"].ToReferenceText();
                }

                return string.Empty;
            }
        }

        [IgnoreDataMember]
        public string MyPotaRef
        {
            get
            {
                if (MyReferenceList["POTA_REF"]?.Count > 0)
                {
                    return MyReferenceList["POTA_REF"].ToReferenceText();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// The setter sets Dirty to value != NONE, so assigning NONE clears Dirty and assigning any
        /// other value sets it. Setting Dirty directly afterwards can override this.
        /// </summary>
        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public QsoActionEnum Action
        {
            get
            {
                return action;
            }
            set
            {
                action = value;
                Dirty = value != QsoActionEnum.NONE;
            }
        }
        /// <summary>
        /// Trims and upper-cases both key and value before storing, so " abc " and "ABC" share one
        /// entry. A later call with the same normalized key overwrites the value. ToUpper follows
        /// the current culture. A null key or value throws inside the try and is swallowed, so
        /// nothing is stored.
        /// </summary>
        public void AddAssociation(string key, string value)
        {
            try
            {
                if (ContactAssociations.ContainsKey(key.Trim().ToUpper()))
                {
                    ContactAssociations[key.Trim().ToUpper()] = value.Trim().ToUpper();
                }
                else
                {
                    ContactAssociations.Add(key.Trim().ToUpper(), value.Trim().ToUpper());
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Replaces ContactAssociations with the dictionary parsed by FwStrings.StringToDict, using
        /// '|' and '@' as separators, so all earlier entries are dropped. No trimming or
        /// upper-casing is applied here. If parsing throws, the existing dictionary is kept.
        /// </summary>
        public void AddAssociation(string value)
        {
            try
            {
                ContactAssociations = FwStrings.StringToDict(value, '|', '@');
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same normalization and overwrite rules as AddAssociation, applied to MyAssociations.
        /// </summary>
        public void AddMyAssociation(string key, string value)
        {
            try
            {
                if (MyAssociations.ContainsKey(key.Trim().ToUpper()))
                {
                    MyAssociations[key.Trim().ToUpper()] = value.Trim().ToUpper();
                }
                else
                {
                    MyAssociations.Add(key.Trim().ToUpper(), value.Trim().ToUpper());
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same wholesale replacement as AddAssociation(string), applied to MyAssociations.
        /// </summary>
        public void AddMyAssociation(string value)
        {
            try
            {
                MyAssociations = FwStrings.StringToDict(value, '|', '@');
            }
            catch
            {
            }
        }
        /// <summary>
        /// Kept in step with Action by its setter and by the constructors and NewQso. It is not
        /// serialized, so a deserialized instance starts with it false.
        /// </summary>
        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public bool Dirty { get; set; }

        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public bool HasErrors { get; set; }

        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public bool InformationRetrieved { get; set; }

        /// <summary>
        /// Reads and writes "OUTSIDE" in QsoCountry.CountryTag. Setting true adds the tag unless
        /// "SILENT" is present. Setting false removes "OUTSIDE" only when "SILENT" is present;
        /// otherwise the tags are left unchanged. The getter then reports whatever the tags hold.
        /// </summary>
        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public bool OutsideCountry
        {
            get
            {
                return QsoCountry.CountryTag.Contains("OUTSIDE");
            }
            set
            {
                if (value)
                {
                    if (QsoCountry.CountryTag.Contains("SILENT"))
                    {
                        return;
                    }

                    QsoCountry.CountryTag.Add("OUTSIDE");
                }
                else
                {
                    if (QsoCountry.CountryTag.Contains("SILENT"))
                    {
                        QsoCountry.CountryTag.Remove("OUTSIDE");
                    }
                }
            }
        }

        /// <summary>
        /// These four flags are runtime-only and are separate from QsoConfirmations. The
        /// QslReceived and QslSent family of getters below does not read them.
        /// </summary>
        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public bool Lotw { get; set; }

        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public bool Eqsl { get; set; }

        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public bool PaperQsl { get; set; }

        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public bool Direct { get; set; }

        /// <summary>
        /// Looks up the PAPER confirmation with the indexer's second argument set to false, and
        /// reports NO when no entry is returned. The Received and Sent getters that follow work the
        /// same way for their own confirmation types.
        /// </summary>
        [IgnoreDataMember]
        public ReceivedStatusEnum QslReceived
        {
            get
            {
                Confirmation qslConfirmation = QsoConfirmations[ConfirmationTypeEnum.PAPER, false];
                if (qslConfirmation == null) return ReceivedStatusEnum.NO;
                return qslConfirmation.Received;
            }
        }

        [IgnoreDataMember]
        public ReceivedStatusEnum EqslReceived
        {
            get
            {
                Confirmation qslConfirmation = QsoConfirmations[ConfirmationTypeEnum.EQSL, false];
                if (qslConfirmation == null) return ReceivedStatusEnum.NO;
                return qslConfirmation.Received;
            }
        }


        [IgnoreDataMember]
        public ReceivedStatusEnum LotwReceived
        {
            get
            {
                Confirmation qslConfirmation = QsoConfirmations[ConfirmationTypeEnum.LOTW, false];
                if (qslConfirmation == null) return ReceivedStatusEnum.NO;
                return qslConfirmation.Received;
            }
        }

        [IgnoreDataMember]
        public ReceivedStatusEnum QrzComReceived
        {
            get
            {
                Confirmation qslConfirmation = QsoConfirmations[ConfirmationTypeEnum.QRZCOM, false];
                if (qslConfirmation == null) return ReceivedStatusEnum.NO;
                return qslConfirmation.Received;
            }
        }

        /// <summary>
        /// The Sent family mirrors the Received getters, but reads Confirmation.Sent and falls back
        /// to SentStatusEnum.NO.
        /// </summary>
        [IgnoreDataMember]
        public SentStatusEnum QslSent
        {
            get
            {
                Confirmation qslConfirmation = QsoConfirmations[ConfirmationTypeEnum.PAPER, false];
                if (qslConfirmation == null) return SentStatusEnum.NO;
                return qslConfirmation.Sent;
            }
        }

        [IgnoreDataMember]
        public SentStatusEnum EqslSent
        {
            get
            {
                Confirmation qslConfirmation = QsoConfirmations[ConfirmationTypeEnum.EQSL, false];
                if (qslConfirmation == null) return SentStatusEnum.NO;
                return qslConfirmation.Sent;
            }
        }


        [IgnoreDataMember]
        public SentStatusEnum LotwSent
        {
            get
            {
                Confirmation qslConfirmation = QsoConfirmations[ConfirmationTypeEnum.LOTW, false];
                if (qslConfirmation == null) return SentStatusEnum.NO;
                return qslConfirmation.Sent;
            }
        }

        [IgnoreDataMember]
        public SentStatusEnum ClublogSent
        {
            get
            {
                Confirmation qslConfirmation = QsoConfirmations[ConfirmationTypeEnum.CLUBLOG, false];
                if (qslConfirmation == null) return SentStatusEnum.NO;
                return qslConfirmation.Sent;
            }
        }

        [IgnoreDataMember]
        public SentStatusEnum QrzComSent
        {
            get
            {
                Confirmation qslConfirmation = QsoConfirmations[ConfirmationTypeEnum.QRZCOM, false];
                if (qslConfirmation == null) return SentStatusEnum.NO;
                return qslConfirmation.Sent;
            }
        }

        [IgnoreDataMember]
        public SentStatusEnum HamQTHSent
        {
            get
            {
                Confirmation qslConfirmation = QsoConfirmations[ConfirmationTypeEnum.HAMQTH, false];
                if (qslConfirmation == null) return SentStatusEnum.NO;
                return qslConfirmation.Sent;
            }
        }

        /// <summary>
        /// Constants.Reference1 picks which reference key this column shows. A blank setting gives
        /// an empty value without touching the list. Unlike the IOTA getters, the list is fetched
        /// once and null-checked explicitly. Reference2 through Reference6 follow the same steps
        /// with their own setting.
        /// </summary>
        [IgnoreDataMember]
        public string Reference1
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Constants.Reference1))
                {
                    return string.Empty;
                }

                QsoReferences reference = ContactReferenceList[Constants.Reference1];

                if (reference != null && reference.Count > 0)
                {
                    return reference.ToReferenceText();
                }

                return string.Empty;
            }
        }

        [IgnoreDataMember]
        public string Reference2
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Constants.Reference2))
                {
                    return string.Empty;
                }

                QsoReferences reference = ContactReferenceList[Constants.Reference2];

                if (reference != null && reference.Count > 0)
                {
                    return reference.ToReferenceText();
                }

                return string.Empty;
            }
        }

        [IgnoreDataMember]
        public string Reference3
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Constants.Reference3))
                {
                    return string.Empty;
                }

                QsoReferences reference = ContactReferenceList[Constants.Reference3];

                if (reference != null && reference.Count > 0)
                {
                    return reference.ToReferenceText();
                }

                return string.Empty;
            }
        }

        [IgnoreDataMember]
        public string Reference4
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Constants.Reference4))
                {
                    return string.Empty;
                }

                QsoReferences reference = ContactReferenceList[Constants.Reference4];

                if (reference != null && reference.Count > 0)
                {
                    return reference.ToReferenceText();
                }

                return string.Empty;
            }
        }

        [IgnoreDataMember]
        public string Reference5
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Constants.Reference5))
                {
                    return string.Empty;
                }

                QsoReferences reference = ContactReferenceList[Constants.Reference5];

                if (reference != null && reference.Count > 0)
                {
                    return reference.ToReferenceText();
                }

                return string.Empty;
            }
        }

        [IgnoreDataMember]
        public string Reference6
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Constants.Reference6))
                {
                    return string.Empty;
                }

                QsoReferences reference = ContactReferenceList[Constants.Reference6];

                if (reference != null && reference.Count > 0)
                {
                    return reference.ToReferenceText();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Looks up the key named by Constants.Association1. Keys added through AddAssociation(key,
        /// value) are upper-case, so the setting must match that form to be found. If the setting
        /// is null, Dictionary.ContainsKey throws ArgumentNullException.
        /// </summary>
        [IgnoreDataMember]
        public string Association1
        {
            get
            {
                if (!ContactAssociations.ContainsKey(Constants.Association1))
                {
                    return string.Empty;
                }

                return ContactAssociations[Constants.Association1].ToString();
            }
        }

        /// <summary>
        /// Same lookup as Association1, driven by Constants.Association2.
        /// </summary>
        [IgnoreDataMember]
        public string Association2
        {
            get
            {
                if (!ContactAssociations.ContainsKey(Constants.Association2))
                {
                    return string.Empty;
                }

                return ContactAssociations[Constants.Association2].ToString();
            }
        }

        /// <summary>
        /// True when any non-empty ContestId is set. Whitespace counts as set, because
        /// IsNullOrEmpty is used.
        /// </summary>
        [IgnoreDataMember]
        public bool Contest => !string.IsNullOrEmpty(ContestId);
    }
}
