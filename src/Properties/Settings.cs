namespace IxreZa.Properties
{
    /// <summary>
    /// The program's settings: the last login (saved when the main window closes) and the
    /// database server ("host,port"), by default this machine.
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Login
        {
            get { return ((string)(this["Login"])); }
            set { this["Login"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1,1433")]
        public string Server
        {
            get { return ((string)(this["Server"])); }
        }
    }
}
