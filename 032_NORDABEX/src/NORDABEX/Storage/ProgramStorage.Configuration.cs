using System.Collections.Generic;
using NORDABEX.BE.Configuration;
using NORDABEX.Common;

namespace NORDABEX.Storage
{
    public static partial class ProgramStorage
    {
        /// <summary>The program's settings, with every user profile.</summary>
        public static ProgramConfiguration ProgramConfig { get; set; }

        /// <summary>The user profile in use.</summary>
        public static UserConfiguration RunningConfig { get; set; }

        /// <summary>The user's logbooks, as the settings list them.</summary>
        public static List<LogbookInfo> UserLogs { get; set; } = new List<LogbookInfo>();

        /// <summary>The saved places of the open windows.</summary>
        public static WindowPositions WinPositions { get; set; } = new WindowPositions();

        /// <summary>True when the program's settings hold what sending a mail needs.</summary>
        public static bool CheckMailConfiguration()
        {
            var config = ProgramConfig;
            return config != null
                && !string.IsNullOrWhiteSpace(config.EmailSmtp)
                && !string.IsNullOrWhiteSpace(config.EmailSenderAddress)
                && config.EmailSmtpPort > 0
                && (!config.EmailAuthentication || !string.IsNullOrWhiteSpace(config.EmailUser));
        }
    }
}
