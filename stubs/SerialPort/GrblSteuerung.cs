// Stand-in für die grbl-1.1-CNC-Steuerung hinter der seriellen Schnittstelle (keine echte Steuerung).
// Dieser Teil: Empfang, Echtzeit-Befehle (?, Ctrl-X, Halt/Weiter, Vorschub-Override), Hauptschleife,
// Reset und Statusbericht. Jede Antwort wird aus dem Zustand und dem Empfangenen berechnet.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;

namespace GrblErsatz
{
    /// <summary>
    /// Eine Steuerung je Portname und Prozess; ihr Zustand überdauert Schließen und Öffnen des Ports.
    /// Echtzeit-Zeichen wirken sofort beim Empfang, Zeilen arbeitet ein eigener Thread der Reihe nach
    /// ab (wie grbls Hauptschleife). Alles läuft unter einer Sperre; gewartet wird mit Monitor.Wait.
    /// </summary>
    internal sealed partial class Steuerung
    {
        #region Konstanten

        private const string Begruessung = "\r\nGrbl 1.1g ['$' for help]\r\n";
        private const string Ok = "ok\r\n";

        // grbls Zeilenpuffer
        private const int ZeilenLaenge = 80;

        #endregion Konstanten

        #region Registrierung

        private static readonly Dictionary<string, Steuerung> _steuerungen = new Dictionary<string, Steuerung>();

        /// <summary>
        /// Die Steuerung am Port; beim ersten Mal wird sie eingeschaltet.
        /// </summary>
        internal static Steuerung Fuer(string portName)
        {
            lock (_steuerungen)
            {
                Steuerung steuerung;
                if (!_steuerungen.TryGetValue(portName, out steuerung))
                {
                    steuerung = new Steuerung();
                    _steuerungen.Add(portName, steuerung);
                }
                return steuerung;
            }
        }

        #endregion Registrierung

        #region Felder

        private readonly object _sperre = new object();

        // geöffneter Port, der die Antworten bekommt (null: Ausgaben gehen verloren)
        private SerialPort _port;

        // Empfang: angefangene Zeile und fertige Zeilen (null steht für eine zu lange Zeile)
        private readonly StringBuilder _zeile = new StringBuilder();
        private readonly Queue<string> _eingang = new Queue<string>();
        private char _kommentar;
        private bool _zeileZuLang;
        private bool _letztesWarCR;

        // Betriebszustand
        private bool _alarm;
        private bool _pruefModus;
        private bool _schlaf;
        private bool _halt;
        private int _vorschubOverride = 100;

        // zählt Resets; eine Zeile, während der ein Reset kam, wird ohne Antwort abgebrochen
        private int _resetZaehler;
        private int _zeilenReset;

        #endregion Felder

        #region Konstruktor

        private Steuerung()
        {
            EinstellungenGrundstellung();
            ParserGrundstellung();
            Thread hauptschleife = new Thread(Hauptschleife)
            {
                IsBackground = true,
                Name = "grbl-Stand-in"
            };
            hauptschleife.Start();
        }

        #endregion Konstruktor

        #region Port

        internal void Verbinde(SerialPort port)
        {
            lock (_sperre)
            {
                if (_port != null && _port != port)
                {
                    throw new UnauthorizedAccessException("Der Zugriff auf den Port '" + port.PortName + "' wurde verweigert.");
                }
                _port = port;
            }
        }

        internal void Trenne(SerialPort port)
        {
            lock (_sperre)
            {
                if (_port == port)
                {
                    _port = null;
                }
            }
        }

        /// <summary>
        /// Bytes vom Programm: Echtzeit-Zeichen sofort, der Rest wird zu Zeilen gesammelt.
        /// </summary>
        internal void Empfange(byte[] daten)
        {
            lock (_sperre)
            {
                foreach (byte zeichen in daten)
                {
                    Zeichen(zeichen);
                }
                Monitor.PulseAll(_sperre);
            }
        }

        private void Sende(string text)
        {
            _port?.Empfange(Encoding.ASCII.GetBytes(text));
        }

        #endregion Port

        #region Empfang und Echtzeit-Befehle

        private void Zeichen(byte zeichen)
        {
            switch (zeichen)
            {
                case (byte)'?':
                    Sende(Statusbericht());
                    return;
                case 0x18:
                    Sende(Zuruecksetzen());
                    return;
                case 0x83:
                case (byte)'!':
                    Halt();
                    return;
                case 0x82:
                case (byte)'~':
                    Fortsetzen();
                    return;
                case 0x90:
                    SetzeOverride(100);
                    return;
                case 0x91:
                    SetzeOverride(_vorschubOverride + 10);
                    return;
                case 0x92:
                    SetzeOverride(_vorschubOverride - 10);
                    return;
                case 0x93:
                    SetzeOverride(_vorschubOverride + 1);
                    return;
                case 0x94:
                    SetzeOverride(_vorschubOverride - 1);
                    return;
            }
            // andere Echtzeit-Bytes kennt diese Steuerung nicht
            if (zeichen >= 0x80)
            {
                return;
            }

            // "\r\n" schließt nur eine Zeile ab
            if (zeichen == '\n' && _letztesWarCR)
            {
                _letztesWarCR = false;
                return;
            }
            _letztesWarCR = zeichen == '\r';
            if (zeichen == '\r' || zeichen == '\n')
            {
                _eingang.Enqueue(_zeileZuLang ? null : _zeile.ToString());
                _zeile.Clear();
                _kommentar = '\0';
                _zeileZuLang = false;
                return;
            }

            // Kommentare ( ) und ; sowie Leer- und Steuerzeichen fallen weg, Kleinbuchstaben werden groß
            char c = (char)zeichen;
            if (_kommentar != '\0')
            {
                if (_kommentar == '(' && c == ')')
                {
                    _kommentar = '\0';
                }
                return;
            }
            if (c == '(' || c == ';')
            {
                _kommentar = c;
                return;
            }
            if (c <= ' ')
            {
                return;
            }
            if (_zeile.Length >= ZeilenLaenge)
            {
                _zeileZuLang = true;
                return;
            }
            _zeile.Append(char.ToUpperInvariant(c));
        }

        /// <summary>
        /// Vorschub-Halt: ein Jog wird abgebrochen, sonst bleibt der Planer stehen (auch ohne
        /// Bewegung meldet die Steuerung dann Hold). Referenzfahrt, Alarm und Prüfmodus übergehen ihn.
        /// </summary>
        private void Halt()
        {
            Aktualisiere();
            if (_alarm || _pruefModus || _schlaf || Faehrt(BlockArt.Referenz))
            {
                return;
            }
            if (Faehrt(BlockArt.Jog))
            {
                Anhalten();
                return;
            }
            _halt = true;
        }

        private void Fortsetzen()
        {
            Aktualisiere();
            _halt = false;
        }

        private void SetzeOverride(int prozent)
        {
            // bis hierher zählt die gefahrene Zeit noch mit dem alten Wert
            Aktualisiere();
            _vorschubOverride = Math.Max(10, Math.Min(200, prozent));
        }

        /// <summary>
        /// Soft-Reset (Ctrl-X): abbrechen und neu starten, mit Begrüßung.
        /// </summary>
        private string Zuruecksetzen()
        {
            Abbrechen();
            return Begruessung + (_alarm ? "[MSG:'$H'|'$X' to unlock]\r\n" : "");
        }

        /// <summary>
        /// Wie grbls Abbruch bei Reset und Alarm: Bewegung und Planer stoppen, noch nicht bearbeitete
        /// Eingaben verfallen, Prüfmodus, Halt und Override enden, der G-Code-Parser startet neu.
        /// Ein Alarm bleibt bestehen; aus dem Schlaf wird ein Alarm.
        /// </summary>
        private void Abbrechen()
        {
            _resetZaehler++;
            Anhalten();
            _eingang.Clear();
            _zeile.Clear();
            _kommentar = '\0';
            _zeileZuLang = false;
            _halt = false;
            _pruefModus = false;
            _vorschubOverride = 100;
            if (_schlaf)
            {
                _schlaf = false;
                _alarm = true;
            }
            ParserGrundstellung();
            Monitor.PulseAll(_sperre);
        }

        #endregion Empfang und Echtzeit-Befehle

        #region Hauptschleife

        private void Hauptschleife()
        {
            lock (_sperre)
            {
                while (true)
                {
                    while (_eingang.Count == 0 || _schlaf)
                    {
                        Monitor.Wait(_sperre);
                    }
                    string zeile = _eingang.Dequeue();
                    _zeilenReset = _resetZaehler;
                    string antwort = FuehreAus(zeile);
                    // null: die Zeile wurde von einem Reset abgebrochen
                    if (antwort != null)
                    {
                        Sende(antwort);
                    }
                }
            }
        }

        private string FuehreAus(string zeile)
        {
            if (zeile == null)
            {
                return Fehler(11);
            }
            if (zeile.Length == 0)
            {
                return Ok;
            }
            if (zeile[0] == '$')
            {
                return Systembefehl(zeile);
            }
            if (_alarm)
            {
                return Fehler(9);
            }
            return GCodeZeile(zeile);
        }

        /// <summary>
        /// Wartet (Sperre freigegeben), bis die Bedingung gilt; false, wenn inzwischen ein Reset kam.
        /// </summary>
        private bool Warte(Func<bool> bedingung)
        {
            while (true)
            {
                Aktualisiere();
                if (_zeilenReset != _resetZaehler)
                {
                    return false;
                }
                if (bedingung())
                {
                    return true;
                }
                Monitor.Wait(_sperre, 10);
            }
        }

        /// <summary>
        /// Wartet, bis der Planer leergefahren ist.
        /// </summary>
        private bool Synchronisiere()
        {
            return Warte(() => _planer.Count == 0);
        }

        #endregion Hauptschleife

        #region Statusbericht

        /// <summary>
        /// &lt;Zustand|MPos:x,y,z|FS:f,s|Ov:o,100,100&gt;; mit $10=0 die Werkstückposition (WPos).
        /// </summary>
        private string Statusbericht()
        {
            Aktualisiere();
            double[] position = AktuellePosition();
            string art = "MPos";
            if (((int)_einstellungen[10] & 1) == 0)
            {
                double[] versatz = Versatz(_koordSystem);
                for (int i = 0; i < 3; i++)
                {
                    position[i] -= versatz[i];
                }
                art = "WPos";
            }
            double vorschub = 0;
            if (_planer.Count > 0 && !_halt)
            {
                vorschub = _planer[0].Geschwindigkeit * Faktor(_planer[0]);
            }
            // im Prüfmodus läuft die Spindel nicht an
            double drehzahl = _spindel == 5 || _pruefModus ? 0 : _drehzahl;
            return "<" + Zustand() + "|" + art + ":" + Dreier(position)
                + "|FS:" + vorschub.ToString("0", CultureInfo.InvariantCulture) + "," + drehzahl.ToString("0", CultureInfo.InvariantCulture)
                + "|Ov:" + _vorschubOverride.ToString(CultureInfo.InvariantCulture) + ",100,100>\r\n";
        }

        private string Zustand()
        {
            if (_schlaf)
            {
                return "Sleep";
            }
            if (_alarm)
            {
                return "Alarm";
            }
            if (Faehrt(BlockArt.Referenz))
            {
                return "Home";
            }
            if (_halt)
            {
                return "Hold";
            }
            if (_pruefModus)
            {
                return "Check";
            }
            if (Faehrt(BlockArt.Jog))
            {
                return "Jog";
            }
            return _planer.Count > 0 ? "Run" : "Idle";
        }

        #endregion Statusbericht

        #region Hilfsfunktionen

        private static string Fehler(int nummer)
        {
            return "error:" + nummer.ToString(CultureInfo.InvariantCulture) + "\r\n";
        }

        /// <summary>
        /// Drei Nachkommastellen, Punkt als Trenner, ohne "-0.000".
        /// </summary>
        private static string Zahl(double wert)
        {
            if (Math.Abs(wert) < 0.0005)
            {
                wert = 0;
            }
            return wert.ToString("0.000", CultureInfo.InvariantCulture);
        }

        private static string Dreier(double[] werte)
        {
            return Zahl(werte[0]) + "," + Zahl(werte[1]) + "," + Zahl(werte[2]);
        }

        #endregion Hilfsfunktionen
    }
}
