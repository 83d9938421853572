/*
 * Builds two sets of data for AdifManagement: a fixed, ordered list of strings returned as the
 * available fields, and a normalized list of award grant codes held in the field
 * dje_z37LUSM34WMCZUA4C528SV_ejd. AvailableAdifFields assembles its list on each call by looking
 * up one string per integer key through
 * dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd and appends a few extra entries
 * unless only data entries are requested. It never throws: a failure is logged and an empty list
 * comes back. BuildAwardGrantCodes reads ProgramStorage.AwardsList at call time, so the field
 * reflects the awards as they stood at its last call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Storage;
using System.Web;
using NORDABEX.Logger;




namespace NORDABEX.BL
{
    public partial class AdifManagement
    {
        #region Fields list

        /// <summary>
        /// Available fields
        /// </summary>
        public List<string> AvailableAdifFields(bool displayOnlyData = false)
        {
            // The whole build is inside one try, so a failure in any lookup throws away the
            // partial list. The caller gets either the complete list or an empty one, never a
            // truncated one.
            try
            {

                // A new list is created on every call, so a caller may add, remove or reorder
                // entries without changing what later calls return.
                List<string> AdifFieldsList = new List<string>();

                // Each entry is the string dje_zBLR26TZA_ejd returns for its integer key. The keys
                // are not in numeric order. List order is exactly the order of these calls, so
                // moving a line changes the index at which that entry reaches callers. From here
                // through the single entry just before the displayOnlyData check, 131 entries are
                // added unconditionally.
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276593726));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276581235));

                // Blank lines only separate groups visually. Every group is added the same way,
                // and none of them depends on displayOnlyData.
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276593712));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276581211));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276581198));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276581185));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276581298));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276593698));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276581270));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276593686));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276581081));

                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276581374));

                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276581092));

                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276581360));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276581346));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276581335));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276581316));

                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579379));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579365));

                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579354));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579344));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579329));

                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579446));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579432));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579420));

                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579400));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579508));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579488));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579468));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579457));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579571));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579554));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579543));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579523));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579631));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579611));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276581070));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579591));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579705));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579691));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579677));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579660));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579771));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579757));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579737));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579719));

                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579833));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579071));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579812));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579799));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579786));

                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579896));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579881));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579865));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579854));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579967));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579943));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579923));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579908));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580015));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579119));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580674));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580772));



                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579992));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579979));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580092));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580077));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580062));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580043));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580156));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580137));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580123));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276581059));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580104));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580213));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580203));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580188));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580173));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580160));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580273));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580258));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580248));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580233));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580351));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580334));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580324));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580297));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276581157));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578362));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579446));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578349));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578332));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578318));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578308));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578426));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578409));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578393));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578380));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578495));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578478));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578466));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578450));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578435));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578553));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578536));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578520));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578503));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276593674));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578591));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578687));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578658));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578627));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578726));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578695));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578794));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276593772));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276593741));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578763));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578879));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578864));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578853));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578839));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578818));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578900));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578886));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578990));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579053));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579042));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579021));
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579134));

                // This is the last unconditional entry. Anything added after this point sits
                // inside the check below and is absent when displayOnlyData is true.
                AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276578961));


                // With the default displayOnlyData = false, the seven lookups below are appended
                // after the 131 shared entries, giving 138. Passing true stops at 131. Because the
                // extra entries always come last, the shared entries keep the same indexes in both
                // forms of the list.
                if (!displayOnlyData)
                {
                    AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579104));
                    AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579085));
                    AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579191));
                    AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579171));
                    AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579157));
                    AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579261));
                    AdifFieldsList.Add(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579234));
                }

                return AdifFieldsList;
            }
            catch (Exception ex)
            {
                // The exception is logged, not rethrown, and a fresh empty list is returned.
                // Callers therefore have to treat an empty result as a possible failure, because
                // no exception will reach them.
                LogWriter.Write(ex);
                return new List<string>();
            }
        }

        /// <summary>
        /// Recomputes dje_z37LUSM34WMCZUA4C528SV_ejd from the awards currently in
        /// ProgramStorage.AwardsList. It returns nothing, so callers see its result only through
        /// that field. The field keeps whatever this call produced until the next call.
        /// </summary>
        void BuildAwardGrantCodes()
        {
            try
            {
                // The field is replaced with a new empty list before the loop starts, so codes
                // from an earlier call never survive. If an exception stops the loop, the field
                // keeps only the codes gathered before the failure. If AwardsList is null, the
                // foreach throws at once and the field stays empty.
                dje_z37LUSM34WMCZUA4C528SV_ejd = new List<string>();

                // Each award feeds the list from two independent sources. The first is its own
                // GrantCode collection, gated by AdifGrantedOutput. The second is the GrantCode of
                // each of its configurations, gated per configuration by IncludeADIF_Export. A
                // configuration's code is added even when the award's AdifGrantedOutput is false.
                foreach (var v in ProgramStorage.AwardsList)
                {
                    // Codes are trimmed and upper-cased before AddUnique, so " abc " and "ABC" are
                    // both stored as "ABC". ToUpper follows the current culture. A null code makes
                    // Trim throw, which ends the whole rebuild through the catch below.
                    if (v.AdifGrantedOutput)
                        foreach (var grantCode in v.GrantCode)
                            dje_z37LUSM34WMCZUA4C528SV_ejd.AddUnique(grantCode.Trim().ToUpper());

                    // Here GrantCode is a single value per configuration rather than a collection
                    // as on the award. It is normalized the same way as the award-level codes, so
                    // codes from the two sources compare equal when they match.
                    foreach (var y in v.AwardConfigurations.Where(t => t.IncludeADIF_Export == true))
                        dje_z37LUSM34WMCZUA4C528SV_ejd.AddUnique(y.GrantCode.Trim().ToUpper());
                }
            }
            catch (Exception ex1)
            {
                // Errors are only logged and the caller gets no signal. A failed rebuild shows up
                // only as a shorter or empty field.
                LogWriter.Write(ex1);
            }
        }
        #endregion
    }
}
