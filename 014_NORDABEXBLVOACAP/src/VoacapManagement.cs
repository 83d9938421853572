/*
 * Runs propagation predictions through VoacapEngine and attaches the parsed Predictions, plus a
 * readable circuit summary, to a VoacapParameters object. The parameters come either from the
 * caller or from ProgramStorage.RunningConfig together with the current sunspot and geomagnetic
 * values. Each public calculation first checks a named process in ProgramStorage, registers it
 * while it runs and removes it in finally, so a second call returns early instead of running in
 * parallel. The point-to-point overloads return the filled parameters, or null on failure. The
 * hourly methods publish clones to VoacapHub under LockObjects.lockVoacap, and both hourly methods
 * share one process name so only one of them runs at a time.
 */
using NORDABEX.BE.VOACAP;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace NORDABEX.BL.VOACAP
{
    public static class VoacapManagement
    {

        /// <summary>
        /// Fills and returns the caller's own p rather than a new object. The result is null if
        /// another CalculateVoacapAsync is registered, the user is not initialized, either locator
        /// is invalid, parsing yields nothing or any exception is thrown.
        /// </summary>
        public static async Task<VoacapParameters> CalculateVoacapAsync(VoacapParameters p)
        {
            // These early returns come before AddProcess and outside the try, so a rejected call
            // never reaches the finally and cannot remove the marker that a running call owns.
            if (ProgramStorage.IsProcessRunning("CalculateVoacapAsync") || !ProgramStorage.UserInitialized ) return null;

            if (!GridSquare.Valid(p.StationLocator) || !GridSquare.Valid(p.ReceiverLocator))
                return null;

            try
            {
                string json = string.Empty;

                ProgramStorage.AddProcess("CalculateVoacapAsync", RunningProcessType.Service);
                LogWriter.Write("Voacap calculating point A " + p.StationLocator + " to B " + p.ReceiverLocator + " power:" + p.TxPower.ToString() + " SSN:" + p.SunSpots.ToString() + " CalculateVoacapAsync", LogWriter.Level.Debug);

                // The optional Voa run sets the Voa format on a cast clone, not on p, so the
                // following Predict-format call still uses p's own format; its output only fills
                // RawData.
                if (ProgramStorage.RunningConfig.VoacapVoaOutput == true)
                {

                    VoacapParameters pp = (VoacapParameters)p.Clone();
                    pp.VoacapFormat = VoacapFormatEnum.Voa;
                    json = await VoacapEngine.CalculatePropagationAsync(pp);
                }


                // The Predict-format result is the one that is parsed; when the Voa option is off,
                // RawData ends up as the empty string set above.
                string jsondata = await VoacapEngine.CalculatePropagationAsync(p);
                p.Calculations = Predictions.FromJson(jsondata);

                // Returning here still runs the finally block, so the process marker is cleared
                // even when parsing produced nothing.
                if (p.Calculations == null)
                    return null;

                p.Calculations.Circuit = "Circuit from " + p.StationLocator + " to " + p.ReceiverLocator + " required " + p.RequiredSnr.ToString() +
                                          "dB with " + p.TxPower.ToString() + "w " + p.SunSpots.ToString() + 
                                          "SSN and TX/RX id " + p.TxAntennaId.ToString() + "/" + p.RxAntennaId.ToString() +
                                          " and noise env. " + p.NoiseEnvironment.ToString();
                    
                p.Calculations.RawData = json;


                return p;

            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed; control then reaches the null return after
                // the finally block.
                LogWriter.Write(ex);
            }
            finally
            {
                LogWriter.Write("Voacap calculate done. "+p.ReceiverLocator, true);
                ProgramStorage.RemoveProcess("CalculateVoacapAsync");
            }

            return null;

        }

        /// <summary>
        /// Builds the circuit from the configured station locator to receiverGrid, using tl as
        /// transmit power. From d only day, month and year are copied, so the hour is left at
        /// whatever VoacapParameters defaults to. It uses the same process name as the other
        /// overload, so the two exclude each other.
        /// </summary>
        public static async Task<VoacapParameters> CalculateVoacapAsync(string receiverGrid, decimal tl, DateTime d )
        {
            if (ProgramStorage.IsProcessRunning("CalculateVoacapAsync") || !ProgramStorage.UserInitialized ) return null;

            if (!GridSquare.Valid(ProgramStorage.RunningConfig.StationLocator) || !GridSquare.Valid(receiverGrid))
                return null;

            try
            {
                string json = string.Empty;

                ProgramStorage.AddProcess("CalculateVoacapAsync", RunningProcessType.Service);
                LogWriter.Write("Voacap calculating circuit to " + receiverGrid, true);

                VoacapParameters p = new VoacapParameters();
                p.StationLocator = ProgramStorage.RunningConfig.StationLocator;
                p.ReceiverLocator = receiverGrid;
                p.TxPower = tl;
                // Sunspot, Kp and Ap values are read at call time from ProgramStorage, so two
                // calls at different times can differ with identical arguments.
                p.SunSpots = ProgramStorage.CurrentSunSpots();
                p.KpIndex = ProgramStorage.TheGeomagData.GetActualPlanetaryK();
                p.ApIndex = ProgramStorage.TheGeomagData.GetActualPlanetaryA();
                p.Day = d.Day;
                p.Month = d.Month;
                p.Year = d.Year;
                p.RequiredSnr = ProgramStorage.RunningConfig.VoacapSNR;
                p.VoacapFormat = VoacapFormatEnum.Predict;
                p.RxAntennaId = ProgramStorage.RunningConfig.VoacapRxAntennaId;
                p.TxAntennaId = ProgramStorage.RunningConfig.VoacapTxAntennaId;
                p.NoiseEnvironment = ProgramStorage.RunningConfig.VoacapNoiseEnvironment;
                p.BandwidthHz = ProgramStorage.RunningConfig.VoacapBandWidthHz;
                p.NoiseFiguredB  = ProgramStorage.RunningConfig.VoacapNoiseFiguredB;
                p.TxSystemLosses = ProgramStorage.RunningConfig.VoacapTxSystemLosses;
                p.RxSystemLosses = ProgramStorage.RunningConfig.VoacapRxSystemLosses;
                p.NoiseEnvironment = ProgramStorage.RunningConfig.VoacapNoiseEnvironment;

                // The Voa clone is built before the Predict call but is only run if the Voa output
                // option is enabled; here the Predict run happens first, which is the reverse of
                // the other overload.
                VoacapParameters pp = (VoacapParameters)p.Clone();
                pp.VoacapFormat = VoacapFormatEnum.Voa;

                LogWriter.Write("Voacap calculating circuit A " + p.StationLocator + " to B " + p.ReceiverLocator + " power:" + p.TxPower.ToString() + " SSN:" + p.SunSpots.ToString() + " CalculateVoacapAsync", LogWriter.Level.Debug);

                string jsondata = await VoacapEngine.CalculatePropagationAsync(p);

                if (ProgramStorage.RunningConfig.VoacapVoaOutput == true)
                {
                    json = await VoacapEngine.CalculatePropagationAsync(pp);
                }

                p.Calculations = Predictions.FromJson(jsondata);

                // Null from parsing ends the call with null; the finally still logs and removes
                // the process marker.
                if (p.Calculations == null)
                    return null;
                p.Calculations.RawData = json;
                p.Calculations.Circuit = "Circuit from " + p.StationLocator + " to " + p.ReceiverLocator + " required " + p.RequiredSnr.ToString() +
                             "dB with " + p.TxPower.ToString() + "w " + p.SunSpots.ToString() +
                             "SSN and TX/RX id " + p.TxAntennaId.ToString() + "/" + p.RxAntennaId.ToString() +
                             " and noise env. " + p.NoiseEnvironment.ToString();

                return p;

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                LogWriter.Write("Voacap circuit calculated for " + receiverGrid, true);
                ProgramStorage.RemoveProcess("CalculateVoacapAsync");
            }
            return null;

        }

        /// <summary>
        /// Produces a receiver-less hourly prediction from the configured station and stores it in
        /// VoacapHub.VoacapHourlyPhone. Nothing is returned; failures are only logged.
        /// </summary>
        public static async Task CalculateHourlyVoacapAsync(decimal tl, DateTime dt)
        {
            // Only the hourly process name is checked, so this can run while a point-to-point
            // CalculateVoacapAsync is active.
            if (ProgramStorage.IsProcessRunning("CalculateHourlyVoacapAsync") )
                return;

            // An invalid station locator clears the stored VOACAP results through ClearVoacap
            // instead of leaving old ones in place.
            if (!GridSquare.Valid(ProgramStorage.RunningConfig.StationLocator) )
            {
                ProgramStorage.ClearVoacap();
                return;
            }

            // AddProcess happens before the try, but every statement between it and the try is a
            // plain assignment, and the finally removes the marker.
            ProgramStorage.AddProcess("CalculateHourlyVoacapAsync", RunningProcessType.Service);

            VoacapParameters p0 = new VoacapParameters();
            p0.StationLocator = ProgramStorage.RunningConfig.StationLocator;                                      
            p0.TxPower = tl;
            p0.SunSpots = ProgramStorage.CurrentSunSpots();
            p0.KpIndex = ProgramStorage.TheGeomagData.GetActualPlanetaryK();
            p0.ApIndex = ProgramStorage.TheGeomagData.GetActualPlanetaryA();
            p0.Day = dt.Day;
            p0.Month = dt.Month;
            p0.Year = dt.Year;
            p0.Hour = dt.Hour;
            p0.RequiredSnr = ProgramStorage.RunningConfig.VoacapSNR;
            p0.VoacapFormat = VoacapFormatEnum.Predict;
            // This replaces dt.Hour set above, so the hour used is the current UTC hour and dt
            // contributes only the date.
            p0.Hour = DateTime.UtcNow.Hour;
            p0.RxAntennaId = ProgramStorage.RunningConfig.VoacapRxAntennaId;
            p0.TxAntennaId = ProgramStorage.RunningConfig.VoacapTxAntennaId;
            p0.NoiseEnvironment = ProgramStorage.RunningConfig.VoacapNoiseEnvironment;
            p0.BandwidthHz = ProgramStorage.RunningConfig.VoacapBandWidthHz;
            p0.NoiseFiguredB = ProgramStorage.RunningConfig.VoacapNoiseFiguredB;
            p0.TxSystemLosses = ProgramStorage.RunningConfig.VoacapTxSystemLosses;
            p0.RxSystemLosses = ProgramStorage.RunningConfig.VoacapRxSystemLosses;

            try
            {
                LogWriter.Write("Voacap hourly calculating from " + p0.StationLocator + " power:" + p0.TxPower.ToString() + " SSN:" + p0.SunSpots.ToString() + " hour:" + p0.Hour.ToString());

                // ConfigureAwait(false) lets the continuation run on a thread-pool thread, which
                // is why the publish below takes lockVoacap.
                string s = await VoacapEngine.CalculateHourlyPropagationAsync(p0, "PREDICT").ConfigureAwait(false);
                p0.Calculations = Predictions.FromJson(s);

                if (p0.Calculations != null)
                {
                    p0.Calculations.Circuit = "Circuit from " + p0.StationLocator + " to " + p0.ReceiverLocator + " required " + p0.RequiredSnr.ToString() +
                         " at hour " + p0.Hour.ToString() + " with " + p0.TxPower.ToString() + "w " + p0.SunSpots.ToString() +
                         "SSN and TX/RX id " + p0.TxAntennaId.ToString() + "/" + p0.RxAntennaId.ToString() +
                         " and noise env. " + p0.NoiseEnvironment.ToString();

                    // lo tenemos para los gráficos..
                    lock (LockObjects.lockVoacap)
                    {
                        // The hub is updated only when parsing succeeded; otherwise the previous
                        // VoacapHourlyPhone stays as it was.
                        VoacapHub.VoacapHourlyPhone = (VoacapParameters)p0.Clone();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                LogWriter.Write("Voacap hourly calculated");
                ProgramStorage.RemoveProcess("CalculateHourlyVoacapAsync");

            }
        }

        /// <summary>
        /// Runs four hourly predictions from one base p0, each with its own required SNR, bandwidth
        /// and result expression, then publishes them to the Phone, CW, Digital and FTxx hub
        /// fields. It registers the same process name as CalculateHourlyVoacapAsync, so either
        /// method blocks the other.
        /// </summary>
        public static async Task CalculateHourlyVoacapPerModeAsync(decimal tl, DateTime dt)
        {
            if (ProgramStorage.IsProcessRunning("CalculateHourlyVoacapAsync"))
                return;

            if (!GridSquare.Valid(ProgramStorage.RunningConfig.StationLocator))
            {
                ProgramStorage.ClearVoacap();
                return;
            }

            try
            {
                // Registering inside the try means the finally removes the marker on every path
                // past this point.
                ProgramStorage.AddProcess("CalculateHourlyVoacapAsync", RunningProcessType.Service);

                VoacapParameters p0 = new VoacapParameters();
                p0.StationLocator = ProgramStorage.RunningConfig.StationLocator;
                p0.TxPower = tl;
                p0.SunSpots = ProgramStorage.CurrentSunSpots();
                p0.KpIndex = ProgramStorage.TheGeomagData.GetActualPlanetaryK();
                p0.ApIndex = ProgramStorage.TheGeomagData.GetActualPlanetaryA();
                p0.Day = dt.Day;
                p0.Month = dt.Month;
                p0.Year = dt.Year;
                p0.Hour = dt.Hour;
                p0.VoacapFormat = VoacapFormatEnum.Predict;
                // As in the single-mode method, the current UTC hour overrides dt.Hour.
                p0.Hour = DateTime.UtcNow.Hour;
                p0.RxAntennaId = ProgramStorage.RunningConfig.VoacapRxAntennaId;
                p0.TxAntennaId = ProgramStorage.RunningConfig.VoacapTxAntennaId;
                p0.NoiseEnvironment = ProgramStorage.RunningConfig.VoacapNoiseEnvironment;
                p0.BandwidthHz = ProgramStorage.RunningConfig.VoacapBandWidthHz;
                p0.NoiseFiguredB = ProgramStorage.RunningConfig.VoacapNoiseFiguredB;
                p0.TxSystemLosses = ProgramStorage.RunningConfig.VoacapTxSystemLosses;
                p0.RxSystemLosses = ProgramStorage.RunningConfig.VoacapRxSystemLosses;

                // Each mode sets SNR and bandwidth on p0 and then passes a clone, so every call
                // gets its own object. Phone uses 20 with 2500 Hz and a probability-times-100
                // expression; CW uses 10 with 400 Hz and a signal-power expression.
                p0.RequiredSnr = new decimal(20);
                p0.BandwidthHz = new decimal(2500);
                VoacapParameters pPhone = await CalculateSpecificHourlyParams((VoacapParameters)p0.Clone(), "round(monthly_prob($cursor,$rec,$tx)*100,0)");
                p0.RequiredSnr = new decimal(10);
                p0.BandwidthHz  = new decimal(400);
                VoacapParameters pCW = await CalculateSpecificHourlyParams((VoacapParameters)p0.Clone(), "round(monthly_sig_pow($cursor,$rec,$tx),0)");

                // Digital uses 12 with 250 Hz and signal power; FTxx uses 7 with 3000 Hz and
                // probability. The four awaits run one after another, not in parallel.
                p0.RequiredSnr = new decimal(12);
                p0.BandwidthHz = new decimal(250);
                VoacapParameters pDigital = await CalculateSpecificHourlyParams((VoacapParameters)p0.Clone(), "round(monthly_sig_pow($cursor,$rec,$tx),0)");

                p0.RequiredSnr = new decimal(7);
                p0.BandwidthHz = new decimal(3000);
                VoacapParameters pFtxx = await CalculateSpecificHourlyParams((VoacapParameters)p0.Clone(), "round(monthly_prob($cursor,$rec,$tx)*100,0)");

                // lo tenemos para los gráficos..
                lock (LockObjects.lockVoacap)
                {

                    // All four hub fields are replaced inside one lock, so a reader holding
                    // lockVoacap sees a complete set, with an empty VoacapParameters wherever a
                    // result was null.
                    if (pPhone != null) VoacapHub.VoacapHourlyPhone = (VoacapParameters)pPhone.Clone(); else VoacapHub.VoacapHourlyPhone = new VoacapParameters();
                    if (pCW != null) VoacapHub.VoacapHourlyCW = (VoacapParameters)pCW.Clone(); else VoacapHub.VoacapHourlyCW = new VoacapParameters();
                    if (pDigital != null) VoacapHub.VoacapHourlyDigital = (VoacapParameters)pDigital.Clone(); else VoacapHub.VoacapHourlyDigital = new VoacapParameters();
                    if (pFtxx != null) VoacapHub.VoacapHourlyFTxx = (VoacapParameters)pFtxx.Clone(); else VoacapHub.VoacapHourlyFTxx = new VoacapParameters();

                }
            }
            catch (Exception ex)
            {

                LogWriter.Write(ex);
            }
            finally
            {
                LogWriter.Write("Voacap hourly calculated.");
                ProgramStorage.RemoveProcess("CalculateHourlyVoacapAsync");
            }
        }

        /// <summary>
        /// Does not register a process, so callers must provide their own exclusion. On success it
        /// returns a clone of p0 after setting Calculations on p0; that clone can still have null
        /// Calculations if parsing failed. On an exception it returns a new empty VoacapParameters
        /// rather than null.
        /// </summary>
        public static async Task<VoacapParameters> CalculateSpecificHourlyParams(VoacapParameters p0, string mode)
        {
            // suponemos que estoy en el contexto de alguna tarea asyncrona...
            try
            {

                LogWriter.Write("calculating from " + p0.StationLocator + " power:" + p0.TxPower.ToString() + " SSN:" + p0.SunSpots.ToString() + " hour:" + p0.Hour.ToString() + " mode " + mode + ".");

                // The mode expression is trimmed and upper-cased before it is sent, so
                // "round(monthly_sig_pow($cursor,$rec,$tx),0)" arrives as
                // "ROUND(MONTHLY_SIG_POW($CURSOR,$REC,$TX),0)".
                string jsonData = await VoacapEngine.CalculateHourlyPropagationAsync(p0, mode.Trim().ToUpper()).ConfigureAwait(false);
                p0.Calculations = Predictions.FromJson(jsonData);

                // The circuit text records the original mode string, not the upper-cased one sent
                // to the engine.
                if (p0.Calculations != null)
                {
                    p0.Calculations.Circuit = "Circuit from " + p0.StationLocator + " to " + p0.ReceiverLocator + " required " + p0.RequiredSnr.ToString() +
                                              " at hour " + p0.Hour.ToString() + " with " + p0.TxPower.ToString() + "w " + p0.SunSpots.ToString() +
                                              "SSN and TX/RX id " + p0.TxAntennaId.ToString() + "/" + p0.RxAntennaId.ToString() +
                                              " and noise env. " + p0.NoiseEnvironment.ToString() + " mode " + mode + ".";
                }
                return (VoacapParameters)p0.Clone();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            return new VoacapParameters();
            
        }




    }
}
