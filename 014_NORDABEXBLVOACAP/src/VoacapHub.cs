/*
 * Holds four shared prediction sets, one per emission kind (phone, CW, digital, FTxx), and routes
 * validity checks and locator lookups to them. Whether the sets other than phone are consulted
 * depends on the running config's detailed cluster analysis flag. With that flag off, or before
 * the user is initialized, only the phone set decides validity. Exceptions in Valid and
 * GetByLocator are logged and become false or null.
 */
using System;
using NORDABEX.BE.VOACAP;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Common;

namespace NORDABEX.BL.VOACAP
{

    
    public static class VoacapHub
    {
        /// <summary>
        /// The phone set is the default. The validity check uses it alone when detailed analysis is
        /// off, and GetByLocator falls back to it.
        /// </summary>
        public static VoacapParameters VoacapHourlyPhone = new VoacapParameters();
        public static VoacapParameters VoacapHourlyCW = new VoacapParameters();
        public static VoacapParameters VoacapHourlyDigital = new VoacapParameters();
        public static VoacapParameters VoacapHourlyFTxx = new VoacapParameters();
        
        public static bool Valid
        {
            get
            {
                try
                {
                    // Before user initialization, RunningConfig is not read at all, so only the
                    // phone set's validity counts.
                    if (!ProgramStorage.UserInitialized)
                    {
                        return VoacapHourlyPhone.Calculations.Valid;
                    }
                    else if (ProgramStorage.RunningConfig.VoacapDetailedClusterAnalysis)
                    {
                        // With detailed analysis on, all four sets must be valid, so a single
                        // invalid set makes the whole hub invalid.
                        if (VoacapHourlyPhone.Calculations.Valid &&
                           VoacapHourlyCW.Calculations.Valid && VoacapHourlyDigital.Calculations.Valid &&
                           VoacapHourlyFTxx.Calculations.Valid)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (VoacapHourlyPhone.Calculations.Valid)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }

                }
                catch (Exception e)
                {
                    // Any exception thrown while reading the config or the sets is logged, and the
                    // getter then returns false.
                    LogWriter.Write(e, LogWriter.LogTarget.Both);
                }
                return false;
            }
        }

        public static int Month
        {
            get
            {
                // Month and Hour report only the phone set's values, even when detailed analysis
                // uses the other three sets.
                if (VoacapHourlyPhone.Calculations.Valid)
                {
                    return VoacapHourlyPhone.Month;
                }
                else
                {
                    return 0;
                }
            }
        }

        public static int Hour
        {
            get
            {
                if (VoacapHourlyPhone.Calculations.Valid)
                {
                    return VoacapHourlyPhone.Hour;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
		/// Get a prediction by locator.
		/// </summary>
		/// <param name="mheLocator">Locator of mobile station.</param>
		/// <param name="ssheLocator">Locator of stationary station.</param>
		/// <param name="emissionType">Type of emission. Used to determine prediction.</param>
		/// <returns>Prediction object. Null if no valid calculation is available.</returns>
		public static Prediction GetByLocator(string mheLocator, string ssheLocator, EmissionTypeEnum emissionType ,bool isFT8 = false)
        {
            try
            {
                // A request with no emission type skips the config check and uses the phone set
                // only, returning null if it is invalid.
                if (emissionType == EmissionTypeEnum.None)
                {
                    if (VoacapHourlyPhone != null && VoacapHourlyPhone.Calculations.Valid)
                        return VoacapHourlyPhone.Calculations.GetByLocator(mheLocator, ssheLocator);
                    return null;
                }
                if (ProgramStorage.RunningConfig.VoacapDetailedClusterAnalysis)
                {
                    if (emissionType == EmissionTypeEnum.CW && VoacapHourlyCW != null && VoacapHourlyCW.Calculations.Valid)
                        return VoacapHourlyCW.Calculations.GetByLocator(mheLocator, ssheLocator);
                    if (emissionType == EmissionTypeEnum.Phone && VoacapHourlyPhone != null && VoacapHourlyPhone.Calculations.Valid)
                        return VoacapHourlyPhone.Calculations.GetByLocator(mheLocator, ssheLocator);
                    // The FTxx check runs before the general digital one. For example, a Digital
                    // request with isFT8 true and an invalid FTxx set still gets the digital set's
                    // result.
                    if (emissionType == EmissionTypeEnum.Digital && isFT8 && VoacapHourlyFTxx != null && VoacapHourlyFTxx.Calculations.Valid)
                        return VoacapHourlyFTxx.Calculations.GetByLocator(mheLocator, ssheLocator);
                    if (emissionType == EmissionTypeEnum.Digital && VoacapHourlyDigital != null && VoacapHourlyDigital.Calculations.Valid)
                        return VoacapHourlyDigital.Calculations.GetByLocator(mheLocator, ssheLocator);
                    // If the set matching the type is invalid, the phone set is tried. If that is
                    // invalid too, control falls through to the final null.
                    if (VoacapHourlyPhone != null && VoacapHourlyPhone.Calculations.Valid) ///fallback
                        return VoacapHourlyPhone.Calculations.GetByLocator(mheLocator, ssheLocator);
                }
                else
                {
                    // Without detailed analysis, the emission type is ignored and no validity
                    // check is made. Any exception from this lookup is caught below.
                    return VoacapHourlyPhone.Calculations.GetByLocator(mheLocator, ssheLocator);
                }
                
                
            }
            catch (Exception e)
            {
                // After logging, the method returns null, the same result as when no valid
                // calculation exists.
                LogWriter.Write(e, LogWriter.LogTarget.Both);
            }
            return null;
        }

    }
}
