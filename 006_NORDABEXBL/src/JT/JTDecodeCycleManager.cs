using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.JT;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace NORDABEX.BL.JT
{
    /// <summary>
    /// Gestiona ciclos de decodificación JT para múltiples decoders simultáneos.
    /// Cada alimentador tiene su propio ciclo independiente.
    /// Thread-safe: usa ConcurrentDictionary y locks por SourceId para aislamiento.
    /// </summary>
    public class JTDecodeCycleManager : IDisposable
    {
        #region Atributos Privados

        // Diccionario thread-safe: SourceId -> estado del ciclo
        private readonly ConcurrentDictionary<string, DecodeCycleState> _cycleStates;

        // Token de cancelación para shutdown cooperativo
        private readonly CancellationTokenSource _cts;

        // Flag de dispose para evitar doble liberación
        private bool _disposed;

        // Caché de datos de trabajados antes (copia de ProgramStorage.WorkedCallsigns)
        private HashSet<Tuple<string, string, Mode, EmissionTypeEnum, bool>> _cachedWorkedBeforeData;
        // Último tiempo de actualización de caché worked-before (throttling a 30 s)
        private DateTime _workedBeforeCacheTime = DateTime.MinValue;
        // Lock para proteger el refresco de _cachedWorkedBeforeData (double-check locking)
        private readonly object _cacheRefreshLock = new object();

        #endregion

        #region Eventos

        /// <summary>
        /// Evento disparado cuando se inicia un ciclo de decodificación.
        /// </summary>
        public event EventHandler<DecodeCycleStartedEventArgs> DecodeCycleStarted;

        /// <summary>
        /// Evento disparado cuando un decode ha sido analizado completamente.
        /// </summary>
        public event EventHandler<DecodeAnalyzedEventArgs> DecodeAnalyzed;

        /// <summary>
        /// Evento disparado cuando ocurre un error durante el análisis.
        /// </summary>
        public event EventHandler<AnalysisErrorEventArgs> AnalysisError;

        #endregion

        #region Propiedades

        /// <summary>
        /// Callsign del usuario actual.
        /// </summary>
        public string MyCallsign { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor que inicializa el gestor de ciclos.
        /// </summary>
        public JTDecodeCycleManager()
        {
            try
            {
                // Source ids differing only by letter case share one cycle state.
                _cycleStates = new ConcurrentDictionary<string, DecodeCycleState>(StringComparer.OrdinalIgnoreCase);
                _cts = new CancellationTokenSource();

                MyCallsign = string.Empty;

                LogWriter.Write(Strings.Get("msg_1181"), LogWriter.Level.DEBUG, LogWriter.LogTarget.USER);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.BOTH);
            }
        }

        #endregion

        #region Métodos Públicos - Procesamiento de Mensajes de Estado

        /// <summary>
        /// Procesa un mensaje de estado de FT8/JT9 y actualiza el ciclo correspondiente.
        /// Thread-safe: puede llamarse desde cualquier thread para cualquier SourceId.
        /// </summary>
        /// <param name="sourceId">ID único de la fuente de decodificación.</param>
        /// <param name="isDecoding">Si el decodificador está activo.</param>
        /// <param name="encodingMode">Modo de codificación.</param>
        /// <param name="decodingTimeMs">Tiempo de decodificación en milisegundos.</param>
        public void ProcessStatusMessage(string sourceId, bool isDecoding, string encodingMode, long decodingTimeMs)
        {
            // Status messages without a source id are dropped and create no state.
            if (string.IsNullOrEmpty(sourceId))
            {
                return;
            }

            try
            {
                // Obtener o crear estado para esta fuente (operación atómica del ConcurrentDictionary)
                var state = _cycleStates.GetOrAdd(sourceId, _ => new DecodeCycleState());

                lock (state.SyncRoot)
                {
                    // These values are only read by RefreshCachedData, so a status change takes
                    // effect at the next cycle change, not for decodes already in the current
                    // cycle. A null mode is stored as empty.
                    state.EncodingMode = encodingMode ?? string.Empty;
                    state.DecodingTimeMs = decodingTimeMs;
                    state.IsCurrentlyDecoding = isDecoding;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.BOTH);
            }
        }

        /// <summary>
        /// Procesa un decode de FT4/FT8/JT65/JT9 y gestiona el ciclo de análisis.
        /// Thread-safe: múltiples decoders pueden llamar a este metodo simultáneamente.
        /// </summary>
        /// <param name="jtDecode">Objeto JTDecode a procesar.</param>
        public void AddDecode(JTDecode jtDecode)
        {
            if (jtDecode == null)
            {
                return;
            }

            try
            {
                // Extraer SourceId del decode (viene del decoder específico)
                string sourceId = jtDecode.SourceId ?? string.Empty;

                // Obtener o crear estado para esta fuente
                var state = _cycleStates.GetOrAdd(sourceId, _ => new DecodeCycleState());

                // This carries the decision out of the lock so the log write and event happen
                // unlocked.
                bool cycleChanged = false;

                // Sección crítica por fuente (no global — permite múltiples decoders en paralelo)
                lock (state.SyncRoot)
                {
                    // Si el timestamp del decode es diferente al último conocido, empieza un ciclo nuevo
                    if (jtDecode.DecodeTime != state.CurrentCycleTime)
                    {
                        cycleChanged = true;
                        state.CurrentCycleTime = jtDecode.DecodeTime;

                        // Actualizar caché de datos auxiliares
                        RefreshCachedData(sourceId, state);
                    }

                    // This counts every decode, including the one that opened the cycle.
                    state.TotalDecodes++;
                }

                // The event is raised after the source lock is released. Handlers run on the
                // caller's thread and cannot hold up other decodes of this source while they run.
                if (cycleChanged)
                {
                    LogWriter.Write($"Nuevo ciclo detectado para {sourceId}: {jtDecode.DecodeTime}",
                        LogWriter.Level.DEBUG, LogWriter.LogTarget.USER);

                    OnCycleStarted(sourceId, jtDecode.DecodeTime);
                }

                // Analizar el decode fuera del lock de fuente para no bloquear otras fuentes
                _ = Task.Run(async () =>
                {
                    try
                    {
                        await ProcessSingleDecode(jtDecode, sourceId);
                        OnDecodeAnalyzed(jtDecode, sourceId);
                    }
                    catch (Exception ex)
                    {
                        // This still raises DecodeAnalyzed, with IsAnalyzed set and the error text
                        // in AnalysisNotes, so listeners get exactly one notification per decode
                        // even on failure.
                        LogWriter.Write("Error procesando decode " + jtDecode.Message, ex, LogWriter.LogTarget.USER);
                        jtDecode.IsAnalyzed = true;
                        jtDecode.AnalysisNotes = Strings.Get("msg_1129") + ex.Message;
                        OnDecodeAnalyzed(jtDecode, sourceId);
                    }
                });
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.BOTH);
            }
        }

        /// <summary>
        /// Limpia todos los estados de ciclo y datos acumulados.
        /// </summary>
        public void Clear()
        {
            try
            {
                // Analyses still in flight after Clear find no state for their source and finish
                // with the msg_1185 note.
                _cycleStates.Clear();
                LogWriter.Write(Strings.Get("msg_1184"), LogWriter.Level.INFO, LogWriter.LogTarget.USER);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.BOTH);
            }
        }

        /// <summary>
        /// Obtiene estadísticas del gestor de ciclos.
        /// </summary>
        /// <returns>Objeto con información del estado.</returns>
        public CycleManagerStatistics GetStatistics()
        {
            try
            {
                var stats = new CycleManagerStatistics
                {
                    ActiveSources = _cycleStates.Count
                };

                foreach (var kvp in _cycleStates)
                {
                    lock (kvp.Value.SyncRoot)
                    {
                        if (kvp.Value.IsCurrentlyDecoding)
                        {
                            stats.SourcesCurrentlyDecoding++;
                        }

                        // Each source is read under its own lock, so counts are consistent per
                        // source but not one snapshot across all sources.
                        stats.TotalCyclesProcessed += kvp.Value.CycleCount;
                    }
                }

                return stats;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.BOTH);
                // On failure this returns zeroed statistics rather than partial counts.
                return new CycleManagerStatistics();
            }
        }

        #endregion

        #region Métodos Privados - Procesamiento

        /// <summary>
        /// Refresca los datos cacheados para un SourceId específico.
        /// La caché de datos pesados (worked-before) se refresca con throttling de 30 segundos.
        /// </summary>
        /// <param name="sourceId">SourceId del decodificador.</param>
        /// <param name="state">Estado del ciclo (se llama con su lock adquirido).</param>
        private void RefreshCachedData(string sourceId, DecodeCycleState state)
        {
            try
            {
                string band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(
                    (decimal)(state.DecodingTimeMs / 1000L),
                    out _);

                Mode mode = new Mode(state.EncodingMode);

                // This is true once statistics have been updated at least once. It gates the
                // mode-aware worked-before lookup and the New* flags below.
                bool hasStatistics = ProgramStorage.StatisticsLastUpdate > DateTime.MinValue;

                // Obtener caché pesada con throttling de 30 segundos (double-check locking thread-safe)
                RefreshWorkedBeforeCacheIfNeeded();

                state.CachedData = new CachedAnalysisData
                {
                    Band = band,
                    Mode = mode,
                    ContestOrBandMode = hasStatistics,
                    ContestGridStatistics = ProgramStorage.ContestGridStatistics ?? ProgramStorage.GridStats,
                    ContestCountryStatistics = ProgramStorage.ContestCountryStatistics,
                    CountryStats = ProgramStorage.CountryStats
                };

                // This is reached only when the cache was rebuilt without an exception, so
                // CycleCount counts successful refreshes rather than detected cycles. A failed
                // refresh leaves the previous cycle's CachedData in place.
                state.CycleCount++;
            }
            catch (Exception ex)
            {
                LogWriter.Write("Error refrescando cache " + sourceId, ex, LogWriter.LogTarget.USER);
            }
        }

        /// <summary>
        /// Refresca la caché de worked-before si han pasado más de 30 s desde la última actualización.
        /// Usa double-check locking thread-safe para evitar refrescos duplicados entre hilos.
        /// </summary>
        private void RefreshWorkedBeforeCacheIfNeeded()
        {
            // Throttling: solo actualizar cada 30 segundos para evitar refrescos excesivos
            if ((DateTime.UtcNow - _workedBeforeCacheTime).TotalMilliseconds < 30000
                && _cachedWorkedBeforeData != null)
            {
                return;
            }

            // Double-check locking: adquirir exclusión mutua y repetir comprobación
            lock (_cacheRefreshLock)
            {
                if ((DateTime.UtcNow - _workedBeforeCacheTime).TotalMilliseconds < 30000
                    && _cachedWorkedBeforeData != null)
                {
                    return;
                }

                lock (LockObjects.lockWorkedBefore)
                {
                    // This copies the shared worked-before set while holding the same lock its
                    // writers use. Lookups then enumerate this private snapshot without taking
                    // that lock. A new HashSet is built each time and never mutated afterwards.
                    _cachedWorkedBeforeData = new HashSet<Tuple<string, string, Mode, EmissionTypeEnum, bool>>(ProgramStorage.WorkedCallsigns);
                }

                // The timestamp is stamped only after the copy succeeds. If the copy throws, the
                // next caller retries instead of waiting 30 s.
                _workedBeforeCacheTime = DateTime.UtcNow;
            }
        }

        /// <summary>
        /// Procesa un decode individual de forma asíncrona: enriquece el callsign y
        /// determina si es nuevo país, banda, modo, estado o grid.
        /// </summary>
        /// <param name="jtDecode">Decode a procesar.</param>
        /// <param name="sourceId">Identificador de la fuente del decode.</param>
        private async Task ProcessSingleDecode(JTDecode jtDecode, string sourceId)
        {
            if (jtDecode?.ParsedMessage == null)
            {
                return;
            }

            string primaryCallsign = jtDecode.ParsedMessage.PrimaryCallsign;
            // Decodes without a primary callsign are marked analyzed with no notes and no lookups.
            if (string.IsNullOrWhiteSpace(primaryCallsign))
            {
                jtDecode.IsAnalyzed = true;
                return;
            }

            try
            {
                // Obtener callsign del usuario actual
                string myCallsign = MyCallsign ?? string.Empty;

                // A source with no cached data yet (its first refresh failed, or the state was
                // cleared) is marked analyzed without any lookup.
                if (!_cycleStates.TryGetValue(sourceId, out var state) || state.CachedData == null)
                {
                    jtDecode.AnalysisNotes = Strings.Get("msg_1185");
                    jtDecode.IsAnalyzed = true;
                    return;
                }

                // This is captured once so every lookup below uses one cycle's data, even if a new
                // cycle replaces state.CachedData while this analysis is awaiting.
                var cachedData = state.CachedData;

                // Buscar primero en la caché de aplicación; si no está, enriquecer y guardar
                QSO qso;
                // Enrichment results are kept per callsign in the application cache, and whatever
                // is returned, null included, is handed to SetApplicationCache.
                if (!ProgramStorage.TryGetFromApplicationCache<QSO>(CacheSourceEnum.QsoEnrich, primaryCallsign, out qso))
                {
                    qso = await DataEnrichManagement.EnrichQsoDataAsync(
                        primaryCallsign,
                        DateTime.UtcNow,
                        false);

                    ProgramStorage.SetApplicationCache<QSO>(primaryCallsign, CacheSourceEnum.QsoEnrich, qso);
                }

                if (qso == null)
                {
                    jtDecode.AnalysisNotes = Strings.Get("msg_1186");
                    jtDecode.IsAnalyzed = true;
                    return;
                }

                // The country is cloned so later changes to the parsed message do not alter the
                // cached QSO's country.
                jtDecode.ParsedMessage.CallsignCountry = (Country)qso.QsoCountry.Clone();
                jtDecode.ParsedMessage.State = qso.State;
                jtDecode.ParsedMessage.Band = cachedData.Band;
                jtDecode.ParsedMessage.LOTWUser = qso.Lotw;

                // This is an exact, case-sensitive comparison with the caller-set callsign.
                if (jtDecode.ParsedMessage.CalledCallsign == myCallsign)
                {
                    jtDecode.ParsedMessage.MyCallsign = true;
                }

                // Capturar la caché de trabajados en variable local
                var locked_Worked_Dec = _cachedWorkedBeforeData;

                if (locked_Worked_Dec != null)
                {
                    // The first lookup passes no mode, so it matches on band and the decode's
                    // emission type only. When statistics are loaded, the next line replaces this
                    // result with a lookup that includes the cycle's mode.
                    jtDecode.ParsedMessage.WorkedBefore = GetWorkedBeforeStatusFast(locked_Worked_Dec, primaryCallsign, cachedData.Band, null, jtDecode.ParsedMessage.Mode.EmissionType, false);

                    if (cachedData.ContestOrBandMode) // Asumimos estadística cargada
                    {
                        jtDecode.ParsedMessage.WorkedBefore = GetWorkedBeforeStatusFast(locked_Worked_Dec, primaryCallsign, cachedData.Band, cachedData.Mode, cachedData.Mode.EmissionType, false);
                    }
                }

                int dxcc = jtDecode.ParsedMessage.CallsignCountry.Dxcc;
                // This confirmation set is the key for reading WAS award status below.
                List<ConfirmationTypeEnum> repeatOption = new List<ConfirmationTypeEnum>
                {
                    ConfirmationTypeEnum.LoTW,
                    ConfirmationTypeEnum.Qsl
                };

                // Si tenemos las estadísticas cargadas, evaluar inmediatamente
                if (cachedData.ContestOrBandMode && dxcc > 0)
                {
                    // Contest country statistics take precedence, and the global CountryStats are
                    // used only when the contest entry is missing. The entry is cloned so the
                    // decode does not share it with the statistics.
                    if (cachedData.ContestCountryStatistics != null && cachedData.ContestCountryStatistics[dxcc] != null)
                    {
                        jtDecode.ParsedMessage.CountryStatisticData = (NORDABEX.BE.Stats.CountryStatistic)cachedData.ContestCountryStatistics[dxcc].Clone();
                    }
                    else
                    {
                        jtDecode.ParsedMessage.CountryStatisticData = (NORDABEX.BE.Stats.CountryStatistic)cachedData.CountryStats[dxcc]?.Clone();
                    }

                    if (jtDecode.ParsedMessage.CountryStatisticData != null && jtDecode.ParsedMessage.CountryStatisticData.Valid)
                    {
                        // NewOne is true when the country has never been worked.
                        jtDecode.ParsedMessage.NewOne = !jtDecode.ParsedMessage.CountryStatisticData.CountryStat.Worked;

                        var countryAnyMode = jtDecode.ParsedMessage.CountryStatisticData.CountryStat[ConfirmationTypeEnum.AnyLoTWQsl]?.BMConfStatus?.GetConfirmation(jtDecode.ParsedMessage.Band);
                        // NewBand, NewMode and NewEmissionType are set only when a confirmation
                        // entry exists. Otherwise they keep their current values.
                        if (countryAnyMode != null)
                        {
                            jtDecode.ParsedMessage.NewBand = !countryAnyMode.Worked;
                        }

                        var bandAnyMode = jtDecode.ParsedMessage.CountryStatisticData.CountryStat[ConfirmationTypeEnum.AnyLoTWQsl]?.BMConfStatus?.GetConfirmation(jtDecode.ParsedMessage.Mode);
                        if (bandAnyMode != null)
                        {
                            jtDecode.ParsedMessage.NewMode = !bandAnyMode.Worked;
                        }

                        var countryAnyEmtype = jtDecode.ParsedMessage.CountryStatisticData.CountryStat[ConfirmationTypeEnum.AnyLoTWQsl]?.BMConfStatus?.GetConfirmation(EmissionTypeEnum.Soundcard, String.Empty);
                        if (countryAnyEmtype != null)
                        {
                            jtDecode.ParsedMessage.NewEmissionType = !countryAnyEmtype.Worked;
                        }
                    }
                    else
                    {
                        // An invalid or missing country statistic sets NewToProcess instead of any
                        // New flag.
                        jtDecode.ParsedMessage.ReceivedStatus = Common.ReceivedStatusEnum.NewToProcess;
                    }
                }
                else // Todavía no tenemos información (cargando o no hay)
                {
                    jtDecode.ParsedMessage.ReceivedStatus = Common.ReceivedStatusEnum.NewToProcess;
                }

                // Estado del diploma WAS según el estado de la estación
                if (!String.IsNullOrWhiteSpace(jtDecode.ParsedMessage.State) && JTMessageManagement.AwardStats != null)
                {
                    var wasStats = JTMessageManagement.AwardStats.GetByReferenceCode(jtDecode.ParsedMessage.State);

                    if (JTMessageManagement.WasAward != null)
                    {
                        jtDecode.ParsedMessage.StateName = JTMessageManagement.WasAward[jtDecode.ParsedMessage.State]?.ReferenceDescription ?? string.Empty;
                    }
                    if (wasStats != null)
                    {
                        jtDecode.ParsedMessage.WasModeStatus = wasStats.ItemStat[repeatOption].BMAwardStatus.GetAward(jtDecode.ParsedMessage.Mode).Status;

                        // Undetermined is shown as Accepted. The same mapping applies to the band
                        // status below.
                        if (jtDecode.ParsedMessage.WasModeStatus == ReferenceStatusEnum.Undetermined)
                        {
                            jtDecode.ParsedMessage.WasModeStatus = ReferenceStatusEnum.Accepted;
                        }

                        jtDecode.ParsedMessage.WasBandStatus = wasStats.ItemStat[repeatOption].BMAwardStatus.GetAward(jtDecode.ParsedMessage.Band).Status;

                        if (jtDecode.ParsedMessage.WasBandStatus == ReferenceStatusEnum.Undetermined)
                        {
                            jtDecode.ParsedMessage.WasBandStatus = ReferenceStatusEnum.Accepted;
                        }
                    }
                }

                // Only valid grid squares are matched. The merged statistic is cloned so the
                // decode holds its own copy.
                if (cachedData.ContestGridStatistics != null && Common.GridSquare.Valid(jtDecode.ParsedMessage.GridSquare))
                {
                    jtDecode.ParsedMessage.GridSquareStatisticData = (NORDABEX.BE.Stats.GridSquareStatistic)
                        cachedData.ContestGridStatistics?.MergeMatchingGrids(jtDecode.ParsedMessage.GridSquare)?.Clone();
                }

                // This is set last so IsAnalyzed is only true after every field above has been
                // filled.
                jtDecode.IsAnalyzed = true;
            }
            catch (Exception ex)
            {
                LogWriter.Write($"Error analizando {jtDecode.Message}", ex, LogWriter.LogTarget.USER);
                // On error, fields assigned before the failure stay on the decode. The note and
                // IsAnalyzed mark it finished.
                jtDecode.AnalysisNotes = Strings.Get("msg_1129") + ex.Message;
                jtDecode.IsAnalyzed = true;
            }
        }

        /// <summary>
        /// Decide si una call ya fue trabajada usando los datos cacheados del manager.
        /// </summary>
        /// <param name="cachedWorkedData">Datos cacheados thread-safe del manager.</param>
        /// <param name="callsign">Callsign del QSO.</param>
        /// <param name="band">Banda usada.</param>
        /// <param name="mode">Modo usado.</param>
        /// <param name="emissionType">Tipo de emisión.</param>
        /// <param name="bypassCache">Si solo se consideran las entradas marcadas.</param>
        /// <returns>Estado de trabajado antes.</returns>
        private static WorkedBeforeEnum GetWorkedBeforeStatusFast(
           HashSet<Tuple<string, string, Mode, EmissionTypeEnum, bool>> cachedWorkedData,
           string callsign,
           string band,
           Mode mode,
           EmissionTypeEnum emissionType,
           bool bypassCache)
        {
            WorkedBeforeEnum retVal;

            try
            {
                // The callsign is upper-cased and then compared with == (ordinal), so
                // worked-before entries only match if Item1 is stored upper-case. A null callsign
                // throws here and ends up as NotYetWorked.
                string _callsign = callsign.Trim().ToUpper();
                string _band = (band ?? string.Empty).Trim().ToLower();

                // Si tenemos modo válido, usar su tipo de emisión
                if (mode != null && mode.IsValid)
                {
                    // A valid mode overrides the emissionType argument, so callers passing a mode
                    // need not pass a matching emission type.
                    emissionType = mode.EmissionType;
                }

                List<Tuple<string, string, Mode, EmissionTypeEnum, bool>> callsignOccurrences = new List<Tuple<string, string, Mode, EmissionTypeEnum, bool>>();

                foreach (Tuple<string, string, Mode, EmissionTypeEnum, bool> item in cachedWorkedData)
                {
                    if (item.Item1 == _callsign)
                    {
                        // With bypassCache true, only entries whose Item5 flag is set count as
                        // worked.
                        if (!bypassCache || item.Item5)
                        {
                            callsignOccurrences.Add(item);
                        }
                    }
                }

                if (callsignOccurrences.Count == 0)
                {
                    retVal = WorkedBeforeEnum.NotYetWorked;
                    return retVal;
                }

                // Prioridad absoluta: si coinciden callsign + banda + modo, es una repetición.
                if (!String.IsNullOrEmpty(_band) && mode != null)
                {
                    if (callsignOccurrences.Exists(o => o.Item2.Equals(_band, StringComparison.InvariantCultureIgnoreCase) && o.Item3.Equals(mode)))
                    {
                        retVal = WorkedBeforeEnum.ParticularQsoAlreadWorkedBandMode;
                        return retVal;
                    }

                    if (callsignOccurrences.Exists(o => o.Item2.Equals(_band, StringComparison.InvariantCultureIgnoreCase)))
                    {
                        if (emissionType != EmissionTypeEnum.Undefined && callsignOccurrences.Exists(o => o.Item2.Equals(_band, StringComparison.InvariantCultureIgnoreCase) && o.Item4 == emissionType))
                        {
                            retVal = WorkedBeforeEnum.ParticularQsoAlreadWorkedBandDifferentEmissionType;
                            return retVal;
                        }

                        retVal = WorkedBeforeEnum.ParticularQsoAlreadWorkedDifferentBand;
                        return retVal;
                    }

                    if (callsignOccurrences.Exists(o => o.Item3.Equals(mode)))
                    {
                        retVal = WorkedBeforeEnum.ParticularQsoAlreadWorkedDifferentMode;
                        return retVal;
                    }

                    if (emissionType != EmissionTypeEnum.Undefined && callsignOccurrences.Exists(o => o.Item4 == emissionType))
                    {
                        retVal = WorkedBeforeEnum.ParticularQsoAlreadWorkedDifferentEmissionType;
                        return retVal;
                    }
                }

                // This is reached without a mode: a band match decides the result, refined by
                // emission type when it is defined.
                if (!String.IsNullOrEmpty(_band) && mode == null && callsignOccurrences.Exists(o => o.Item2.Equals(_band, StringComparison.InvariantCultureIgnoreCase)))
                {
                    if (emissionType != EmissionTypeEnum.Undefined && callsignOccurrences.Exists(o => o.Item2.Equals(_band, StringComparison.InvariantCultureIgnoreCase) && o.Item4 == emissionType))
                    {
                        retVal = WorkedBeforeEnum.ParticularQsoAlreadWorkedBandDifferentEmissionType;
                        return retVal;
                    }

                    retVal = WorkedBeforeEnum.ParticularQsoAlreadWorkedDifferentBand;
                    return retVal;
                }

                // This is reached without a band, so only the mode can match here.
                if (String.IsNullOrEmpty(_band) && mode != null && callsignOccurrences.Exists(o => o.Item3.Equals(mode)))
                {
                    retVal = WorkedBeforeEnum.ParticularQsoAlreadWorkedDifferentMode;
                    return retVal;
                }

                if (emissionType != EmissionTypeEnum.Undefined && callsignOccurrences.Exists(o => o.Item4 == emissionType))
                {
                    retVal = WorkedBeforeEnum.ParticularQsoAlreadWorkedDifferentEmissionType;
                    return retVal;
                }

                retVal = callsignOccurrences.Count > 0 ? WorkedBeforeEnum.MaybeNewOne : WorkedBeforeEnum.NotYetWorked;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.BOTH);
                // Any failure during the lookup is reported as NotYetWorked rather than
                // propagated.
                retVal = WorkedBeforeEnum.NotYetWorked;
            }

            return retVal;
        }

        #endregion

        #region Eventos - Notificación

        /// <summary>
        /// Notifica el inicio de un nuevo ciclo.
        /// </summary>
        /// <param name="sourceId">SourceId del decodificador.</param>
        /// <param name="cycleTime">Marca de tiempo del ciclo.</param>
        private void OnCycleStarted(string sourceId, DateTime cycleTime)
        {
            try
            {
                // Exceptions thrown by handlers are logged here and do not reach AddDecode.
                DecodeCycleStarted?.Invoke(this, new DecodeCycleStartedEventArgs(sourceId, cycleTime));
            }
            catch (Exception ex)
            {
                LogWriter.Write(Strings.Get("msg_1180"), ex, LogWriter.LogTarget.USER);
            }
        }

        /// <summary>
        /// Notifica que un decode ha sido analizado.
        /// </summary>
        /// <param name="jt">Decode analizado.</param>
        /// <param name="sourceId">SourceId del decodificador.</param>
        private void OnDecodeAnalyzed(JTDecode jt, string sourceId)
        {
            try
            {
                // Exceptions thrown by handlers are logged here so the analysis task does not
                // fault.
                DecodeAnalyzed?.Invoke(this, new DecodeAnalyzedEventArgs(jt, sourceId));
            }
            catch (Exception ex)
            {
                LogWriter.Write(Strings.Get("msg_1179"), ex, LogWriter.LogTarget.USER);
            }
        }

        #endregion

        #region Dispose Pattern

        /// <summary>
        /// Libera los recursos del gestor.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Libera los recursos gestionados y no gestionados.
        /// </summary>
        /// <param name="disposing">Si es true, libera recursos gestionados.</param>
        protected virtual void Dispose(bool disposing)
        {
            // A second Dispose call returns immediately.
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                LogWriter.Write(Strings.Get("msg_1178"), LogWriter.Level.INFO, LogWriter.LogTarget.USER);

                // Cancelar operaciones pendientes
                _cts.Cancel();
                // The token source is cancelled before being disposed.
                _cts.Dispose();
            }

            // This flag is set even when called with disposing false.
            _disposed = true;
        }

        #endregion

        #region Atributos internos

        /// <summary>
        /// Datos auxiliares pre-calculados para el pipeline de análisis.
        /// Se calcula una vez por ciclo de decode (en RefreshCachedData) en lugar de repetirlo en cada ProcessSingleDecode.
        /// </summary>
        private class CachedAnalysisData
        {
            // Banda actual obtenida del Plan de Bandas del usuario
            public string Band { get; set; }
            // Modo de codificación del decode actual
            public Mode Mode { get; set; }
            // Indica si las estadísticas ya han sido cargadas
            public bool ContestOrBandMode { get; set; }
            // Estadísticas de grids del concurso en curso, o las globales si no hay concurso
            public NORDABEX.BE.Stats.GridSquareStatistics ContestGridStatistics { get; set; }
            // Estadísticas de países del concurso en curso (pueden ser nulas si no estamos en un concurso)
            public NORDABEX.BE.Stats.CountryStatistics ContestCountryStatistics { get; set; }
            // Estadísticas globales de países (fallback si no hay estadística de concurso cargada)
            public NORDABEX.BE.Stats.CountryStatistics CountryStats { get; set; }
        }

        /// <summary>
        /// Representa el estado actual de un ciclo de decodificación.
        /// </summary>
        private class DecodeCycleState
        {
            // Objeto de bloqueo por fuente — evita contención global entre múltiples decoders
            public readonly object SyncRoot = new object();
            // Última marca de tiempo del ciclo de decodificación detectado
            public DateTime CurrentCycleTime { get; set; } = DateTime.MinValue;
            // Modo de codificación del modo actual (ej. "FT8", "JT65")
            public string EncodingMode { get; set; } = string.Empty;
            // Último tiempo de decodificación registrado
            public long DecodingTimeMs { get; set; }
            // Indica si el decodificador se está ejecutando activamente en este instante
            public bool IsCurrentlyDecoding { get; set; }
            // Caché de datos pre-calculados: se actualiza al cambiar de ciclo
            public CachedAnalysisData CachedData { get; set; }
            // Contador total de decodes recibidos para esta fuente
            public int TotalDecodes { get; set; }
            // Número de ciclos analizados desde el arranque
            public int CycleCount { get; set; }
        }


        #endregion
    }
}
