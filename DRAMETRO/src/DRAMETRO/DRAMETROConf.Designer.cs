namespace DRAMETRO {
internal class DRAMETROConf : System.Configuration.ConfigurationSection {

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("LUO", DefaultValue = (int)(0), IsRequired = false)]
        public int s_LUO {
            get {
                return ((int)(this["LUO"]));
            }
            set {
                this["LUO"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("View", DefaultValue = (int)(0), IsRequired = false)]
        public int s_View {
            get {
                return ((int)(this["View"]));
            }
            set {
                this["View"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("Theme", DefaultValue = (int)(0), IsRequired = false)]
        public int s_Theme {
            get {
                return ((int)(this["Theme"]));
            }
            set {
                this["Theme"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("CamRotX", DefaultValue = (double)(0), IsRequired = false)]
        public double s_CamX {
            get {
                return ((double)(this["CamRotX"]));
            }
            set {
                this["CamRotX"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("CamRotY", DefaultValue = (double)(0), IsRequired = false)]
        public double s_CamY {
            get {
                return ((double)(this["CamRotY"]));
            }
            set {
                this["CamRotY"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("CamRotZ", DefaultValue = (double)(0), IsRequired = false)]
        public double s_CamZ {
            get {
                return ((double)(this["CamRotZ"]));
            }
            set {
                this["CamRotZ"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("optimizeSpeed", DefaultValue = (bool)(true), IsRequired = false)]
        public bool s_optimizeSpeed {
            get {
                return ((bool)(this["optimizeSpeed"]));
            }
            set {
                this["optimizeSpeed"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("ALVersion", DefaultValue = (int)(2012), IsRequired = false)]
        public int s_ALVersion {
            get {
                return ((int)(this["ALVersion"]));
            }
            set {
                this["ALVersion"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("mainWindowSizeX", DefaultValue = (int)(959), IsRequired = false)]
        public int s_mainWindowSizeX {
            get {
                return ((int)(this["mainWindowSizeX"]));
            }
            set {
                this["mainWindowSizeX"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("mainWindowSizeY", DefaultValue = (int)(624), IsRequired = false)]
        public int s_mainWindowSizeY {
            get {
                return ((int)(this["mainWindowSizeY"]));
            }
            set {
                this["mainWindowSizeY"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("mainWindowPosX", DefaultValue = (int)(0), IsRequired = false)]
        public int s_mainWindowPosX {
            get {
                return ((int)(this["mainWindowPosX"]));
            }
            set {
                this["mainWindowPosX"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("mainWindowPosY", DefaultValue = (int)(0), IsRequired = false)]
        public int s_mainWindowPosY {
            get {
                return ((int)(this["mainWindowPosY"]));
            }
            set {
                this["mainWindowPosY"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("prevWidth", DefaultValue = (int)(400), IsRequired = false)]
        public int s_prevWidth {
            get {
                return ((int)(this["prevWidth"]));
            }
            set {
                this["prevWidth"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("groupWidth", DefaultValue = (int)(200), IsRequired = false)]
        public int s_groupWidth {
            get {
                return ((int)(this["groupWidth"]));
            }
            set {
                this["groupWidth"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("groupHidden", DefaultValue = (bool)(false), IsRequired = false)]
        public bool s_groupHidden {
            get {
                return ((bool)(this["groupHidden"]));
            }
            set {
                this["groupHidden"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("prevHidden", DefaultValue = (bool)(false), IsRequired = false)]
        public bool s_prevHidden {
            get {
                return ((bool)(this["prevHidden"]));
            }
            set {
                this["prevHidden"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("language", DefaultValue = "", IsRequired = false)]
        public string s_language {
            get {
                return ((string)(this["language"]));
            }
            set {
                this["language"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("ConnectionString", DefaultValue = "", IsRequired = false)]
        public string s_ConnectionString {
            get {
                return ((string)(this["ConnectionString"]));
            }
            set {
                this["ConnectionString"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("DBType", DefaultValue = "Access", IsRequired = false)]
        public string s_DBType {
            get {
                return ((string)(this["DBType"]));
            }
            set {
                this["DBType"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("openGL", DefaultValue = (bool)(true), IsRequired = false)]
        public bool s_openGL {
            get {
                return ((bool)(this["openGL"]));
            }
            set {
                this["openGL"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("updateCheckOnStart", DefaultValue = (bool)(true), IsRequired = false)]
        public bool s_updateCheckOnStart {
            get {
                return ((bool)(this["updateCheckOnStart"]));
            }
            set {
                this["updateCheckOnStart"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("autocreateThumbs", DefaultValue = (bool)(true), IsRequired = false)]
        public bool s_autocreateThumbs {
            get {
                return ((bool)(this["autocreateThumbs"]));
            }
            set {
                this["autocreateThumbs"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("useMV", DefaultValue = (bool)(true), IsRequired = false)]
        public bool s_useMV {
            get {
                return ((bool)(this["useMV"]));
            }
            set {
                this["useMV"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("useSV", DefaultValue = (bool)(true), IsRequired = false)]
        public bool s_useSV {
            get {
                return ((bool)(this["useSV"]));
            }
            set {
                this["useSV"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("useHP", DefaultValue = (bool)(true), IsRequired = false)]
        public bool s_useHP {
            get {
                return ((bool)(this["useHP"]));
            }
            set {
                this["useHP"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("lastRow", DefaultValue = (int)(-1), IsRequired = false)]
        public int s_lastRow {
            get {
                return ((int)(this["lastRow"]));
            }
            set {
                this["lastRow"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("lastFTyp", DefaultValue = "", IsRequired = false)]
        public string s_lastFTyp {
            get {
                return ((string)(this["lastFTyp"]));
            }
            set {
                this["lastFTyp"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("lastFSign", DefaultValue = "=", IsRequired = false)]
        public string s_lastFSign {
            get {
                return ((string)(this["lastFSign"]));
            }
            set {
                this["lastFSign"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("lastFValue", DefaultValue = "", IsRequired = false)]
        public string s_lastFValue {
            get {
                return ((string)(this["lastFValue"]));
            }
            set {
                this["lastFValue"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("lastPKList", DefaultValue = ".", IsRequired = false)]
        public string s_lastPKList {
            get {
                return ((string)(this["lastPKList"]));
            }
            set {
                this["lastPKList"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("usedScale", DefaultValue = (double)(1000), IsRequired = false)]
        public double s_usedScale {
            get {
                return ((double)(this["usedScale"]));
            }
            set {
                this["usedScale"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("ksC1", DefaultValue = (int)(30), IsRequired = false)]
        public int s_ksC1 {
            get {
                return ((int)(this["ksC1"]));
            }
            set {
                this["ksC1"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("ksC2", DefaultValue = (int)(200), IsRequired = false)]
        public int s_ksC2 {
            get {
                return ((int)(this["ksC2"]));
            }
            set {
                this["ksC2"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("ksC3", DefaultValue = (int)(447), IsRequired = false)]
        public int s_ksC3 {
            get {
                return ((int)(this["ksC3"]));
            }
            set {
                this["ksC3"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("ksC4", DefaultValue = (int)(404), IsRequired = false)]
        public int s_ksC4 {
            get {
                return ((int)(this["ksC4"]));
            }
            set {
                this["ksC4"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("ksC5", DefaultValue = (int)(447), IsRequired = false)]
        public int s_ksC5 {
            get {
                return ((int)(this["ksC5"]));
            }
            set {
                this["ksC5"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("ksC6", DefaultValue = (int)(324), IsRequired = false)]
        public int s_ksC6 {
            get {
                return ((int)(this["ksC6"]));
            }
            set {
                this["ksC6"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("ksC1X", DefaultValue = (int)(943), IsRequired = false)]
        public int s_ksC1X {
            get {
                return ((int)(this["ksC1X"]));
            }
            set {
                this["ksC1X"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("ksC1Y", DefaultValue = (int)(530), IsRequired = false)]
        public int s_ksC1Y {
            get {
                return ((int)(this["ksC1Y"]));
            }
            set {
                this["ksC1Y"] = value;
            }
        }
        
        [System.Configuration.ConfigurationProperty("ksC2X", DefaultValue = (int)(943), IsRequired = false)]
        public int s_ksC2X {
            get {
                return ((int)(this["ksC2X"]));
            }
            set {
                this["ksC2X"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("ksC2Y", DefaultValue = (int)(498), IsRequired = false)]
        public int s_ksC2Y {
            get {
                return ((int)(this["ksC2Y"]));
            }
            set {
                this["ksC2Y"] = value;
            }
        }
        
        [System.Configuration.ConfigurationProperty("ksC3X", DefaultValue = (int)(200), IsRequired = false)]
        public int s_ksC3X {
            get {
                return ((int)(this["ksC3X"]));
            }
            set {
                this["ksC3X"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("ksC3Y", DefaultValue = (int)(498), IsRequired = false)]
        public int s_ksC3Y {
            get {
                return ((int)(this["ksC3Y"]));
            }
            set {
                this["ksC3Y"] = value;
            }
        }
        
        [System.Configuration.ConfigurationProperty("ksC4X", DefaultValue = (int)(741), IsRequired = false)]
        public int s_ksC4X {
            get {
                return ((int)(this["ksC4X"]));
            }
            set {
                this["ksC4X"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("ksC4Y", DefaultValue = (int)(498), IsRequired = false)]
        public int s_ksC4Y {
            get {
                return ((int)(this["ksC4Y"]));
            }
            set {
                this["ksC4Y"] = value;
            }
        }
        
        [System.Configuration.ConfigurationProperty("ksC5X", DefaultValue = (int)(404), IsRequired = false)]
        public int s_ksC5X {
            get {
                return ((int)(this["ksC5X"]));
            }
            set {
                this["ksC5X"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("ksC5Y", DefaultValue = (int)(498), IsRequired = false)]
        public int s_ksC5Y {
            get {
                return ((int)(this["ksC5Y"]));
            }
            set {
                this["ksC5Y"] = value;
            }
        }
        
        [System.Configuration.ConfigurationProperty("ksC6X", DefaultValue = (int)(335), IsRequired = false)]
        public int s_ksC6X {
            get {
                return ((int)(this["ksC6X"]));
            }
            set {
                this["ksC6X"] = value;
            }
        }
        
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.ConfigurationProperty("ksC6Y", DefaultValue = (int)(498), IsRequired = false)]
        public int s_ksC6Y {
            get {
                return ((int)(this["ksC6Y"]));
            }
            set {
                this["ksC6Y"] = value;
            }
        }
    }
}
