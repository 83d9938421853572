/*
 * Links incoming cluster spots to the rest of the program by looking up the confirmation
 * statistics for a spot's DXCC entity and by tuning the radio to a spot. Statistics come from
 * ProgramStorage, from either the contest table or the general country table, indexed by DXCC
 * number and then by confirmation type; several types are merged into one Statistic. Tuning runs
 * on a background task that passes a frequency, modulation and emission type to CatManagementHub.
 * Failures on both paths are logged through LogWriter instead of being thrown.
 */
using NORDABEX.BE;
using NORDABEX.BE.Stats;
using NORDABEX.BL.CAT;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NORDABEX.Cluster
{
    public static class ClusterFunctions
    {
        /// <summary>
        /// returns the statistic data (confirmation status)
        /// </summary>
        public static Statistic GetItemStatistics(ClusterItem myclusteritem, List<ConfirmationTypeEnum> confirmationTypeEnum, out bool iscountry) => GetItemStatistics(myclusteritem, confirmationTypeEnum, false, out iscountry);

        /// <summary>
        /// returns the statistic data (confirmation status), from the contest statistics in contest mode
        /// </summary>
        public static Statistic GetItemStatistics(ClusterItem myclusteritem, List<ConfirmationTypeEnum> confirmationTypeEnum, bool contestMode, out bool iscountry)
        {
            try
            {
                // The out flag is set before any early return, because C# requires every path to
                // assign it.
                iscountry = false;

                Statistic countrystat = null;
                // A null list, an empty list, an unknown country or DXCC 0 all give null, with
                // iscountry left false.
                if (confirmationTypeEnum == null || confirmationTypeEnum.Count == 0 || myclusteritem.Country == null || myclusteritem.Country.Dxcc == 0)
                {
                    return null;
                }

                if (confirmationTypeEnum.Count == 1)
                {
                    // A missing DXCC key or confirmation-type key throws here and ends in the
                    // catch, which returns null.
                    countrystat = (contestMode ? ProgramStorage.ContestCountryStatistics : ProgramStorage.CountryStats)[myclusteritem.Country.Dxcc].CountryStat[confirmationTypeEnum[0]];
                    iscountry = confirmationTypeEnum[0] == ConfirmationTypeEnum.Country;
                }

                if (confirmationTypeEnum.Count > 1)
                {
                    foreach (ConfirmationTypeEnum item in confirmationTypeEnum)
                    {
                        // The flag becomes true when any requested type is Country and never
                        // switches back to false.
                        iscountry = item == ConfirmationTypeEnum.Country ? true : iscountry;
                    }
                    // A null CountryStat gives null instead of a merged Statistic.
                    countrystat = (contestMode ? ProgramStorage.ContestCountryStatistics : ProgramStorage.CountryStats)[myclusteritem.Country.Dxcc].CountryStat?.MergeConfirmations(confirmationTypeEnum);
                }

                return countrystat;

            }
            catch (Exception ex)
            {
                // The raw spot message and the country are logged for context; the caller gets
                // null and false, not an exception.
                LogWriter.Write(myclusteritem.ClusterOriginalMessage + " " + myclusteritem.Country, ex);
                iscountry = false;
                return null;
            }
        }




        /// <summary>
        /// Task.Run moves the CAT call off the caller's thread. Faults inside it surface at the
        /// await and are logged, so awaiting this method does not throw.
        /// </summary>
        public static async Task SetRadioToSpotData(this ClusterItem clusteritem)
        {
            try
            {
                await Task.Run(() =>
                {
                    // Only the RX1 VFO is set, to the spot frequency.
                    Dictionary<VFOEnum, decimal> freq = new Dictionary<VFOEnum, decimal>();
                    freq.Add(VFOEnum.RX1, clusteritem.Frequency);

                    if (clusteritem.SpotMode == null)
                    {
                        CatManagementHub.SetRadio(freq, clusteritem.ModulationType, clusteritem.EmissionType, true);
                        return;
                    }

                    if (clusteritem.SpotMode.IsDigital)
                    {
                        if (clusteritem.ModulationType == NORDABEX.Common.ModulationTypeEnum.DIGL || clusteritem.ModulationType == NORDABEX.Common.ModulationTypeEnum.DIGU)
                        {
                            CatManagementHub.SetRadio(freq, clusteritem.ModulationType, clusteritem.SpotMode.EmissionType, true);
                            return;
                        }

                        // Digital spots not already in DIGL or DIGU get DIGL on low bands and DIGU
                        // on all other bands.
                        if (ProgramStorage.TheBands.IsLowBand(clusteritem.Band))
                        {
                            CatManagementHub.SetRadio(freq, NORDABEX.Common.ModulationTypeEnum.DIGL, clusteritem.SpotMode.EmissionType, true);
                            return;
                        }

                        CatManagementHub.SetRadio(freq, NORDABEX.Common.ModulationTypeEnum.DIGU, clusteritem.SpotMode.EmissionType, true);
                        return;

                    }

                    // Non-digital spot modes keep the spot's own modulation but take the emission
                    // type from the spot mode.
                    CatManagementHub.SetRadio(freq, clusteritem.ModulationType, clusteritem.SpotMode.EmissionType, true);


                });

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
    }

}
