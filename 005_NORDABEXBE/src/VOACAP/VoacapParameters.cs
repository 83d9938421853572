/*
 * Holds the inputs for one prediction request (locators, power, solar and geomagnetic indices,
 * date and hour, antennas, noise and losses) plus display settings, all as plain get/set
 * properties marked for serialization. Clone gives a copy whose Calculations object is separate
 * from the original's. RequestHash writes a fixed subset of the properties in a fixed order into a
 * byte stream and returns the lowercase hex of its SHA-256 digest. Two instances with equal values
 * in that subset therefore get the same string.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using NORDABEX.Common;
using System.IO;
using System.Security.Cryptography;
using NORDABEX.Logger;

namespace NORDABEX.BE.VOACAP
{
	public class VoacapParameters: ICloneable
	{
		private decimal txPower;
		private int sunSpots;
		private decimal kpIndex;
		private decimal apIndex;
		private int hour;
		private int month;
		private int day;
		private int year;
		private decimal requiredSnr;
		string stationLocator = String.Empty;
		string receiverLocator = String.Empty;
		string band = String.Empty;
		NORDABEX.Common.VoacapFormatEnum voacapFormat = VoacapFormatEnum.Matrix;
		Predictions calculations = new Predictions();
		NoiseEnvironmentEnum noiseEnvironment = NoiseEnvironmentEnum.Rural;
		/// <summary>
		/// Defaults apply until a setter overrides them: bandwidth 2500, noise figure 6, and both
		/// antenna ids set to Resources.Options.ANTENNA_ISOTROPHIC.
		/// </summary>
		decimal bandwidthHz = 2500;
		decimal noiseFiguredB = 6;
		string txAntennaId = Resources.Options.ANTENNA_ISOTROPHIC;
		string rxAntennaId = Resources.Options.ANTENNA_ISOTROPHIC;
		decimal txSystemLosses;
		decimal rxSystemLosses;
		/// <summary>
		/// Palette, min/max, view, source, program version and Calculations are not written into
		/// the request hash, so changing them leaves RequestHash unchanged.
		/// </summary>
		int paletteId;
		double minValue;
		double maxValue;
		VoacapViewEnum voacapView;
		VoacapSourceEnum voacapSource;
		string programVersion = String.Empty;
		public VoacapParameters()
		{

		}
		[DataMember]
		public string StationLocator
		{
			get { return stationLocator; }
			set { stationLocator = value; }
		}
		[DataMember]
		public string ReceiverLocator
		{
			get { return receiverLocator; }
			set { receiverLocator = value; }
		}
		[DataMember]
		public decimal TxPower
		{
			get { return txPower; }
			set { txPower = value; }
		}
		[DataMember]
		public int SunSpots
		{
			get { return sunSpots; }
			set { sunSpots = value; }
		}
		[DataMember]
		public decimal KpIndex
		{
			get { return kpIndex; }
			set { kpIndex = value; }
		}
		[DataMember]
		public decimal ApIndex
		{
			get { return apIndex; }
			set { apIndex = value; }
		}
		[DataMember]
		public string Band
		{
			get { return band; }
			set { band = value; }
		}
		[DataMember]
		public int Hour
		{
			get { return hour; }
			set { hour = value; }
		}
		[DataMember]
		public int Month
		{
			get { return month; }
			set { month = value; }
		}
		[DataMember]
		public int Day
		{
			get { return day; }
			set { day = value; }
		}
		[DataMember]
		public int Year
		{
			get { return year; }
			set { year = value; }
		}
		[DataMember]
		public VoacapFormatEnum VoacapFormat
		{
			get { return voacapFormat; }
			set { voacapFormat = value; }
		}
		[DataMember]
		public Predictions Calculations
		{
			get { return calculations; }
			set { calculations = value; }
		}
		[DataMember]
		public NoiseEnvironmentEnum NoiseEnvironment
		{
			get { return noiseEnvironment; }
			set { noiseEnvironment = value; }
		}
		[DataMember]
		public decimal RequiredSnr
		{
			get { return requiredSnr; }
			set { requiredSnr = value; }
		}
		[DataMember]
		public decimal BandwidthHz
		{
			get { return bandwidthHz; }
			set { bandwidthHz = value; }
		}
		[DataMember]
		public decimal NoiseFiguredB
		{
			get { return noiseFiguredB; }
			set { noiseFiguredB = value; }
		}
		[DataMember]
		public string TxAntennaId
		{
			get { return txAntennaId; }
			set { txAntennaId = value; }
		}
		[DataMember]
		public string RxAntennaId
		{
			get { return rxAntennaId; }
			set { rxAntennaId = value; }
		}
		[DataMember]
		public decimal TxSystemLosses
		{
			get { return txSystemLosses; }
			set { txSystemLosses = value; }
		}
		[DataMember]
		public decimal RxSystemLosses
		{
			get { return rxSystemLosses; }
			set { rxSystemLosses = value; }
		}
		[DataMember]
		public int PaletteId
		{
			get { return paletteId; }
			set { paletteId = value; }
		}
		[DataMember]
		public double MinValue
		{
			get { return minValue; }
			set { minValue = value; }
		}
		[DataMember]
		public double MaxValue
		{
			get { return maxValue; }
			set { maxValue = value; }
		}
		[DataMember]
		public VoacapViewEnum VoacapView
		{
			get { return voacapView; }
			set { voacapView = value; }
		}

		[DataMember]
		public VoacapSourceEnum VoacapSource
		{
			get { return voacapSource; }
			set { voacapSource = value; }
		}
		[DataMember]
		public string ProgramVersion
		{
			get { return programVersion; }
			set { programVersion = value; }
		}
		public object Clone()
		{
			// MemberwiseClone copies every field, so strings and enums are shared as-is.
			// Calculations is then replaced with the result of Predictions.Clone instead of
			// keeping the original's reference. If Calculations was set to null, this line throws.
			VoacapParameters ret = this.MemberwiseClone() as VoacapParameters;//新しいインスタンスを作る
			ret.Calculations = (Predictions)this.Calculations.Clone();//ディープコピー
			return ret;
		}

		/// <summary>
		/// 計算パラメータ＋アンテナ指標から一意なハッシュ文字列（hex）を生成。
		/// </summary>
		[DataMember]
		public string RequestHash
		{
			get
			{
				// Recomputed on every read rather than cached, so it always reflects the current
				// property values.
				return ComputeRequestHash();
			}
		}
		private string ComputeRequestHash()
		{
			try
			{
				using (var ms = new MemoryStream(256))
				using (var bw = new BinaryWriter(ms, Encoding.UTF8, leaveOpen: true))
				{
					// The write order is part of the hash; reordering or inserting a field changes
					// every previously produced hash.
					WriteString(bw, this.StationLocator);
					WriteString(bw, this.ReceiverLocator);

					WriteDecimal(bw, this.TxPower);
					// SunSpots is widened from int to an 8-byte double before writing.
					WriteDouble(bw, this.SunSpots);
					WriteDecimal(bw, this.KpIndex);
					WriteDecimal(bw, this.ApIndex);
					WriteString(bw, this.Band);
					bw.Write(this.Day);
					bw.Write(this.Month);
					bw.Write(this.Year);
					bw.Write(this.Hour);
					WriteDecimal(bw, this.RequiredSnr);

					// 列挙型
					bw.Write((int)this.VoacapFormat);

					// Rx/Tx アンテナ
					WriteString(bw, this.RxAntennaId.ToString());
					WriteString(bw, this.TxAntennaId.ToString());

					bw.Write((int)this.NoiseEnvironment);
					// The decimal is truncated to int, so bandwidths of 2500.4 and 2500.9 produce
					// identical bytes and the same hash.
					bw.Write((int)this.BandwidthHz);
					WriteDecimal(bw, this.NoiseFiguredB);
					WriteDecimal(bw, this.TxSystemLosses);
					WriteDecimal(bw, this.RxSystemLosses);

					bw.Flush();
					// Writing leaves the position at the end; without rewinding, ComputeHash would
					// read no bytes and every request would get the same digest.
					ms.Position = 0;
					using (var sha = new SHA256Managed())
					{
						var hash = sha.ComputeHash(ms);
						return ToHexString(hash);
					}
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
				// On any failure the result is a round-trip UTC timestamp rather than a
				// 64-character hex digest.
				return DateTime.UtcNow.ToString("O");
			}
		}

		/// <summary>
		/// Writes a marker byte (0 for null, 1 otherwise), then a 4-byte byte count and the UTF-8
		/// bytes. The length prefix keeps "AB" followed by "C" distinct from "A" followed by "BC".
		/// </summary>
		private static void WriteString(BinaryWriter bw, string s)
		{
			if (s == null)
			{
				bw.Write((byte)0);
				return;
			}

			bw.Write((byte)1);
			var bytes = Encoding.UTF8.GetBytes(s);
			bw.Write(bytes.Length);
			bw.Write(bytes);
		}

		private static void WriteDouble(BinaryWriter bw, double d)
		{
			bw.Write(d);
		}

		/// <summary>
		/// BinaryWriter stores all 16 bytes of the decimal, including its scale, so 1.0 and 1.00
		/// hash differently.
		/// </summary>
		private static void WriteDecimal(BinaryWriter bw, decimal d)
		{
			bw.Write(d);
		}

		private static string ToHexString(byte[] bytes)
		{
			// Each byte becomes two lowercase hex digits; a 32-byte SHA-256 digest gives 64
			// characters.
			var sb = new StringBuilder(bytes.Length * 2);
			for (int i = 0; i < bytes.Length; i++)
			{
				sb.Append(bytes[i].ToString("x2"));
			}
			return sb.ToString();
		}
	}
}
