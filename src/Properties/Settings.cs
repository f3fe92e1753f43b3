/*
 * Declares three per-user settings that ApplicationSettingsBase loads and stores, all read through
 * the shared Default instance.
 */
namespace RENTERO.Properties
{
    /// <summary>
    /// The user's saved settings: upload delay, port and Bluetooth address, kept between runs.
    /// </summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that reads and writes from several threads are
        /// serialized, and every caller shares this one object.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("5")]
        public int delayMS
        {
            // Until a value has been saved, this comes from the DefaultSettingValue text, so it
            // gives 5.
            get { return (int)this["delayMS"]; }
            set { this["delayMS"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string comm_port
        {
            get { return (string)this["comm_port"]; }
            set { this["comm_port"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string JB4address
        {
            get { return (string)this["JB4address"]; }
            set { this["JB4address"] = value; }
        }
    }
}
