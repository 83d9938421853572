/*
 * Declares shared enumerations and one window-placement struct; there is no logic, only names and
 * the numbers behind them. Members carry EnumMember and most types carry Serializable, so renaming
 * or renumbering a member changes what stored or exchanged values mean. Several enums give one
 * value more than one name: such aliases parse to the same number, cannot both be case labels in
 * one switch, and leave ToString free to return either name.
 */
using System.Runtime.Serialization;

// ReSharper disable InconsistentNaming

namespace NORDABEX.Common
{
	/// <summary>
	/// Values are implicit and consecutive, from Nothing = 0 to QslCardPrint = 68, so inserting or
	/// removing a member renumbers every later one.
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
		/// Holds value 29, keeping Disclaimer at 30.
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
		/// Holds value 63, keeping CWTrainer at 64.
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

	/// <summary>
	/// Primary, Specific and All take 0, 1 and 2, and the explicit run from Active = 3 to none = 7
	/// continues without gaps.
	/// </summary>
	[System.Serializable]
	public enum TargetClusterEnum { [EnumMember] Primary, [EnumMember] Specific, [EnumMember] All, [EnumMember] Active = 3, [EnumMember] AllClusters = 4, [EnumMember] MobileClient = 5, [EnumMember] PrimaryClusterOnly = 6, [EnumMember] none = 7 }

	/// <summary>
	/// IMPORT_CONFIRMATIONS follows UNDEFINED (-1) implicitly and so is 0. An implicit member
	/// placed after the Undefined alias would also get 0.
	/// </summary>
	[System.Serializable]
	public enum TemplateTypeEnum { [EnumMember] UNDEFINED = -1, [EnumMember] IMPORT_CONFIRMATIONS, [EnumMember] EXPORT_CONFIRMATIONS, Undefined = UNDEFINED }

	/// <summary>
	/// CIVIL is a second name for Civil, value 1.
	/// </summary>
	[System.Serializable]
	public enum TwilightType { [EnumMember] Official, [EnumMember] Civil, [EnumMember] Nautical, [EnumMember] Astronomical, CIVIL = Civil }

	/// <summary>
	/// LookupCallsign equals Callsign (1), so a switch must handle both names with one case label.
	/// No name takes 23, and numbering resumes at 24.
	/// </summary>
	[System.Serializable]
	public enum UserInterfaceEventEnum { [EnumMember] Callsign = 1, [EnumMember] PartialCallsign, [EnumMember] ClearWorkedBefore, [EnumMember] Mode, [EnumMember] Band, [EnumMember] Clear, [EnumMember] QsoData, [EnumMember] AddOperator = 8, [EnumMember] CATModeRequest = 9, [EnumMember] ClearContactEdit = 10, [EnumMember] ClearResults = 11, [EnumMember] ClearSearch = 12, [EnumMember] DisplayBandChanged = 13, [EnumMember] DisplayCallsignChanged = 14, [EnumMember] DisplayContactWorked = 15, [EnumMember] DisplayModeChanged = 16, [EnumMember] DisplayQso = 17, [EnumMember] HighlightContactEdit = 18, [EnumMember] JTAnalyzer = 19, [EnumMember] JTClear = 20, [EnumMember] LoadUserInterface = 21, [EnumMember] Logbook = 22, LookupCallsign = Callsign, /* a remote-control lookup sets the call in the entry panel */ [EnumMember] MessagePanelCallsign = 24, [EnumMember] MessagePanelHide = 25, [EnumMember] MessagePanelMode = 26, [EnumMember] NewMode = 27, [EnumMember] NewSettings = 28, [EnumMember] PROPAGATION_CHANGED = 29, [EnumMember] QSO_COMPLETED = 30, [EnumMember] QsoClear = 31, [EnumMember] RefreshDataLink = 32, [EnumMember] ReportInformation = 33, [EnumMember] RequestedQsoEntryUpdate = 34, [EnumMember] SearchCallsign = 35, [EnumMember] SearchCallsignName = 36, [EnumMember] SendCallsign = 37, [EnumMember] SendOutCallsigns = 38, [EnumMember] StateLine = 39, [EnumMember] UpdateSpot = 40, [EnumMember] WorkedBeforeCheck = 41 }

	/// <summary>
	/// A, RIG_VFO_A and VFOA all equal VfoA (1), and B equals VfoB (2). An implicit member placed
	/// after RIG_VFO_A would get 2 and clash with VfoB, hence the explicit numbers from RX1 on.
	/// </summary>
	[System.Serializable]
	public enum VFOEnum { [EnumMember] VfoNOTSET = 0, [EnumMember] VfoA, [EnumMember] VfoB, [EnumMember] VfoC, [EnumMember] VfoD, [EnumMember] VfoE, [EnumMember] VfoF, A = VfoA, B = VfoB, RIG_VFO_A = VfoA, [EnumMember] RX1 = 7, [EnumMember] StoreA = 8, [EnumMember] StoreB = 9, VFOA = VfoA }

	/// <summary>
	/// Voa differs from voa only in case and shares 0; Enum.Parse is case-sensitive by default, and
	/// both spellings give 0.
	/// </summary>
	[System.Serializable]
	public enum VoacapFormatEnum { [EnumMember] voa, [EnumMember] json, [EnumMember] Matrix = 2, [EnumMember] Predict = 3, [EnumMember] StationToStation = 4, Voa = voa, [EnumMember] heatmap = 5 }

	[System.Serializable]
	public enum VoacapSourceEnum { [EnumMember] Main, [EnumMember] Contest, [EnumMember] Winkeyer, [EnumMember] Adif = 3, [EnumMember] Cluster = 4, [EnumMember] Config = 5, [EnumMember] Default = 6, [EnumMember] MapSelect = 7, [EnumMember] Off = 8, [EnumMember] On = 9, [EnumMember] RemoteRig = 10, [EnumMember] Rigctld = 11 }

	/// <summary>
	/// Only 0 to 4 are distinct: Snr, snr and SignaltoNoise equal SNRxx, Sdbw and sdbw equal SdBW,
	/// Rel equals Reliability.
	/// </summary>
	[System.Serializable]
	public enum VoacapViewEnum : int { [EnumMember] SNRxx = 0, [EnumMember] SdBW = 1, [EnumMember] Reliability = 2, [EnumMember] Probability = 3, Rel = Reliability, Sdbw = SdBW, SignaltoNoise = SNRxx, Snr = SNRxx, [EnumMember] relgrid = 4, sdbw = SdBW, snr = SNRxx }

	/// <summary>
	/// Fields follow the Win32 WINDOWPLACEMENT order; a C# struct defaults to sequential layout, so
	/// reordering fields changes what a native call receives.
	/// </summary>
	[DataContract(Namespace = "http://NORDABEX/Common")]
	[System.Serializable]
	public struct WINDOWPLACEMENT
	{
		/// <summary>
		/// The Win32 window-placement functions expect the structure's size in bytes here.
		/// </summary>
		public int length;
		public int flags;
		public int showCmd;
		public POINT minPosition;
		public POINT maxPosition;
		public RECT normalPosition;
	}

	/// <summary>
	/// Every value is explicit, so a new member renumbers none of the others. The EmissionType
	/// variants sit one above their base (30/31, 40/41).
	/// </summary>
	[System.Serializable]
	public enum WorkedBeforeEnum
	{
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
		WorkedSameBandEmissionType = 41,
		// Names that callers use; a name for an existing member shares its value.
		[EnumMember] BAND = 42,
		[EnumMember] BAND_MODE = 43,
		[EnumMember] CALL_INVALID = 44,
		[EnumMember] Calling = 45,
		[EnumMember] DXCC_BAND = 46,
		[EnumMember] DXCC_BAND_MODE = 47,
		[EnumMember] Duplicate = 48,
		[EnumMember] IsNeeded = 49,
		[EnumMember] MaybeNewOne = 50,
		[EnumMember] NEW = 51,
		[EnumMember] NEW_BAND = 52,
		[EnumMember] NEW_COUNTRY = 53,
		[EnumMember] NEW_MODE = 54,
		[EnumMember] NEW_SLOT = 55,
		[EnumMember] NeededBand = 56,
		[EnumMember] NeededMode = 57,
		[EnumMember] NewOne = 58,
		[EnumMember] No = 59,
		[EnumMember] NoTrabajado = 60,
		[EnumMember] NotFound = 61,
		[EnumMember] NotSet = 62,
		[EnumMember] NotVerified = 63,
		[EnumMember] NotWorkedAnyBand = 64,
		[EnumMember] NotWorkedMode = 65,
		[EnumMember] NotYetWorked = 66,
		[EnumMember] Ok = 67,
		[EnumMember] OkBand = 68,
		[EnumMember] OkBandThisYear = 69,
		[EnumMember] OkMode = 70,
		[EnumMember] OkModeThisYear = 71,
		[EnumMember] OkThisYear = 72,
		[EnumMember] Otra = 73,
		[EnumMember] ParticularQsoAlreadWorkedBandDifferentEmissionType = 74,
		[EnumMember] ParticularQsoAlreadWorkedBandMode = 75,
		[EnumMember] ParticularQsoAlreadWorkedDifferentBand = 76,
		[EnumMember] ParticularQsoAlreadWorkedDifferentEmissionType = 77,
		[EnumMember] ParticularQsoAlreadWorkedDifferentMode = 78,
		[EnumMember] Station = 79,
		[EnumMember] StationBand = 80,
		[EnumMember] StationBandType = 81,
		[EnumMember] StationMode = 82,
		[EnumMember] StationStation = 83,
		[EnumMember] Trabajado = 84,
		[EnumMember] TrabajadoBmEnBanda = 85,
		[EnumMember] TrabajadoBmEnBandaContestAnterior = 86,
		[EnumMember] TrabajadoEnBanda = 87,
		[EnumMember] TrabajadoOtraBanda = 88,
		[EnumMember] TrabajadoOtraBandaContestAnterior = 89,
		[EnumMember] Unknown = 90,
		[EnumMember] WorkedBand = 91,
		[EnumMember] WorkedBandAndConfirmationType = 92,
		[EnumMember] WorkedBandAndMode = 93,
		[EnumMember] WorkedBandAndModeAndConfirmationType = 94,
		[EnumMember] WorkedBandAndModeOnly = 95,
		[EnumMember] WorkedBefore = 96,
		[EnumMember] WorkedBeforeEmission = 97,
		[EnumMember] WorkedBeforeModeEmission = 98,
		[EnumMember] WorkedCall = 99,
		[EnumMember] WorkedCallBand = 100,
		[EnumMember] WorkedFeatureOnly = 101,
		[EnumMember] WorkedMode = 102,
		[EnumMember] WorkedModeAndConfirmationType = 103,
		[EnumMember] WorkedModeBand = 104,
		/// <summary>
		/// From BAND = 42 up to this value, each name takes the next number, so none of them share
		/// a value.
		/// </summary>
		[EnumMember] Yes = 105,
	}

	/// <summary>
	/// The first four members take 0 to 3 by position; New, ONLYCONFIRMED and Worked are fixed at
	/// 4, 5 and 6 to stay clear of them.
	/// </summary>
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
		NotWorked,
		// Names that callers use; a name for an existing member shares its value.
		ALL = All,
		[EnumMember] New = 4,
		[EnumMember] ONLYCONFIRMED = 5,
		/// <summary>
		/// ONLYNOTWORKED and Unworked equal NotWorked (3), ONLYWORKED equals WorkedOnly (1), and
		/// ALL equals All (0).
		/// </summary>
		ONLYNOTWORKED = NotWorked,
		ONLYWORKED = WorkedOnly,
		Unworked = NotWorked,
		/// <summary>
		/// Worked (6) and WorkedOnly (1) are different values, so a comparison with one never
		/// matches the other.
		/// </summary>
		[EnumMember] Worked = 6,
	}
}
