/*
 * Holds one confirmation record for a contact: which kind of confirmation it is, its sent and
 * received status, how each direction travelled, the dates and an external reference. The enum and
 * date properties are the stored state and the only members written to JSON, under short names.
 * Every string property is a text view over that state, reading it and writing it back through the
 * private static status and route codes. Setter input is trimmed and upper-cased before it is
 * compared with those codes. The constructor fills in routes from the confirmation type, so build
 * an instance through it before adjusting properties.
 */
using NORDABEX.Logger;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using NORDABEX.Common;

namespace NORDABEX.BE.Contact
{
	[Serializable]
	public class Confirmation : ICloneable
	{
		/// <summary>
		/// Shared text codes used by the string properties to read and write the enum state; they
		/// are the same for every instance.
		/// </summary>
		private static string LogSource;
		private static string LogMessage;
		private static string DateFormat;
		private static string StatusIgnored;
		private static string StatusNo;
		private static string StatusRequested;
		private static string StatusQueued;
		private static string StatusYes;
		private static string ReceivedYesAlias;
		private static string AlternateCode;
		private static string ViaDirect;
		private static string ViaBureau;
		private static string ViaElectronic;

		[DataMember(IsRequired = false)]
		[JsonProperty(PropertyName = "CT", Required = Required.Default, NullValueHandling = NullValueHandling.Include, DefaultValueHandling = DefaultValueHandling.Include)]
        [JsonConverter(typeof(StringEnumConverter))]
		public Common.ConfirmationTypeEnum ConfirmationType { get; set; } = Common.ConfirmationTypeEnum.UNKNOWN;

		[DataMember(IsRequired = false)]
		[JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty(PropertyName = "S", Required = Required.Default, NullValueHandling = NullValueHandling.Include, DefaultValueHandling = DefaultValueHandling.Include)]
		public Common.SentStatusEnum Sent { get; set; } = Common.SentStatusEnum.N;

		[DataMember(IsRequired = false)]
		[JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty(PropertyName = "R", Required = Required.Default, NullValueHandling = NullValueHandling.Include, DefaultValueHandling = DefaultValueHandling.Include)]
		public Common.ReceivedStatusEnum Received { get; set; } = Common.ReceivedStatusEnum.N;

		/// <summary>
		/// Omitted from JSON while it equals the empty-string default, so a record with no
		/// reference carries no EXT key.
		/// </summary>
		[DataMember(IsRequired = false)]
		[JsonProperty(PropertyName = "EXT", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue("")]
		public string ExternalReference { get; set; } = string.Empty;

		/// <summary>
		/// Picks default routes from the type. CARD, UNKNOWN and OQRS leave both routes at the
		/// enum's zero value. CONTEST and ONLINE_LOG mark only the sent route electronic. Every
		/// other type marks both routes electronic.
		/// </summary>
		public Confirmation(ConfirmationTypeEnum confirmationType)
		{
			ConfirmationType = confirmationType;
			switch (confirmationType)
			{
			case ConfirmationTypeEnum.CARD:
			case ConfirmationTypeEnum.UNKNOWN:
			case ConfirmationTypeEnum.OQRS:
				break;
			case ConfirmationTypeEnum.CONTEST:
			case ConfirmationTypeEnum.ONLINE_LOG:
				SentVia = QslViaEnum.ELECTRONIC;
				break;
			default:
				SentVia = QslViaEnum.ELECTRONIC;
				ReceivedVia = QslViaEnum.ELECTRONIC;
				break;
			}
		}

		public virtual object Clone()
		{
			// Shallow copy: every field is a value type or an immutable string, so the copy is
			// independent. On a subclass the runtime type is kept, so a ConfirmationSearch clones
			// as a ConfirmationSearch.
			return MemberwiseClone() as Confirmation;
		}
		
		/// <summary>
		/// Produces the compact JSON form with the short property keys; if serialization throws,
		/// the exception is logged and an empty string is returned instead of propagating.
		/// </summary>
		public override string ToString()
		{
			try
			{
				return JsonConvert.SerializeObject(this);
			}
			catch (Exception ex)
			{
                LogWriter.Write(ex, LogWriter.LogTarget.REPORTING, LogSource, LogMessage, 265);
				return string.Empty;
			}
		}

		/// <summary>
		/// DefaultValueHandling.Ignore drops this key whenever the route is the enum's zero value,
		/// as with a CARD confirmation built by the constructor.
		/// </summary>
		[DataMember]
		[JsonProperty(PropertyName = "SV", Required = Required.Default, NullValueHandling = NullValueHandling.Include, DefaultValueHandling = DefaultValueHandling.Ignore)]
		[JsonConverter(typeof(StringEnumConverter))]
		public QslViaEnum SentVia { get; set; }

		[DataMember]
		[JsonProperty(PropertyName = "RV", Required = Required.Default, NullValueHandling = NullValueHandling.Include, DefaultValueHandling = DefaultValueHandling.Ignore)]
		[JsonConverter(typeof(StringEnumConverter))]
		public QslViaEnum ReceivedVia { get; set; }

		/// <summary>
		/// A null date equals the default, so it is left out of the JSON rather than written as
		/// null.
		/// </summary>
		[DataMember(IsRequired = false)]
		[JsonProperty(PropertyName = "SD", Required = Required.Default, NullValueHandling = NullValueHandling.Include, DefaultValueHandling = DefaultValueHandling.Ignore)]
		public DateTime? SentDate { get; set; }

		[DataMember(IsRequired = false)]
		[JsonProperty(PropertyName = "RD", Required = Required.Default, NullValueHandling = NullValueHandling.Include, DefaultValueHandling = DefaultValueHandling.Ignore)]
		public DateTime? ReceivedDate { get; set; }

		[IgnoreDataMember]
        [JsonIgnore]
		public bool Valid => Sent != SentStatusEnum.Empty && Received != ReceivedStatusEnum.Empty;

		[IgnoreDataMember]
        [JsonIgnore]
		public bool Empty => Sent == SentStatusEnum.N && Received == ReceivedStatusEnum.N;

		[IgnoreDataMember]
        [JsonIgnore]
		public bool Electronic => ConfirmationType != ConfirmationTypeEnum.CARD;

		[IgnoreDataMember]
        [JsonIgnore]
		public bool HasBeenReceived => Received == ReceivedStatusEnum.Y;

		[IgnoreDataMember]
        [JsonIgnore]
		public bool HasBeenSent => Sent == SentStatusEnum.Y || Sent == SentStatusEnum.Q;

        [JsonIgnore]
        [Log4OMVisibleField(Visible = false)]
        public string ReceivedDateString
		{
			get
			{
				if (ReceivedDate.HasValue)
				{
					return ReceivedDate.Value.ToString(DateFormat);
				}
				return string.Empty;
			}
			set
			{
				// Blank or whitespace input clears the date; anything else is parsed by
				// FwDateTime.StringToDateNullable, and its result is stored as is.
				ReceivedDate = ((!string.IsNullOrWhiteSpace(value)) ? NORDABEX.Framework.FwDateTime.StringToDateNullable(value) : ((DateTime?)null));
			}
		}

		[JsonIgnore]
        [Log4OMVisibleField(Visible = false)]
        public string SentDateString
		{
			get
			{
				if (SentDate.HasValue)
				{
					return SentDate.Value.ToString(DateFormat);
				}
				return string.Empty;
			}
			set
			{
				SentDate = ((!string.IsNullOrWhiteSpace(value)) ? NORDABEX.Framework.FwDateTime.StringToDateNullable(value) : ((DateTime?)null));
			}
		}

		[JsonIgnore]
        [Log4OMVisibleField(Visible = false)]
        public string SentString
		{
			get
			{
				switch (Sent)
				{
				case SentStatusEnum.I:
					return StatusIgnored;
				case SentStatusEnum.N:
					return StatusNo;
				case SentStatusEnum.R:
					return StatusRequested;
				case SentStatusEnum.Q:
					return StatusQueued;
				case SentStatusEnum.Y:
					return StatusYes;
				default:
					return string.Empty;
				}
			}
			set
			{
				// The value must not be null, because Trim is called on it directly; an
				// unrecognised code falls back to N rather than leaving Sent as it was.
				string text = value.Trim().ToUpper();
				if (text == StatusIgnored)
				{
					Sent = SentStatusEnum.I;
				}
				else if (text == StatusNo)
				{
					Sent = SentStatusEnum.N;
				}
				else if (text == StatusQueued)
				{
					Sent = SentStatusEnum.Q;
				}
				else if (text == StatusRequested)
				{
					Sent = SentStatusEnum.R;
				}
				else if (text == StatusYes)
				{
					Sent = SentStatusEnum.Y;
				}
				else
				{
					Sent = SentStatusEnum.N;
				}
			}
		}

		[JsonIgnore]
        [Log4OMVisibleField(Visible = false)]
        public string ReceivedString
		{
			get
			{
				// Received has no queued state, so only I, N, R and Y have codes; Empty and any
				// other value read as an empty string.
				switch (Received)
				{
				case ReceivedStatusEnum.I:
					return StatusIgnored;
				case ReceivedStatusEnum.N:
					return StatusNo;
				case ReceivedStatusEnum.R:
					return StatusRequested;
				case ReceivedStatusEnum.Y:
					return StatusYes;
				default:
					return string.Empty;
				}
			}
			set
			{
				string text = value.Trim().ToUpper();
				if (text == StatusRequested)
				{
					Received = ReceivedStatusEnum.R;
				}
				else if (text == StatusYes || text == ReceivedYesAlias)
				{
					Received = ReceivedStatusEnum.Y;
				}
				else if (text == StatusNo)
				{
					Received = ReceivedStatusEnum.N;
				}
				else if (text == StatusIgnored)
				{
					Received = ReceivedStatusEnum.I;
				}
				else
				{
					Received = ReceivedStatusEnum.N;
				}
			}
		}

		[JsonIgnore]
        [Log4OMVisibleField(Visible = false)]
        public string UploadStatusString
		{
			get
			{
				switch (Sent)
				{
				case SentStatusEnum.N:
				case SentStatusEnum.R:
				case SentStatusEnum.Q:
					return StatusNo;
				case SentStatusEnum.Y:
					return StatusYes;
				default:
					return string.Empty;
				}
			}
			set
			{
				// Unlike SentString, input matching none of the codes leaves Sent unchanged.
				// AlternateCode is treated like StatusYes, so writing it sets Y.
				string text = value.Trim().ToUpper();
				if (text == StatusYes)
				{
					Sent = SentStatusEnum.Y;
				}
				else if (text == StatusNo)
				{
					Sent = SentStatusEnum.N;
				}
				else if (text == AlternateCode)
				{
					Sent = SentStatusEnum.Y;
				}
			}
		}

		[JsonIgnore]
        [Log4OMVisibleField(Visible = false)]
        public string DownloadStatusString
		{
			get
			{
				switch (Received)
				{
				case ReceivedStatusEnum.N:
				case ReceivedStatusEnum.R:
					return StatusNo;
				case ReceivedStatusEnum.Y:
					return StatusYes;
				default:
					return string.Empty;
				}
			}
			set
			{
				// Unrecognised input keeps the current Received value instead of resetting it.
				string text = value.Trim().ToUpper();
				if (text == StatusYes)
				{
					Received = ReceivedStatusEnum.Y;
				}
				else if (text == StatusNo)
				{
					Received = ReceivedStatusEnum.N;
				}
				else if (text == StatusIgnored)
				{
					Received = ReceivedStatusEnum.I;
				}
			}
		}

        [JsonIgnore]
        [Log4OMVisibleField(Visible = false)]
        public string SentViaString
		{
			get
			{
				switch (SentVia)
				{
				case QslViaEnum.Empty:
					return string.Empty;
				case QslViaEnum.DIRECT:
					return ViaDirect;
				case QslViaEnum.BUREAU:
					return ViaBureau;
				case QslViaEnum.ELECTRONIC:
					return ViaElectronic;
				default:
					return string.Empty;
				}
			}
			set
			{
				// AlternateCode is taken as the bureau route; any other unmatched text, including
				// an empty string, sets the route to Empty.
				string text = value.Trim().ToUpper();
				if (text == ViaDirect)
				{
					SentVia = QslViaEnum.DIRECT;
				}
				else if (text == ViaBureau)
				{
					SentVia = QslViaEnum.BUREAU;
				}
				else if (text == ViaElectronic)
				{
					SentVia = QslViaEnum.ELECTRONIC;
				}
				else if (text == AlternateCode)
				{
					SentVia = QslViaEnum.BUREAU;
				}
				else
				{
					SentVia = QslViaEnum.Empty;
				}
			}
		}

        [JsonIgnore]
        [Log4OMVisibleField(Visible = false)]
        public string RcvdViaString
		{
			get
			{
				switch (ReceivedVia)
				{
				case QslViaEnum.Empty:
					return string.Empty;
				case QslViaEnum.DIRECT:
					return ViaDirect;
				case QslViaEnum.BUREAU:
					return ViaBureau;
				case QslViaEnum.ELECTRONIC:
					return ViaElectronic;
				default:
					return string.Empty;
				}
			}
			set
			{
				// Same mapping as SentViaString, applied to the received route.
				string text = value.Trim().ToUpper();
				if (text == ViaDirect)
				{
					ReceivedVia = QslViaEnum.DIRECT;
				}
				else if (text == ViaBureau)
				{
					ReceivedVia = QslViaEnum.BUREAU;
				}
				else if (text == ViaElectronic)
				{
					ReceivedVia = QslViaEnum.ELECTRONIC;
				}
				else if (text == AlternateCode)
				{
					ReceivedVia = QslViaEnum.BUREAU;
				}
				else
				{
					ReceivedVia = QslViaEnum.Empty;
				}
			}
		}
	}
}
