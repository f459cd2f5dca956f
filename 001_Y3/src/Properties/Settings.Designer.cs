namespace Y3呼叫中心坐席.Properties
{
    /// <summary>
    /// Application settings (App.config, applicationSettings): the first values frmLogIn copies into
    /// appSettings for the PBX extension and password and the licence server.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6010")]
        public string PBXUser
        {
            get { return ((string)(this["PBXUser"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1234")]
        public string PBXPassword
        {
            get { return ((string)(this["PBXPassword"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string DogIP
        {
            get { return ((string)(this["DogIP"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsNetDog
        {
            get { return ((bool)(this["IsNetDog"])); }
        }
    }
}
