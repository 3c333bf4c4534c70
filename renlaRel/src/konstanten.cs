/*
 * Holds fixed values shared across the program: three per-axis travel figures, the path of a log
 * file, and two tables of German operator messages for controller errors and alarms. In each
 * message table, the position of a text is its code number, so a caller turns a numeric code into
 * a message by indexing. Nothing here runs logic. Every member is static or const, so it can be
 * read without creating an instance.
 */
namespace renlaRel
{
    /// <summary>
    /// Only static and const members are declared, so the class is used through its name. It is not
    /// marked static, so an instance could still be created, but that instance would carry no data
    /// of its own.
    /// </summary>
    public class konstanten
    {
        /// <summary>
        /// The three travel values are doubles named for the x, y and z axes, and their unit is not
        /// stated here. Because they are const, a referencing assembly compiles the number into its
        /// own code, so changing one means rebuilding those assemblies too.
        /// </summary>
        public const double my_MF70_Verfahweg_x = 155;
        public const double my_MF70_Verfahweg_y = 73;
        public const double my_MF70_Verfahweg_z = 63;

        /// <summary>
        /// The verbatim literal keeps the backslashes as path separators rather than escape
        /// sequences. The path is absolute, so the log location does not depend on the process's
        /// working directory.
        /// </summary>
        public const string Log_FileName = @"C:\ProgramData\Log_NC_mini.log";
        /// <summary>
        /// Index equals error number: entry 0 is a placeholder so that code 1 sits at index 1, and
        /// the table runs to index 39, giving 40 entries. Codes 1 to 8 and 22 carry real texts,
        /// among them the one about an unrecognised Grbl $ command and the one about G01 lacking a
        /// feed rate. The rest hold placeholder wording that repeats its own number. Each text
        /// breaks lines with \r\n and ends with a recommended action. An index below 0 or above 39
        /// throws IndexOutOfRangeException, so a caller must check the code against Length first.
        /// Being static but not readonly, the array is built once on first use of the class, and
        /// both the reference and its elements can be replaced at runtime.
        /// </summary>
        public static string[] fehler =
{
"das ist Fehler 0 text",
"Eine G-Code Zeile besteht mindestens aus einem Buchstabe und einer Zahl\r\neines davon wurde nicht gefunden.\r\nEmpfohlenen Maßnahme:\r\nG-Code korrigieren.",
"Das Zahlenformat in der G-Code Zeile ist nicht gültig\r\noder es fehlt der erwartete Wert\r\nEmpfohlenen Maßnahme:\r\nG-Code korrigieren.",
"Ein Grbl $ Befehl wird nicht erkannt oder unterstützt\r\nEmpfohlenen Maßnahme:\r\nKontaktieren Sie Ihren Fachhändler.",
"Es wurde ein positiver Wert erwartet\r\nund ein negativer Wert erkannt\r\nEmpfohlenen Maßnahme:\r\nG-Code korrigieren.",
"Der Zyclus Referenzfahrt ist nicht in der Steuerung aktiviert\r\n\r\nEmpfohlenen Maßnahme:\r\nKontaktieren Sie Ihren Fachhändler.",
"Die minimale Schrittimpulszeit muss größer 3 usec sein\r\n\r\nEmpfohlenen Maßnahme:\r\nKontaktieren Sie Ihren Fachhändler.",
"EEPROM Lesevorgang fehlgeschlagen\r\nvermutlich Hardware defekt\r\n\r\nEmpfohlenen Maßnahme:\r\nKontaktieren Sie Ihren Fachhändler.",
"im Alarm oder JOG Status\r\nist der G-Code gesperrt\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 9 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 10 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 11 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 12 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 13 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 14 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 15 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 16 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 17 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 18 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 19 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 20 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 21 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"Die G-Code Zeile enthält keine Angabe für die Vorschubgeschwindigkeit\r\nG01 erwartet eine Feedrate\r\n\r\nEmpfohlenen Maßnahme:\r\nG-Code korrigieren.",
"das ist Fehler 23 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 24 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 25 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 26 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 27 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 28 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 29 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 30 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 31 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 32 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 33 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 34 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 35 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 36 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 37 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 38 Klartext noch in konstanden.cs Einpflegen\r\nZeile zwei der Meldung\r\n\r\nEmpfohlenen Maßnahme:\r\nIhr Fachhändler solle den Programmierer kontaktieren - hier wurde was vergessen.",
"das ist Fehler 39 Reserve es gibt nur 38 Fehler" //this is last line  
};

        /// <summary>
        /// Same layout as the error table: entry 0 is a placeholder, alarms 1 to 9 have real texts,
        /// and index 10 is a reserve. That gives 11 entries, with valid indices from 0 to 10. For
        /// example, alarm code 3 reads alarm[3], the text about movement stopping unexpectedly and
        /// the position being lost, which asks for a homing run, while code 11 would throw
        /// IndexOutOfRangeException. The last line of each message marks its action as either
        /// required ("Notwendige") or recommended ("Empfohlenen"). Codes 1 and 3 are the only ones
        /// whose action is marked required.
        /// </summary>
        public static string[] alarm =
{
"das ist Alarm 0 text",
"Hardware Endschalter angefahren\r\nMaschinenposition verlohren\r\nNotwendige Maßnahme:\r\nReferenz Fahrt Durchführen.",
"Der G-Code Befehl überschreitet\r\nden maximalen Verfahrweg dieser Maschine\r\n\r\nEmpfohlenen Maßnahme:\r\nG-Code korrigieren.",
"Bewegung unerwartet gestoppt\r\nDie aktuelle Position ist verlohren\r\n\r\nNotwendige Maßnahme:\r\nReferenz Fahrt Durchführen.",
"Digitalisieren gescheitert.\r\nSondenzyklus fehlerhaft\r\n\r\nEmpfohlenen Maßnahme:\r\nKontaktieren Sie Ihren Fachhändler.",
"Digitalisieren gescheitert.\r\nTastkopf erreich das Werkstück nicht\r\n\r\nEmpfohlenen Maßnahme:\r\nKontaktieren Sie Ihren Fachhändler.",
"Referenzfahrt gescheitert.\r\nSTOP während Referenzfahrt\r\n\r\nEmpfohlenen Maßnahme:\r\nReferenz Fahrt Durchführen.",
"Referenzfahrt gescheitert.\r\nSchutztür während Referenzfahrt geöffnet\r\n\r\nEmpfohlenen Maßnahme:\r\nReferenz Fahrt Durchführen.",
"Referenzfahrt gescheitert.\r\nEndschalter kann nicht gelöscht werden\r\n\r\nEmpfohlenen Maßnahme:\r\nKontaktieren Sie Ihren Fachhändler. Endschalter Tauschen.",
"Referenzfahrt gescheitert.\r\nEndschalter nicht gefunden.\r\n\r\nEmpfohlenen Maßnahme:\r\nKontaktieren Sie Ihren Fachhändler.",
"das ist Alarm 10 - Reserve es gibt nur 9 Alarme"
};
    }
}
