/*
 * Shows a fixed, read-only list of keyboard commands and when each one takes effect. The
 * constructor builds the controls first and then fills the text box. The close button is the only
 * action, and it just shuts the window.
 */
using System;
using System.Windows.Forms;

namespace renlaRel
{
    /// <summary>
    /// Kurzhandbuch: listet die Tastaturbefehle, die Form1.MainFrm_KeyUp auswertet, und wann sie
    /// wirken. "Idle" usw. sind die Texte der Statusanzeige (label27).
    /// </summary>
    public partial class Hilfe_Handbuch : Form
    {
        public Hilfe_Handbuch()
        {
            // This call must come first because it creates textBox_Tasten, so assigning Lines
            // before it would throw a NullReferenceException.
            InitializeComponent();
            // Assigning Lines replaces the whole text, with each array element becoming one line.
            // Lines indented by four spaces describe the key line above them, and empty strings
            // give blank separators between entries. To add a command, append its key line, its
            // indented description and a blank line.
            textBox_Tasten.Lines = new string[]
            {
                "Leertaste",
                "    STOP der laufenden Bewegung. Wirkt nur, wenn die Statusanzeige",
                "    \"Run\", \"Referenzfahrt gestartet\" oder \"Jog\" zeigt.",
                "",
                "Strg + X / Strg + Y / Strg + Z",
                "    Setzt die Anzeige der Achse X, Y bzw. Z auf Null.",
                "    Nur im Zustand \"Idle\".",
                "",
                "Strg + F",
                "    Setzt nach Rückfrage die EEprom Daten (Parameter) der Steuerung",
                "    auf den Auslieferzustand zurück. Die Werte wirken erst, wenn das",
                "    Programm neu gestartet wurde.",
                "    Nur im Zustand \"Idle\" oder \"Referenzfahrt notwendig\".",
                "",
                "Strg + L",
                "    Logdatei: [Ja] löscht das aktuelle Logging, [Nein] öffnet eine Mail",
                "    mit der Logdatei an den Service, [Abbrechen] tut nichts.",
                "    Nur im Zustand \"Idle\" oder \"Referenzfahrt notwendig\".",
                "",
                "Strg + N",
                "    Zeigt die Firmware-Informationen der Steuerung (Firmware, Achsen,",
                "    Fertigungsdatum, Fertigungslos, Optionen) und druckt sie auf Wunsch.",
                "    Nur im Zustand \"Idle\" oder \"Referenzfahrt notwendig\".",
                "",
                "Pfeil links / Pfeil rechts",
                "    Handbetrieb: Achse X in minus / plus Richtung verfahren.",
                "Pfeil ab / Pfeil auf",
                "    Handbetrieb: Achse Y in minus / plus Richtung verfahren.",
                "Bild ab / Bild auf",
                "    Handbetrieb: Achse Z nach unten / nach oben verfahren.",
                "    Die Pfeiltasten und Bild auf/ab wirken nur im Zustand \"Idle\" und",
                "    im Handbetrieb (nach der Referenzfahrt), mit der eingestellten",
                "    Schrittweite; vor dem Ende des Verfahrwegs wird sie verkleinert.",
            };
        }

        /// <summary>
        /// The form has no state to save, so closing needs no checks.
        /// </summary>
        private void button_Schliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
