/*
 * Extends the confirmation record with search criteria: date ranges for sent and received, plus
 * optional tri-state flags per confirmation service. A null flag means that criterion is not
 * applied. None of the added members are serialized by either the data-contract or the JSON
 * serializer, so they live only in memory. The constructor clears the inherited statuses to Empty,
 * so a new search has no status filter.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NORDABEX.Common;

namespace NORDABEX.BE.Contact
{
	[Serializable]
	public class ConfirmationSearch : Confirmation
	{
		[IgnoreDataMember]
		[JsonIgnore]
		public DateTime? SearchSentFrom { get; set; }

		[IgnoreDataMember]
		[JsonIgnore]
		public DateTime? SearchSentTo { get; set; }

		[IgnoreDataMember]
		[JsonIgnore]
		public DateTime? SearchReceivedFrom { get; set; }

		[IgnoreDataMember]
		[JsonIgnore]
		public DateTime? SearchReceivedTo { get; set; }

		[IgnoreDataMember]
		[JsonIgnore]
		public bool? IsSent { get; set; }

		[IgnoreDataMember]
		[JsonIgnore]
		public bool? IsReceived { get; set; }

		[IgnoreDataMember]
		[JsonIgnore]
		public bool? IsLotwSent { get; set; }

		[IgnoreDataMember]
		[JsonIgnore]
		public bool? IsLotwReceived { get; set; }

		[IgnoreDataMember]
		[JsonIgnore]
		public bool? IsPaperQslSent { get; set; }

		[IgnoreDataMember]
		[JsonIgnore]
		public bool? IsPaperQslReceived { get; set; }

		[IgnoreDataMember]
		[JsonIgnore]
		public bool? IsEqslSent { get; set; }

		[IgnoreDataMember]
		[JsonIgnore]
		public bool? IsEqslReceived { get; set; }

		[IgnoreDataMember]
		[JsonIgnore]
		public bool? IsQrzComSent { get; set; }

		[IgnoreDataMember]
		[JsonIgnore]
		public bool? IsQrzComReceived { get; set; }

		/// <summary>
		/// Optional flag, stored here and not read by this class; null leaves it unset.
		/// </summary>
		[IgnoreDataMember]
		[JsonIgnore]
		public bool? JollyLogicAND { get; set; }

		/// <summary>
		/// True when any of the six LotW, paper QSL or eQSL flags has a value, whether true or
		/// false. IsSent, IsReceived and the QRZ.com flags do not affect it.
		/// </summary>
		[IgnoreDataMember]
		[JsonIgnore]
		public bool IsJolly
		{
			get
			{
				if (!IsLotwSent.HasValue)
				{
					if (!IsLotwReceived.HasValue)
					{
						if (!IsPaperQslReceived.HasValue)
						{
							if (!IsPaperQslSent.HasValue)
							{
								if (!IsEqslReceived.HasValue)
								{
									if (!IsEqslSent.HasValue)
									{
										return false;
									}
								}
							}
						}
					}
				}
				return true;
			}
		}

		/// <summary>
		/// The base constructor runs first and may set routes from the type; the statuses are then
		/// replaced with Empty instead of the N defaults. As a result Valid is false until both
		/// statuses are set.
		/// </summary>
		public ConfirmationSearch(ConfirmationTypeEnum confirmationType)
			: base(confirmationType)
		{
			Sent = SentStatusEnum.Empty;
			Received = ReceivedStatusEnum.Empty;
		}
	}
}
