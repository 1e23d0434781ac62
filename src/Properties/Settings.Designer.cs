namespace Door_Opener.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("玄関")]
        public string d1Name
        {
            get
            {
                return ((string)(this["d1Name"]));
            }
            set
            {
                this["d1Name"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string d1IP
        {
            get
            {
                return ((string)(this["d1IP"]));
            }
            set
            {
                this["d1IP"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool d1Use
        {
            get
            {
                return ((bool)(this["d1Use"]));
            }
            set
            {
                this["d1Use"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string d1RelayNo
        {
            get
            {
                return ((string)(this["d1RelayNo"]));
            }
            set
            {
                this["d1RelayNo"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("オフィス")]
        public string d2Name
        {
            get
            {
                return ((string)(this["d2Name"]));
            }
            set
            {
                this["d2Name"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string d2IP
        {
            get
            {
                return ((string)(this["d2IP"]));
            }
            set
            {
                this["d2IP"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool d2Use
        {
            get
            {
                return ((bool)(this["d2Use"]));
            }
            set
            {
                this["d2Use"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string d2RelayNo
        {
            get
            {
                return ((string)(this["d2RelayNo"]));
            }
            set
            {
                this["d2RelayNo"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("社長室")]
        public string d3Name
        {
            get
            {
                return ((string)(this["d3Name"]));
            }
            set
            {
                this["d3Name"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string d3IP
        {
            get
            {
                return ((string)(this["d3IP"]));
            }
            set
            {
                this["d3IP"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool d3Use
        {
            get
            {
                return ((bool)(this["d3Use"]));
            }
            set
            {
                this["d3Use"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string d3RelayNo
        {
            get
            {
                return ((string)(this["d3RelayNo"]));
            }
            set
            {
                this["d3RelayNo"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("名称は変更可能")]
        public string d4Name
        {
            get
            {
                return ((string)(this["d4Name"]));
            }
            set
            {
                this["d4Name"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string d4IP
        {
            get
            {
                return ((string)(this["d4IP"]));
            }
            set
            {
                this["d4IP"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool d4Use
        {
            get
            {
                return ((bool)(this["d4Use"]));
            }
            set
            {
                this["d4Use"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string d4RelayNo
        {
            get
            {
                return ((string)(this["d4RelayNo"]));
            }
            set
            {
                this["d4RelayNo"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("413")]
        public int frmWidth
        {
            get
            {
                return ((int)(this["frmWidth"]));
            }
            set
            {
                this["frmWidth"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool autoCloseUse
        {
            get
            {
                return ((bool)(this["autoCloseUse"]));
            }
            set
            {
                this["autoCloseUse"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public decimal autoCloseSec
        {
            get
            {
                return ((decimal)(this["autoCloseSec"]));
            }
            set
            {
                this["autoCloseSec"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0000")]
        public string password
        {
            get
            {
                return ((string)(this["password"]));
            }
            set
            {
                this["password"] = value;
            }
        }
    }
}
