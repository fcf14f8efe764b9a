namespace ZennoVio.Properties
{
    /// <summary>
    /// The application's settings. Mono reads ConnSetting from its DefaultSettingValue, so it stays
    /// the same as the connection string in App.config.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=|DataDirectory|\\ZennoVio.sdf")]
        public string ConnSetting
        {
            get { return ((string)(this["ConnSetting"])); }
        }
    }
}
