namespace renlaRel.Properties
{
    /// <summary>
    /// Benutzereinstellungen des Programms (Port, Fenster- und Grafikwerte) und die Adresse der
    /// Versionsdatei für die Update-Prüfung.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM3")]
        public string COM_Port
        {
            get { return ((string)(this["COM_Port"])); }
            set { this["COM_Port"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string pfad_save_gcode
        {
            get { return ((string)(this["pfad_save_gcode"])); }
            set { this["pfad_save_gcode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string pfad_load_gcode
        {
            get { return ((string)(this["pfad_load_gcode"])); }
            set { this["pfad_load_gcode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1200")]
        public int form1_breit
        {
            get { return ((int)(this["form1_breit"])); }
            set { this["form1_breit"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("780")]
        public int form1_hoch
        {
            get { return ((int)(this["form1_hoch"])); }
            set { this["form1_hoch"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        public int g_code_fenster_posX
        {
            get { return ((int)(this["g_code_fenster_posX"])); }
            set { this["g_code_fenster_posX"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        public int g_code_fenster_posY
        {
            get { return ((int)(this["g_code_fenster_posY"])); }
            set { this["g_code_fenster_posY"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("560")]
        public int g_code_fenster_breit
        {
            get { return ((int)(this["g_code_fenster_breit"])); }
            set { this["g_code_fenster_breit"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("420")]
        public int g_code_fenster_hoch
        {
            get { return ((int)(this["g_code_fenster_hoch"])); }
            set { this["g_code_fenster_hoch"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("580")]
        public int grafik_fenster_posX
        {
            get { return ((int)(this["grafik_fenster_posX"])); }
            set { this["grafik_fenster_posX"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        public int grafik_fenster_posY
        {
            get { return ((int)(this["grafik_fenster_posY"])); }
            set { this["grafik_fenster_posY"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("560")]
        public int grafik_fenster_breit
        {
            get { return ((int)(this["grafik_fenster_breit"])); }
            set { this["grafik_fenster_breit"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("420")]
        public int grafik_fenster_hoch
        {
            get { return ((int)(this["grafik_fenster_hoch"])); }
            set { this["grafik_fenster_hoch"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int grafik_panX
        {
            get { return ((int)(this["grafik_panX"])); }
            set { this["grafik_panX"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int grafik_panY
        {
            get { return ((int)(this["grafik_panY"])); }
            set { this["grafik_panY"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double grafik_zoom
        {
            get { return ((double)(this["grafik_zoom"])); }
            set { this["grafik_zoom"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightGray")]
        public global::System.Drawing.Color grafik_color_bett
        {
            get { return ((global::System.Drawing.Color)(this["grafik_color_bett"])); }
            set { this["grafik_color_bett"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color grafik_color_hintergrund
        {
            get { return ((global::System.Drawing.Color)(this["grafik_color_hintergrund"])); }
            set { this["grafik_color_hintergrund"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color grafik_color_akt_NP
        {
            get { return ((global::System.Drawing.Color)(this["grafik_color_akt_NP"])); }
            set { this["grafik_color_akt_NP"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Blue")]
        public global::System.Drawing.Color grafik_color_NPs
        {
            get { return ((global::System.Drawing.Color)(this["grafik_color_NPs"])); }
            set { this["grafik_color_NPs"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Green")]
        public global::System.Drawing.Color grafik_color_bahn_oben
        {
            get { return ((global::System.Drawing.Color)(this["grafik_color_bahn_oben"])); }
            set { this["grafik_color_bahn_oben"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color grafik_color_bahn_unten
        {
            get { return ((global::System.Drawing.Color)(this["grafik_color_bahn_unten"])); }
            set { this["grafik_color_bahn_unten"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool grafik_bett_show
        {
            get { return ((bool)(this["grafik_bett_show"])); }
            set { this["grafik_bett_show"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool grafik_akt_NP_show
        {
            get { return ((bool)(this["grafik_akt_NP_show"])); }
            set { this["grafik_akt_NP_show"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool grafik_NPs_show
        {
            get { return ((bool)(this["grafik_NPs_show"])); }
            set { this["grafik_NPs_show"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool grafik_bahn_oben_show
        {
            get { return ((bool)(this["grafik_bahn_oben_show"])); }
            set { this["grafik_bahn_oben_show"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool grafik_bahn_unten_show
        {
            get { return ((bool)(this["grafik_bahn_unten_show"])); }
            set { this["grafik_bahn_unten_show"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8765/version.txt")]
        public string url_version_file
        {
            get { return ((string)(this["url_version_file"])); }
        }
    }
}
