using System.Configuration;
using System.Drawing;

namespace NORDABEX.Controls.Properties
{
    /// <summary>The part's user settings: the font the base form and control give every window.</summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        internal static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [DefaultSettingValue("Segoe UI, 9pt")]
        public Font UserFont
        {
            get => (Font)this[nameof(UserFont)];
            set => this[nameof(UserFont)] = value;
        }
    }
}
