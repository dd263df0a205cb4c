using System.Configuration;

namespace CDMR_NEU_Kommunikation.Properties
{
    /// <summary>
    /// User settings of the program: the language code chosen in cb_sprache ("DE" or "EN").
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("DE")]
        public string lang
        {
            get { return (string)this["lang"]; }
            set { this["lang"] = value; }
        }
    }
}
