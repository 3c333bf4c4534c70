/*
 * Holds the program's shared runtime state: window and graphics values, machine position and
 * reference flags, controller parameters, firmware details and update-check text. Every field is
 * static, so there is one copy per process. Any code that writes a field changes what all other
 * readers see. Most fields start at a fixed initial value. url_version_file is instead read from
 * the application settings when the class is first used.
 */
namespace renlaRel
{
    using System.Drawing;
    using renlaRel.Commands;

    /// <summary>
    /// Gemeinsamer Zustand des Programms: nur statische Felder, die Form1, die Befehle und die
    /// Dialoge lesen und schreiben. Die Fenster- und Grafikwerte lädt Form1.load_settings aus den
    /// Einstellungen, save_settings schreibt sie zurück.
    /// </summary>
    public class variablen
    {
        #region Programm

        /// <summary>
        /// The trailing space is part of the value, so any text appended directly after the name is
        /// already separated from it.
        /// </summary>
        public static string Name = "nc-control ";
        /// <summary>
        /// Updater vergleicht die Ziffern ohne Punkte, darum immer in der Form 2.0.9.
        /// </summary>
        public static string Version = "2.0.9";
        public static bool Custom_Mode = false;

        #endregion Programm

        #region Fenster und Grafik (Einstellungen)

        /// <summary>
        /// These size and position fields have no initializer and start at 0, not at the Settings
        /// defaults such as 1200 x 780 or 560 x 420. The defaults only arrive once they are copied
        /// over from the settings.
        /// </summary>
        public static int form1_breit;
        public static int form1_hoch;
        public static int g_code_box_posX;
        public static int g_code_box_posY;
        public static int g_code_box_breit;
        public static int g_code_box_hoch;
        public static int grafik_box_posX;
        public static int grafik_box_posY;
        public static int grafik_box_breit;
        public static int grafik_box_hoch;
        public static string pfad_save_gcode = "";
        public static string pfad_load_gcode = "";

        /// <summary>
        /// Zoom 1 and pan 0 match the Settings defaults, so an untouched configuration shows the
        /// drawing unscaled and unshifted.
        /// </summary>
        public static double grafik_zoom = 1;
        public static int grafik_panX;
        public static int grafik_panY;

        /// <summary>
        /// These visibility flags and colours repeat the Settings defaults (LightGray bed, Red,
        /// Blue, Green, Black, all shown), so the display looks the same before and after default
        /// settings are loaded.
        /// </summary>
        public static bool grafik_bett_show = true;
        public static Color grafik_color_hintergrund = Color.White;
        public static Color grafik_color_bett = Color.LightGray;
        public static Color grafik_color_akt_NP = Color.Red;
        public static bool grafik_akt_NP_show = true;
        public static Color grafik_color_NPs = Color.Blue;
        public static bool grafik_NPs_show = true;
        public static Color grafik_color_bahn_oben = Color.Green;
        public static bool grafik_bahn_oben_show = true;
        public static Color grafik_color_bahn_unten = Color.Black;
        public static bool grafik_bahn_unten_show = true;

        #endregion Fenster und Grafik (Einstellungen)

        #region Maschine

        /// <summary>
        /// Die sechs Nullpunkte G54..G59, wie LeseNullpunkteAusCNC sie liefert.
        /// </summary>
        public static Nullpunkt[] NPs = new Nullpunkt[0];
        /// <summary>
        /// Stays false until a read of the zero points sets it. Until then NPs is an empty array,
        /// not null, so a loop over it simply does nothing.
        /// </summary>
        public static bool nps_gelesen = false;
        public static int aktueller_NP_nr;
        public static int merker_letzter_NP_nr;
        public static double merker_ziel_Z;

        /// <summary>
        /// Die $-Parameter der Steuerung, Index = Parameternummer ($0 .. $132).
        /// </summary>
        public static string[] Parameter = new string[133];
        /// <summary>
        /// Unlike the Parameter strings, these are plain doubles and start at 0.
        /// </summary>
        public static double p27;
        public static double p130;
        public static double p131;
        public static double p132;

        public static double aktuelle_mpos_x;
        public static double aktuelle_mpos_y;
        public static double aktuelle_mpos_z;
        public static double aktuelle_wpos_x;
        public static double aktuelle_wpos_y;
        public static double aktuelle_wpos_z;
        public static double Rest_Weg_x_minus;
        public static double Rest_Weg_x_plus;
        public static double Rest_Weg_y_minus;
        public static double Rest_Weg_y_plus;
        public static double Rest_Weg_z_minus;
        public static double Rest_Weg_z_plus;
        public static bool ref_X_aktiv;
        public static bool ref_Y_aktiv;
        public static bool ref_Z_aktiv;

        /// <summary>
        /// Jog step and jog feed are kept as text with a dot as decimal separator, for example
        /// "0.01", rather than as numbers.
        /// </summary>
        public static int aktuelle_feed_rate = 100;
        public static string jog_weite = "0.01";
        public static string jogfeed = "400";
        /// <summary>
        /// Größe des Empfangspuffers der Steuerung in Zeichen, mit der GStream die Zeilen teilt.
        /// </summary>
        public static int ArduinoFreeSpace = 128;

        public static bool Endstufe_ist_gesperrt = false;
        /// <summary>
        /// At start no reference run is active and one is marked as needed.
        /// </summary>
        public static bool RefAktiv = false;
        public static bool RefNotwendig = true;

        /// <summary>
        /// Betriebsart vorher und jetzt, wie label27 sie zeigt.
        /// </summary>
        public static string BA_alt = "";
        public static string BA_neu = "";

        public static int velrotro_Fehlercode;
        public static int velrotro_Fehlercode2;
        public static string velrotro_merker = "";
        public static string velrotro_merker2 = "";
        public static string velrotro_merker3 = "";

        #endregion Maschine

        #region Firmware

        /// <summary>
        /// All firmware fields start empty and remain so until filled from the controller.
        /// </summary>
        public static string CncVersion = "";
        public static string Firmware = "";
        public static string AchsenAnzahl = "";
        public static string FertigungsDatum = "";
        public static string FertigungsLos = "";
        public static string Optionen = "";
        public static string FirmwareInfo = "";

        #endregion Firmware

        #region Update

        /// <summary>
        /// The static initializer reads this once, when variablen is first used. The setting is
        /// application-scoped and has no setter, so the value stays fixed for the whole run.
        /// </summary>
        public static string url_version_file = Properties.Settings.Default.url_version_file;
        /// <summary>
        /// The flag is false and the three version lines are empty until a version file has been
        /// read.
        /// </summary>
        public static bool version_text_vorhanden = false;
        public static string url_version_zeile_1 = "";
        public static string url_version_zeile_2 = "";
        public static string url_version_zeile_3 = "";
        public static string url_version_zeile_merker = "";
        public static string url_kommentar = "";

        #endregion Update
    }
}
