using System;
using System.Collections.Generic;
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.External;
using NORDABEX.BE.Talk;
using NORDABEX.Common;

namespace NORDABEX.Storage
{
    public static partial class ProgramStorage
    {
        public static Modes TheModes { get; set; } = new Modes();
        /// <summary>Passed as out to LoadModes, so a field.</summary>
        public static ModeConversions TheModeConversions = new ModeConversions();
        public static Countries TheCountries { get; set; } = new Countries();
        public static Bands TheBands { get; set; } = new Bands();
        public static BandPlanList TheBandPlan { get; set; } = new BandPlanList();
        public static RSTGroup TheRSTGroup { get; set; } = new RSTGroup();
        public static States States { get; set; } = new States();
        public static Awards AwardsList { get; set; } = new Awards();
        public static CTItems CTYData { get; set; } = new CTItems();
        public static Clublog ClublogDatabase { get; set; }
        public static VersionStructure VersionInfo { get; set; } = new VersionStructure();
        public static ChatUsers TheChatUsers { get; set; } = new ChatUsers();

        /// <summary>What the rig reports now.</summary>
        public static CatStatus ActualCatStatus { get; set; } = new CatStatus();
        public static Mode CurrentMode { get; set; }

        /// <summary>The worked contacts, as WorkedBeforeManagement.UpdateWorkedListAsync lists them.</summary>
        public static HashSet<Tuple<string, string, Mode, EmissionTypeEnum, bool>> WorkedCallsigns { get; set; } = new HashSet<Tuple<string, string, Mode, EmissionTypeEnum, bool>>();
    }
}
