/*
 * Three user-scoped byte settings, each defaulting to 0, are read and written through the base
 * class indexer on one shared instance.
 */
using System.Configuration;

namespace KoloryWPF.Properties
{
    /// <summary>
    /// user settings: the colour of the panel, kept between starts
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so calls from several threads are serialized, and every
        /// caller reaches this one object through Default.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public byte R
        {
            // The indexer returns object, so the cast needs the stored value to be a byte.
            get { return (byte)this["R"]; }
            set { this["R"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public byte G
        {
            get { return (byte)this["G"]; }
            set { this["G"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public byte B
        {
            get { return (byte)this["B"]; }
            set { this["B"] = value; }
        }
    }
}
