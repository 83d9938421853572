using System.Runtime.Serialization;

// ReSharper disable InconsistentNaming

namespace NORDABEX.Common
{
	/// <summary>
	/// Values run 0, 1, 2, … in declaration order, so inserting or reordering members renumbers
	/// every later one. Add new members only at the end.
	/// </summary>
	[System.Flags]
	public enum StatisticsEnum
	{
		[EnumMember]
		Nothing = 0,
		[EnumMember]
		Configuration,
		[EnumMember]
		QSLManager,
		[EnumMember]
		DownloadConfirmation,
		[EnumMember]
		UploadConfirmation,
		[EnumMember]
		Keyer,
		[EnumMember]
		Diagnostic,
		[EnumMember]
		SelfCare,
		[EnumMember]
		NetControl,
		[EnumMember]
		QsoEdit,
		[EnumMember]
		QsoManagement,
		[EnumMember]
		AwardStatistics,
		[EnumMember]
		AlertManagement,
		[EnumMember]
		Clock,
		[EnumMember]
		ResourceEditor,
		[EnumMember]
		SolarData,
		[EnumMember]
		Voacap,
		[EnumMember]
		VoacapMap,
		[EnumMember]
		ImportAdif,
		[EnumMember]
		LazyLog,
		[EnumMember]
		MemoryReminder,
		[EnumMember]
		MOTD,
		[EnumMember]
		QsoGridForm,
		[EnumMember]
		AwardManager,
		[EnumMember]
		AwardConfirmationImport,
		[EnumMember]
		Cluster,
		[EnumMember]
		ClusterRuler,
		[EnumMember]
		ClusterManagement,
		[EnumMember]
		LabelPrint,
		/// <summary>
		/// Placeholder that holds value 29, so members after it keep their numbers.
		/// </summary>
		[EnumMember]
		UNUSED_29,
		[EnumMember]
		Disclaimer,
		[EnumMember]
		About,
		[EnumMember]
		ExcelUtilities,
		[EnumMember]
		ContestSettingsForm,
		[EnumMember]
		SupportForm,
		[EnumMember]
		NetStationForm,
		[EnumMember]
		FormShowImages,
		[EnumMember]
		FormDataEntry,
		[EnumMember]
		FormAwardsExport,
		[EnumMember]
		CatSettingsForm,
		[EnumMember]
		ExternalCatForm,
		[EnumMember]
		HamlibForm,
		[EnumMember]
		FormGeoClock,
		[EnumMember]
		FormSpot,
		[EnumMember]
		UCClusterRuler_Filters,
		[EnumMember]
		InboundForm,
		[EnumMember]
		InboundProxyForm,
		[EnumMember]
		UCDataGrid_Fields,
		[EnumMember]
		ExportADIFForm,
		[EnumMember]
		ExportCSVForm,
		[EnumMember]
		FormMap,
		[EnumMember]
		FormQSODetached,
		[EnumMember]
		FOrmWorkedBefore,
		[EnumMember]
		FormWorkedQSO,
		[EnumMember]
		UCQsoGrid_Filter,
		[EnumMember]
		FilteredStatisticsForm,
		[EnumMember]
		FormBandGrid,
		[EnumMember]
		AlertQueueForm,
		[EnumMember]
		FormColorPicker,
		[EnumMember]
		LogViewerForm,
		[EnumMember]
		MessageQueueForm,
		[EnumMember]
		FormPrintLogbook,
		[EnumMember]
		LabelDefinitionForm,
		/// <summary>
		/// Placeholder that keeps the numbering of the members after it.
		/// </summary>
		[EnumMember]
		UNUSED_63,
		[EnumMember]
		CWTrainer,
		[EnumMember]
		FormVoacapMapParams,
		[EnumMember]
		FTxMonitor,
		[EnumMember]
		ExportEXCELForm,
		[EnumMember]
		QslCardPrint
	}

	[System.Serializable]
	public enum StreamType { [EnumMember] IQ_STREAM, [EnumMember] RX_AUDIO_STREAM, [EnumMember] TX_AUDIO_STREAM, [EnumMember] TX_CHRONO, [EnumMember] LINEOUT_STREAM }

	[System.Serializable]
	public enum TargetClusterEnum { [EnumMember] Primary, [EnumMember] Specific, [EnumMember] All }

	/// <summary>
	/// UNDEFINED is -1 so IMPORT_CONFIRMATIONS is 0, which is also the default value of a field of
	/// this type.
	/// </summary>
	[System.Serializable]
	public enum TemplateTypeEnum { [EnumMember] UNDEFINED = -1, [EnumMember] IMPORT_CONFIRMATIONS, [EnumMember] EXPORT_CONFIRMATIONS }

	[System.Serializable]
	public enum TwilightType { [EnumMember] Official, [EnumMember] Civil, [EnumMember] Nautical, [EnumMember] Astronomical }

	/// <summary>
	/// Numbering starts at 1, so a default (0) value matches no member.
	/// </summary>
	[System.Serializable]
	public enum UserInterfaceEventEnum { [EnumMember] Callsign = 1, [EnumMember] PartialCallsign, [EnumMember] ClearWorkedBefore, [EnumMember] Mode, [EnumMember] Band, [EnumMember] Clear, [EnumMember] QsoData }

	/// <summary>
	/// VfoNOTSET is 0 so an unassigned field reads as "not set".
	/// </summary>
	[System.Serializable]
	public enum VFOEnum { [EnumMember] VfoNOTSET = 0, [EnumMember] VfoA, [EnumMember] VfoB, [EnumMember] VfoC, [EnumMember] VfoD, [EnumMember] VfoE, [EnumMember] VfoF }

	[System.Serializable]
	public enum VoacapFormatEnum { [EnumMember] voa, [EnumMember] json }

	[System.Serializable]
	public enum VoacapSourceEnum { [EnumMember] Main, [EnumMember] Contest, [EnumMember] Winkeyer }

	/// <summary>
	/// The numbers are explicit, so reordering the members does not change the stored values.
	/// </summary>
	[System.Serializable]
	public enum VoacapViewEnum : int { [EnumMember] SNRxx = 0, [EnumMember] SdBW = 1, [EnumMember] Reliability = 2 }

	/// <summary>
	/// The field order and types follow the Win32 WINDOWPLACEMENT layout; reordering them breaks
	/// marshaling to and from the native call.
	/// </summary>
	[DataContract(Namespace = "http://NORDABEX/Common")]
	[System.Serializable]
	public struct WINDOWPLACEMENT
	{
		/// <summary>
		/// Win32 expects this to hold the structure size in bytes before the call.
		/// </summary>
		public int length;
		public int flags;
		public int showCmd;
		public POINT minPosition;
		public POINT maxPosition;
		public RECT normalPosition;
	}

	/// <summary>
	/// Values grow with how closely a previous contact matches, for example WorkedSameBandMode (40)
	/// is above WorkedSameBand (20). The x1 values are the emission-type counterparts of the x0
	/// mode values.
	/// </summary>
	[System.Serializable]
	public enum WorkedBeforeEnum
	{
		/// <summary>
		/// Below NotWorked, so "not yet determined" is kept apart from a real lookup result.
		/// </summary>
		[EnumMember]
		Undefined = -1,
		[EnumMember]
		NotWorked = 0,
		[EnumMember]
		Worked = 10,
		[EnumMember]
		WorkedSameBand = 20,
		[EnumMember]
		WorkedSameMode = 30,
		[EnumMember]
		WorkedSameEmissionType = 31,
		[EnumMember]
		WorkedSameBandMode = 40,
		[EnumMember]
		WorkedSameBandEmissionType = 41
	}

	[System.Serializable]
	public enum WorkedStatusFilterEnum
	{
		[EnumMember]
		All,
		[EnumMember]
		WorkedOnly,
		[EnumMember]
		WorkedNotConfirmed,
		[EnumMember]
		NotWorked
	}
}
