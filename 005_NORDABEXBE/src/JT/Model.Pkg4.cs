/*
 * Data model for PSK Reporter reception report XML, bound through XmlSerializer attributes. A root
 * object holds the server time, the repeated active receiver, reception report and active callsign
 * elements, and optional sender search and LoTW elements. Raw attribute text is kept as strings or
 * longs, and read-only XmlIgnore properties derive typed values from it: epoch seconds become a
 * UTC DateTime (e.g. 86400 gives 1970-01-02 00:00 UTC), SNR text becomes int? (null when
 * unparsable), isSender text "1" becomes true, and LoTW upload text becomes DateTime?. Each class
 * copies itself through CloneTyped, and the root's copy calls its children's Clone so no nested
 * object is shared with the original.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NORDABEX.BE.JT
{
    /// <summary>
    /// PSK Reporter 受信報告XMLのルート要素
    /// </summary>
    [XmlRoot("receptionReports")]
    public class PskReporterResponse : ICloneable
    {
        #region Constructor

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the root while reading;
        /// the list properties start as empty lists through their initializers, so a document
        /// without those elements leaves empty lists rather than null.
        /// </summary>
        public PskReporterResponse()
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// 現在時刻（UTC epoch秒）
        /// </summary>
        [XmlAttribute("currentSeconds")]
        public long CurrentSeconds { get; set; }

        /// <summary>
        /// アクティブ受信局リスト
        /// </summary>
        [XmlElement("activeReceiver")]
        public List<PskActiveReceiver> ActiveReceivers { get; set; } = new List<PskActiveReceiver>();

        /// <summary>
        /// 受信報告リスト
        /// </summary>
        [XmlElement("receptionReport")]
        public List<PskReceptionReport> ReceptionReports { get; set; } = new List<PskReceptionReport>();

        /// <summary>
        /// 送信者検索結果
        /// </summary>
        [XmlElement("senderSearch")]
        public PskSenderSearch SenderSearch { get; set; }

        /// <summary>
        /// アクティブコールサインリスト
        /// </summary>
        [XmlElement("activeCallsign")]
        public List<PskActiveCallsign> ActiveCallsigns { get; set; } = new List<PskActiveCallsign>();

        /// <summary>
        /// LoTW情報
        /// </summary>
        [XmlElement("lotw")]
        public PskLotw Lotw { get; set; }

        #endregion
        #region Methods

        /// <summary>
        /// currentSeconds を DateTime (UTC) に変換
        /// </summary>
        [XmlIgnore]
        public DateTime CurrentTimeUtc => new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)
            .AddSeconds(CurrentSeconds);

        /// <summary>
        /// Builds a deep copy: scalar values are copied, the two optional child objects and each
        /// list element are copied through their own Clone, and each list is rebuilt so the clone
        /// and the original never share a list.
        /// </summary>
        public PskReporterResponse CloneTyped()
        {
            // A null SenderSearch or Lotw stays null through the ?. operator; the as cast turns
            // the object returned by Clone back into the concrete type.
            PskReporterResponse clone = new PskReporterResponse
            {
                CurrentSeconds = CurrentSeconds,
                SenderSearch   = SenderSearch?.Clone() as PskSenderSearch,
                Lotw           = Lotw?.Clone() as PskLotw,
            };

            // A list that outside code has set to null becomes an empty list in the clone, so the
            // clone can be enumerated without a null check; the two blocks below follow the same
            // rule.
            if (ActiveReceivers != null)
            {
                // Pre-sizing with Count avoids regrowth, and elements are appended in the original
                // order, so indexes match between the original and the clone.
                clone.ActiveReceivers = new List<PskActiveReceiver>(ActiveReceivers.Count);
                // A null entry is kept as null at the same position rather than skipped, e.g. [A,
                // null, B] clones to [A', null, B'].
                foreach (var item in ActiveReceivers)
                    clone.ActiveReceivers.Add(item?.Clone() as PskActiveReceiver);
            }
            else
                clone.ActiveReceivers = new List<PskActiveReceiver>();

            if (ReceptionReports != null)
            {
                clone.ReceptionReports = new List<PskReceptionReport>(ReceptionReports.Count);
                foreach (var item in ReceptionReports)
                    clone.ReceptionReports.Add(item?.Clone() as PskReceptionReport);
            }
            else
                clone.ReceptionReports = new List<PskReceptionReport>();

            if (ActiveCallsigns != null)
            {
                clone.ActiveCallsigns = new List<PskActiveCallsign>(ActiveCallsigns.Count);
                foreach (var item in ActiveCallsigns)
                    clone.ActiveCallsigns.Add(item?.Clone() as PskActiveCallsign);
            }
            else
                clone.ActiveCallsigns = new List<PskActiveCallsign>();

            return clone;
        }

        /// <summary>
        /// ICloneable entry point returning object; callers that know the type can call CloneTyped
        /// and skip the cast.
        /// </summary>
        public object Clone() => CloneTyped();

        #endregion
    }

    /// <summary>
    /// PSK Reporter アクティブ受信局情報
    /// </summary>
    public class PskActiveReceiver : ICloneable
    {
        #region Constructor

        /// <summary>
        /// Parameterless constructor for XmlSerializer; every property stays null or 0 until its
        /// matching attribute is read.
        /// </summary>
        public PskActiveReceiver()
        {
        }

        #endregion
        #region Properties

        /// <summary>コールサイン</summary>
        [XmlAttribute("callsign")]
        public string Callsign { get; set; }

        /// <summary>グリッドロケータ</summary>
        [XmlAttribute("locator")]
        public string Locator { get; set; }

        /// <summary>周波数</summary>
        [XmlAttribute("frequency")]
        public long Frequency { get; set; }

        /// <summary>バンド</summary>
        [XmlAttribute("bands")]
        public string Bands { get; set; }

        /// <summary>リージョン</summary>
        [XmlAttribute("region")]
        public string Region { get; set; }

        /// <summary>DXCCエンティティ</summary>
        [XmlAttribute("DXCC")]
        public string DXCC { get; set; }

        /// <summary>デコードソフトウェア名</summary>
        [XmlAttribute("decoderSoftware")]
        public string DecoderSoftware { get; set; }

        /// <summary>アンテナ情報</summary>
        [XmlAttribute("antennaInformation")]
        public string AntennaInformation { get; set; }

        /// <summary>変調モード</summary>
        [XmlAttribute("mode")]
        public string Mode { get; set; }

        /// <summary>リグ情報</summary>
        [XmlAttribute("rigInformation")]
        public string RigInformation { get; set; }

        #endregion
        #region Methods

        /// <summary>
        /// Copies the attribute values one by one; strings are immutable, so sharing their
        /// references still gives the clone independent values.
        /// </summary>
        public PskActiveReceiver CloneTyped() => new PskActiveReceiver
        {
            Callsign          = Callsign,
            Locator           = Locator,
            Frequency         = Frequency,
            Bands             = Bands,
            Region            = Region,
            DXCC              = DXCC,
            DecoderSoftware   = DecoderSoftware,
            AntennaInformation = AntennaInformation,
            Mode              = Mode,
            RigInformation    = RigInformation,
        };

        /// <summary>
        /// Untyped ICloneable form used by the root's CloneTyped, which casts the result back.
        /// </summary>
        public object Clone() => CloneTyped();

        #endregion
    }

    /// <summary>
    /// PSK Reporter 受信報告情報
    /// </summary>
    public class PskReceptionReport : ICloneable
    {
        #region Constructor

        /// <summary>
        /// Parameterless constructor for XmlSerializer; string attributes left out of the XML stay
        /// null and numeric ones stay 0.
        /// </summary>
        public PskReceptionReport()
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Marked XmlIgnore, so the serializer neither reads nor writes it and it stays the empty
        /// string after deserialization unless other code assigns it; CloneTyped below does not
        /// carry it over, so a clone starts with the empty string.
        /// </summary>
        [XmlIgnore]
        public string Band = string.Empty;

        /// <summary>受信局コールサイン</summary>
        [XmlAttribute("receiverCallsign")]
        public string ReceiverCallsign { get; set; }

        /// <summary>受信局グリッドロケータ</summary>
        [XmlAttribute("receiverLocator")]
        public string ReceiverLocator { get; set; }

        /// <summary>送信局コールサイン</summary>
        [XmlAttribute("senderCallsign")]
        public string SenderCallsign { get; set; }

        /// <summary>送信局グリッドロケータ</summary>
        [XmlAttribute("senderLocator")]
        public string SenderLocator { get; set; }

        /// <summary>周波数</summary>
        [XmlAttribute("frequency")]
        public long Frequency { get; set; }

        /// <summary>受信開始時刻（UTC epoch秒）</summary>
        [XmlAttribute("flowStartSeconds")]
        public long FlowStartSeconds { get; set; }

        /// <summary>変調モード</summary>
        [XmlAttribute("mode")]
        public string Mode { get; set; }

        /// <summary>送信局フラグ</summary>
        [XmlAttribute("isSender")]
        public string IsSender { get; set; }

        /// <summary>受信局 DXCC エンティティ</summary>
        [XmlAttribute("receiverDXCC")]
        public string ReceiverDXCC { get; set; }

        /// <summary>受信局 DXCC コード</summary>
        [XmlAttribute("receiverDXCCCode")]
        public string ReceiverDXCCCode { get; set; }

        /// <summary>送信局 LoTW アップロード日時</summary>
        [XmlAttribute("senderLotwUpload")]
        public string SenderLotwUpload { get; set; }

        /// <summary>送信局 eQSL 認証情報</summary>
        [XmlAttribute("senderEqslAuthGuar")]
        public string SenderEqslAuthGuar { get; set; }

        /// <summary>SNR (dB)</summary>
        [XmlAttribute("sNR")]
        public string SNRRaw { get; set; }

        #endregion
        #region Methods

        /// <summary>
        /// SNR を int? に変換（変換失敗時 null）
        /// </summary>
        [XmlIgnore]
        public int? SNR =>
            int.TryParse(SNRRaw, out int value) ? value : (int?)null;

        /// <summary>
        /// FlowStartSeconds を DateTime (UTC) に変換
        /// </summary>
        [XmlIgnore]
        public DateTime FlowStartUtc => new DateTime(1970, 1, 1, 0, 0, 0,
            DateTimeKind.Utc).AddSeconds(FlowStartSeconds);

        /// <summary>
        /// 送信局フラグが立っているか
        /// </summary>
        [XmlIgnore]
        public bool IsSenderFlag => IsSender == "1";

        /// <summary>
        /// Copies the thirteen XML-mapped properties; the derived SNR, FlowStartUtc and
        /// IsSenderFlag are recomputed from the copied raw values, e.g. SNRRaw "-12" gives SNR -12
        /// in both objects, and null or empty text gives null.
        /// </summary>
        public PskReceptionReport CloneTyped() => new PskReceptionReport
        {
            ReceiverCallsign   = ReceiverCallsign,
            ReceiverLocator    = ReceiverLocator,
            SenderCallsign     = SenderCallsign,
            SenderLocator      = SenderLocator,
            Frequency          = Frequency,
            FlowStartSeconds   = FlowStartSeconds,
            Mode               = Mode,
            IsSender           = IsSender,
            ReceiverDXCC       = ReceiverDXCC,
            ReceiverDXCCCode   = ReceiverDXCCCode,
            SenderLotwUpload   = SenderLotwUpload,
            SenderEqslAuthGuar = SenderEqslAuthGuar,
            SNRRaw             = SNRRaw,
        };

        /// <summary>
        /// Untyped ICloneable form used by the root's CloneTyped for each reception report.
        /// </summary>
        public object Clone() => CloneTyped();

        #endregion
    }

    /// <summary>
    /// 送信者検索結果
    /// </summary>
    public class PskSenderSearch : ICloneable
    {
        #region Constructor

        /// <summary>
        /// Parameterless constructor for XmlSerializer, used when a senderSearch element is
        /// present; without one the root's SenderSearch stays null.
        /// </summary>
        public PskSenderSearch()
        {
        }

        #endregion
        #region Properties

        /// <summary>コールサイン</summary>
        [XmlAttribute("callsign")]
        public string Callsign { get; set; }

        /// <summary>最近の受信開始時刻（UTC epoch秒）</summary>
        [XmlAttribute("recentFlowStartSeconds")]
        public long RecentFlowStartSeconds { get; set; }

        #endregion
        #region Methods

        /// <summary>
        /// RecentFlowStartSeconds を DateTime (UTC) に変換
        /// </summary>
        [XmlIgnore]
        public DateTime RecentFlowStartUtc => new DateTime(1970, 1, 1, 0, 0, 0,
            DateTimeKind.Utc).AddSeconds(RecentFlowStartSeconds);

        /// <summary>
        /// RecentFlowStartSeconds is a long copied by value, e.g. 0 yields a RecentFlowStartUtc of
        /// 1970-01-01 00:00:00 UTC in both copies.
        /// </summary>
        public PskSenderSearch CloneTyped() => new PskSenderSearch
        {
            Callsign               = Callsign,
            RecentFlowStartSeconds = RecentFlowStartSeconds,
        };

        /// <summary>
        /// Untyped ICloneable form used by the root's CloneTyped.
        /// </summary>
        public object Clone() => CloneTyped();

        #endregion
    }

    /// <summary>
    /// LoTW（Logbook of The World）ユーザー情報
    /// </summary>
    public class PskLotw : ICloneable
    {
        #region Constructor

        /// <summary>
        /// Parameterless constructor for XmlSerializer, used when a lotw element is present;
        /// without one the root's Lotw stays null.
        /// </summary>
        public PskLotw()
        {
        }

        #endregion
        #region Properties

        /// <summary>LoTW アップロード日時</summary>
        [XmlAttribute("upload")]
        public string Upload { get; set; }

        /// <summary>LoTW 登録コールサイン</summary>
        [XmlAttribute("callsign")]
        public string Callsign { get; set; }

        #endregion
        #region Methods

        /// <summary>
        /// Upload を DateTime? に変換（データなし/変換失敗時 null）
        /// </summary>
        [XmlIgnore]
        public DateTime? UploadDate =>
            DateTime.TryParse(Upload, out DateTime value) ? value : (DateTime?)null;

        /// <summary>
        /// UploadDate is recomputed from the copied Upload text on each read, so it matches the
        /// original; DateTime.TryParse reads the text with the current culture, and null, empty or
        /// unparsable text gives null.
        /// </summary>
        public PskLotw CloneTyped() => new PskLotw
        {
            Upload   = Upload,
            Callsign = Callsign,
        };

        /// <summary>
        /// Untyped ICloneable form used by the root's CloneTyped.
        /// </summary>
        public object Clone() => CloneTyped();

        #endregion
    }
}
