/*
 * Stores geomagnetic index data. Each GeomagneticData entry carries daily A indices for three
 * latitude groups and a list of three-hour K index details, and GeomagneticDataSeries collects
 * these entries. SetActual must run before the GetActual methods: it scans from the end of the
 * list to flag the latest entry with a positive mid-latitude A index (IsActualA), and the latest
 * detail with a positive mid-latitude K index (that detail's IsActual plus its parent's
 * IsActualK). The getters then read only those flags and return 0 or an empty object when nothing
 * is flagged or an exception occurs. Index values default to -1, which the scans treat like 0, as
 * not present.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    [Serializable()]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class GeomagneticData : ICloneable
    {
        /// <summary>
        /// A指数情報日付(DateTime値。 3時間毎、この日付を含む3時間の間有効な情報。)
        /// </summary>
        [DataMember()]
        public DateTime InformationData { get; set; } = DateTime.MinValue;
        /// <summary>
        /// DaliyA 中緯度A指数(daliyAの説明の項参照)日間平均
        /// </summary>
        [DataMember()]
        public int AIndexMiddleLatitude { get; set; } = -1;
        /// <summary>
        /// DaliyA 高緯度A指数(daliyAの説明の項参照)日間平均
        /// </summary>
        [DataMember()]
        public int AIndexHighLatitude { get; set; } = -1;
        /// <summary>
        /// DaliyA 全球A指数(daliyAの説明の項参照、文中ではAp指数とあるが、Apは平均値の意)日間平均
        /// </summary>
        [DataMember()]
        public int AIndexPlanetary { get; set; } = -1;
        /// <summary>
        /// K指数情報
        /// </summary>
        [DataMember()]
        public List<GeomagneticDataDetail> HourlyDetail { get; set; } = new List<GeomagneticDataDetail>();

        /// <summary>
        /// コンストラクター
        /// </summary>
        public GeomagneticData() { }
        #region property

        /// <summary>
        /// 現在の時刻を含む情報の有無
        /// </summary>
        [DataMember()]
        public bool IsActualA { get; set; }
        /// <summary>
        /// 現在の時刻を含む情報の有無
        /// </summary>
        [DataMember()]
        public bool IsActualK { get; set; }

        #endregion
        #region public method

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // MemberwiseClone alone would leave the clone sharing the original's HourlyDetail
            // list. Building a new list of cloned details makes changes to the clone's details
            // leave the original's untouched.
            GeomagneticData obj = MemberwiseClone() as GeomagneticData;
            obj.HourlyDetail = new List<GeomagneticDataDetail>();
            foreach (GeomagneticDataDetail m in HourlyDetail)
            {
                obj.HourlyDetail.Add((GeomagneticDataDetail)m.Clone());
            }
            return obj;
        }
        #endregion
    }

    /// <summary>
    /// 地磁気指数情報
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class GeomagneticDataDetail : ICloneable
    {
        /// <summary>
        /// 地磁気K指数情報時刻
        /// </summary>
        [DataMember]
        public DateTime InformationData { get; set; } = DateTime.MinValue;
        /// <summary>
        /// K指数中緯度
        /// </summary>
        [DataMember]
        public int KIndexMiddleLatitude { get; set; } = -1;
        /// <summary>
        /// K指数高緯度
        /// </summary>
        [DataMember]
        public int KIndexHighLatitude { get; set; } = -1;
        /// <summary>
        /// K指数planetary
        /// </summary>
        [DataMember]
        public double KIndexPlanetary { get; set; } = -1;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public GeomagneticDataDetail() { }

        /// <summary>
        /// K指数情報終了時刻
        /// </summary>
        [IgnoreDataMember]
        public DateTime EndInformationData => InformationData.AddHours(3);

        /// <summary>
        /// この情報が実際の磁気を含む場合はtrue
        /// </summary>
        [DataMember]
        public bool IsActual { get; set; }
        #region clone

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // A shallow copy is enough here, because every member of a detail is a value type.
            return MemberwiseClone() as GeomagneticDataDetail;
        }
        #endregion
    }

    /// <summary>
    /// 地磁気情報のリスト
    /// </summary>
    [Serializable()]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE")]
    public class GeomagneticDataSeries : List<GeomagneticData>
    {
        /// <summary>
        /// 更新時刻
        /// </summary>
        [DataMember()]
        public DateTime UpdateTime = DateTime.MinValue;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public GeomagneticDataSeries() { }

        /// <summary>
        /// 現在時刻のデータ（A,Kは別）を設定
        /// </summary>
        public void SetActual()
        {
            try
            {
                // Walks from the last entry back to the first and flags only the first hit.
                // Example: A values [5, 7, -1] flag index 1, because -1 fails the > 0 test. Flags
                // set by earlier calls are not cleared.
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    if (this[i].AIndexMiddleLatitude > 0)
                    {
                        this[i].IsActualA = true;
                        break;
                    }
                }

                // Records that a K detail has been flagged, so the outer loop can stop as well.
                bool isFond = false;
                for (int i = Count - 1; i >= 0; i--)
                {
                    // Within an entry, details are scanned from the last one back. If every detail
                    // there is 0 or -1, the search moves on to the previous entry.
                    for (int j = this[i].HourlyDetail.Count - 1; j >= 0; j--)
                    {
                        if (this[i].HourlyDetail[j].KIndexMiddleLatitude > 0)
                        {
                            this[i].HourlyDetail[j].IsActual = true;
                            this[i].IsActualK = true;
                            isFond = true;
                            break;
                        }
                    }
                    // Without this break, the outer loop would go on and flag one detail in each
                    // earlier entry as well.
                    if (isFond)
                        break;
                }
            }
            catch (Exception )
            {

            }
        }

        /// <summary>
        /// 現在時刻を含む日間平均の地磁気指数（planetary A指数）を 取得
        /// </summary>
        /// <returns>全球A指数 </returns>
        public int GetActualPlanetaryA()
        {
            try
            {
                int retInt = 0;
                // There is no break, so if several entries carry IsActualA, the last one in list
                // order wins. If none is flagged, the result is 0.
                foreach (GeomagneticData data in this)
                {
                    if (data.IsActualA)
                    {
                        retInt = data.AIndexPlanetary;
                    }
                }
                return retInt;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 現在時刻を含む3時間の地磁気指数（planetary K指数）を 取得
        /// </summary>
        /// <returns>全球K指数 </returns>
        public decimal GetActualPlanetaryK()
        {
            try
            {
                int retInt = 0;
                // GetActualGeomagneticData returns an empty entry when nothing is flagged, so the
                // loop below runs zero times and the result is 0.
                GeomagneticData actualData = GetActualGeomagneticData();
                foreach (GeomagneticDataDetail data in actualData.HourlyDetail)
                {
                    if (data.IsActual)
                    {
                        // Converting a NaN or out-of-range double to decimal throws
                        // OverflowException, which the catch below turns into 0.
                        return (decimal)(double)data.KIndexPlanetary;
                    }
                }
                return retInt;
            }
            catch (Exception )
            {
                return 0;
            }
        }

        /// <summary>
        /// 現在時刻を含む日間平均の地磁気指数（中緯度A指数）を 取得
        /// </summary>
        /// <returns>中緯度A指数 </returns>
        public int GetActualMiddleLatitudeA()
        {
            try
            {
                int retInt = 0;
                // Same rule as GetActualPlanetaryA: the last entry flagged IsActualA wins, and the
                // result is 0 when none is flagged.
                foreach (GeomagneticData data in this)
                {
                    if (data.IsActualA)
                    {
                        retInt = data.AIndexMiddleLatitude;
                    }
                }
                return retInt;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 現在時刻を含む3時間の地磁気指数（中緯度K指数）を 取得
        /// </summary>
        /// <returns>中緯度K指数 </returns>
        public int GetActualMiddleLatitudeK()
        {
            try
            {
                int retInt = 0;
                // Reads only the entry chosen by GetActualGeomagneticData, then returns the first
                // detail flagged IsActual.
                GeomagneticData actualData = GetActualGeomagneticData();
                foreach (GeomagneticDataDetail data in actualData.HourlyDetail)
                {
                    if (data.IsActual)
                    {
                        return data.KIndexMiddleLatitude;
                    }
                }
                return retInt;
            }
            catch (Exception )
            {
                return 0;
            }
        }

        /// <summary>
        /// 現在時刻を含む地磁気指数情報を 取得
        /// </summary>
        /// <returns>GeomagneticData </returns>
        public GeomagneticData GetActualGeomagneticData()
        {
            try
            {
                // Returns the first entry in list order that carries IsActualK. One call to
                // SetActual flags at most one entry.
                foreach (GeomagneticData data in this)
                {
                    if (data.IsActualK)
                    {
                        return data;
                    }
                }
                // Returns a fresh default entry rather than null, so callers can iterate its empty
                // HourlyDetail without a null check. Its A indices read -1.
                return new GeomagneticData();
            }
            catch
            {
                return new GeomagneticData();
            }
        }

        /// <summary>
        /// 現在時刻を含む時刻の地磁気指数情報を 取得
        /// </summary>
        /// <returns>GeomagneticDetailData </returns>
        public GeomagneticDataDetail GetActualGeomagneticDataDetail()
        {
            try
            {
                // Uses the same lookup as the K getters, so it returns exactly the detail those
                // getters read.
                GeomagneticData actualData = GetActualGeomagneticData();
                foreach (GeomagneticDataDetail data in actualData.HourlyDetail)
                {
                    if (data.IsActual)
                    {
                        return data;
                    }
                }
                // The fallback detail has every K index at -1 and InformationData at
                // DateTime.MinValue.
                return new GeomagneticDataDetail();
            }
            catch (Exception)
            {
                return new GeomagneticDataDetail();
            }
        }
    }
}
