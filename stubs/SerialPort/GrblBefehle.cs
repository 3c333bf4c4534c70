// Stand-in für die grbl-1.1-CNC-Steuerung hinter der seriellen Schnittstelle (keine echte Steuerung).
// Dieser Teil: $-Befehle, Einstellungen, Nullpunkte, G-Code-Parser und Jog.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace GrblErsatz
{
    internal sealed partial class Steuerung
    {
        #region Konstanten

        private const string Firmware = "GRBL-MF70";   // 9 Zeichen
        private const string BauDatum = "20190315";    // jjjjmmtt
        private const string FertigungsLos = "01";     // 2 Zeichen
        private const int EmpfangsPuffer = 128;
        private const int Baudrate = 115200;

        private static readonly char[] Achsen = { 'X', 'Y', 'Z' };

        // unterstützte G- und M-Wörter mit ihrer modalen Gruppe (wie in grbl nummeriert)
        private static readonly Dictionary<int, int> GGruppen = new Dictionary<int, int>
        {
            { 0, 1 }, { 1, 1 }, { 2, 1 }, { 3, 1 }, { 4, 0 }, { 10, 0 }, { 17, 2 }, { 20, 6 }, { 21, 6 },
            { 54, 12 }, { 55, 12 }, { 56, 12 }, { 57, 12 }, { 58, 12 }, { 59, 12 }, { 90, 3 }, { 91, 3 }, { 94, 5 }
        };

        /// <summary>
        /// Only the G and M codes in these two tables are accepted. grbl 1.1 also takes G18, G19,
        /// G28, G30, G38.2, G53, G80, G92, G93, M0 and M1, among others. In GCodeZeile these all
        /// end in error 20, including decimal ones like G38.2, which already fail the whole-number
        /// test.
        /// </summary>
        private static readonly Dictionary<int, int> MGruppen = new Dictionary<int, int>
        {
            { 2, 4 }, { 30, 4 }, { 3, 7 }, { 4, 7 }, { 5, 7 }, { 7, 8 }, { 8, 8 }, { 9, 8 }
        };

        // Einstellungen, die grbl als ganze Zahl führt, davon die Schalter (0/1)
        private static readonly int[] Ganzzahlig = { 0, 1, 2, 3, 4, 5, 6, 10, 13, 20, 21, 22, 23, 26, 32 };
        private static readonly int[] Schalter = { 4, 5, 6, 13, 20, 21, 22, 32 };

        #endregion Konstanten

        #region Felder

        // $-Einstellungen ($130..$132 als positiver Verfahrweg in mm)
        private readonly SortedDictionary<int, double> _einstellungen = new SortedDictionary<int, double>();
        private readonly string[] _startZeilen = { "", "" };

        // Nullpunkte G54..G59 sowie G28, G30, G92 (Maschinenkoordinaten, mm)
        private readonly double[][] _nullpunkte = { new double[3], new double[3], new double[3], new double[3], new double[3], new double[3] };
        private readonly double[] _g28 = new double[3];
        private readonly double[] _g30 = new double[3];
        private readonly double[] _g92 = new double[3];

        // G-Code-Parser: Position am Ende des zuletzt angenommenen Blocks und modaler Zustand
        private double[] _parserPos = new double[3];
        private int _bewegungsModus;
        private int _koordSystem;
        private bool _inkrementell;
        private bool _zoll;
        private double _vorschub;
        private double _drehzahl;
        private int _spindel;
        private bool _nebel;
        private bool _flut;
        private int _werkzeug;

        #endregion Felder

        #region Grundstellung

        private void EinstellungenGrundstellung()
        {
            double[,] werte =
            {
                { 0, 10 }, { 1, 25 }, { 2, 0 }, { 3, 0 }, { 4, 0 }, { 5, 0 }, { 6, 0 },
                { 10, 1 }, { 11, 0.010 }, { 12, 0.002 }, { 13, 0 },
                { 20, 1 }, { 21, 0 }, { 22, 1 }, { 23, 0 }, { 24, 25 }, { 25, 500 }, { 26, 250 }, { 27, 1 },
                { 30, 1000 }, { 31, 0 }, { 32, 0 },
                { 100, 250 }, { 101, 250 }, { 102, 250 },
                { 110, 500 }, { 111, 500 }, { 112, 500 },
                { 120, 10 }, { 121, 10 }, { 122, 10 },
                { 130, 155 }, { 131, 73 }, { 132, 63 }
            };
            for (int i = 0; i < werte.GetLength(0); i++)
            {
                _einstellungen[(int)werte[i, 0]] = werte[i, 1];
            }
        }

        /// <summary>
        /// Parser nach Einschalten und Reset: G0 G54 G17 G21 G90 G94 M5 M9, F0 S0 T0, ohne G92.
        /// </summary>
        private void ParserGrundstellung()
        {
            _parserPos = (double[])_maschinenPos.Clone();
            _bewegungsModus = 0;
            _koordSystem = 0;
            _inkrementell = false;
            _zoll = false;
            _vorschub = 0;
            _drehzahl = 0;
            _spindel = 5;
            _nebel = false;
            _flut = false;
            _werkzeug = 0;
            Array.Clear(_g92, 0, 3);
        }

        #endregion Grundstellung

        #region $-Befehle

        private string Systembefehl(string zeile)
        {
            switch (zeile)
            {
                case "$":
                    return "[HLP:$$ $# $G $I $N $x=val $Nx=line $J=line $SLP $C $X $H ~ ! ? ctrl-x]\r\n" + Ok;
                case "$$":
                    return EinstellungenText() + Ok;
                case "$#":
                    return ParameterText() + Ok;
                case "$G":
                    return ParserText() + Ok;
                case "$I":
                    return VersionsZeile() + Ok;
                case "$N":
                    return "$N0=" + _startZeilen[0] + "\r\n$N1=" + _startZeilen[1] + "\r\n" + Ok;
                case "$X":
                    if (!_alarm)
                    {
                        return Ok;
                    }
                    _alarm = false;
                    return "[MSG:Caution: Unlocked]\r\n" + Ok;
                case "$H":
                    return Referenzfahrt();
                case "$C":
                    return PruefModusUmschalten();
                case "$SLP":
                    if (!Synchronisiere())
                    {
                        return null;
                    }
                    _schlaf = true;
                    _spindel = 5;
                    _nebel = _flut = false;
                    return "[MSG:Sleeping]\r\n" + Ok;
            }
            if (zeile.StartsWith("$J=", StringComparison.Ordinal))
            {
                return Jog(zeile.Substring(3));
            }
            if (zeile.StartsWith("$RST=", StringComparison.Ordinal))
            {
                return Wiederherstellen(zeile.Substring(5));
            }
            if (zeile.StartsWith("$N", StringComparison.Ordinal))
            {
                return StartZeileSetzen(zeile);
            }
            return EinstellungSetzen(zeile);
        }

        private string Referenzfahrt()
        {
            if (_einstellungen[22] == 0)
            {
                return Fehler(5);
            }
            if (_pruefModus || _halt)
            {
                return Fehler(8);
            }
            if (!Synchronisiere())
            {
                return null;
            }
            _alarm = false;
            PlaneReferenzfahrt();
            if (!Synchronisiere())
            {
                return null;
            }
            _parserPos = (double[])_maschinenPos.Clone();
            return Ok;
        }

        /// <summary>
        /// $C: einschalten nur ohne Alarm und Halt; ausschalten setzt die Steuerung zurück.
        /// </summary>
        private string PruefModusUmschalten()
        {
            if (_pruefModus)
            {
                return "[MSG:Disabled]\r\n" + Ok + Zuruecksetzen();
            }
            if (_alarm || _halt)
            {
                return Fehler(8);
            }
            if (!Synchronisiere())
            {
                return null;
            }
            _pruefModus = true;
            return "[MSG:Enabled]\r\n" + Ok;
        }

        /// <summary>
        /// $RST=$ Einstellungen, $RST=# Nullpunkte, $RST=* beides und die Startzeilen.
        /// </summary>
        private string Wiederherstellen(string was)
        {
            if (was != "$" && was != "#" && was != "*")
            {
                return Fehler(3);
            }
            if (!Synchronisiere())
            {
                return null;
            }
            if (was != "#")
            {
                EinstellungenGrundstellung();
            }
            if (was != "$")
            {
                foreach (double[] nullpunkt in _nullpunkte)
                {
                    Array.Clear(nullpunkt, 0, 3);
                }
                Array.Clear(_g28, 0, 3);
                Array.Clear(_g30, 0, 3);
            }
            if (was == "*")
            {
                _startZeilen[0] = _startZeilen[1] = "";
            }
            return "[MSG:Restoring defaults]\r\n" + Ok;
        }

        /// <summary>
        /// $N0=... / $N1=... speichert eine Startzeile (ausgeführt werden sie hier nicht).
        /// </summary>
        private string StartZeileSetzen(string zeile)
        {
            if (zeile.Length < 4 || zeile[3] != '=' || (zeile[2] != '0' && zeile[2] != '1'))
            {
                return Fehler(3);
            }
            if (!Synchronisiere())
            {
                return null;
            }
            // grbl 1.1 runs a new startup line through its G-code parser and stores it only if
            // that succeeds. Here any text after the equals sign is kept unchecked.
            _startZeilen[zeile[2] - '0'] = zeile.Substring(4);
            return Ok;
        }

        /// <summary>
        /// $n=wert mit grbls Prüfungen.
        /// </summary>
        private string EinstellungSetzen(string zeile)
        {
            int stelle = 1;
            double nummerWert;
            double wert;
            if (!LeseZahl(zeile, ref stelle, out nummerWert) || stelle >= zeile.Length || zeile[stelle] != '=')
            {
                return Fehler(3);
            }
            stelle++;
            if (!LeseZahl(zeile, ref stelle, out wert))
            {
                return Fehler(2);
            }
            int nummer = (int)nummerWert;
            if (stelle != zeile.Length || nummer != nummerWert || !_einstellungen.ContainsKey(nummer))
            {
                return Fehler(3);
            }
            if (wert < 0)
            {
                return Fehler(4);
            }
            if (Array.IndexOf(Ganzzahlig, nummer) >= 0)
            {
                wert = Math.Truncate(wert);
            }
            if (Array.IndexOf(Schalter, nummer) >= 0)
            {
                wert = wert != 0 ? 1 : 0;
            }
            if (nummer == 0 && wert < 3)
            {
                return Fehler(6);
            }
            // Soft-Limits brauchen die Referenzfahrt
            if (nummer == 20 && wert == 1 && _einstellungen[22] == 0)
            {
                return Fehler(10);
            }
            if (!Synchronisiere())
            {
                return null;
            }
            _einstellungen[nummer] = wert;
            if (nummer == 22 && wert == 0)
            {
                _einstellungen[20] = 0;
            }
            return Ok;
        }

        #endregion $-Befehle

        #region Berichte

        private string EinstellungenText()
        {
            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<int, double> einstellung in _einstellungen)
            {
                string wert;
                if (Array.IndexOf(Ganzzahlig, einstellung.Key) >= 0)
                {
                    wert = ((long)einstellung.Value).ToString(CultureInfo.InvariantCulture);
                }
                else if (einstellung.Key == 30 || einstellung.Key == 31)
                {
                    wert = einstellung.Value.ToString("0", CultureInfo.InvariantCulture);
                }
                else
                {
                    wert = Zahl(einstellung.Value);
                }
                text.Append('$').Append(einstellung.Key.ToString(CultureInfo.InvariantCulture)).Append('=').Append(wert).Append("\r\n");
            }
            return text.ToString();
        }

        private string ParameterText()
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < 6; i++)
            {
                text.Append("[G").Append(54 + i).Append(':').Append(Dreier(_nullpunkte[i])).Append("]\r\n");
            }
            text.Append("[G28:").Append(Dreier(_g28)).Append("]\r\n");
            text.Append("[G30:").Append(Dreier(_g30)).Append("]\r\n");
            text.Append("[G92:").Append(Dreier(_g92)).Append("]\r\n");
            // ohne Werkzeuglängenkorrektur und Messtaster
            text.Append("[TLO:0.000]\r\n[PRB:0.000,0.000,0.000:0]\r\n");
            return text.ToString();
        }

        private string ParserText()
        {
            string kuehlung = _nebel && _flut ? "M7 M8" : _nebel ? "M7" : _flut ? "M8" : "M9";
            // grbl converts the reported feed to inches when the report-inches setting $13 is 1,
            // whatever the G20/G21 state. Here the G20 state alone decides the conversion.
            double vorschub = _zoll ? _vorschub / 25.4 : _vorschub;
            // G17 and G94 are written as constants because the tables accept no other plane or
            // feed mode; grbl 1.1 shows G18, G19 or G93 when one of them is active.
            return "[GC:G" + _bewegungsModus + " G" + (54 + _koordSystem) + " G17 G" + (_zoll ? 20 : 21)
                + " G" + (_inkrementell ? 91 : 90) + " G94 M" + _spindel + " " + kuehlung + " T" + _werkzeug
                + " F" + vorschub.ToString("0", CultureInfo.InvariantCulture)
                + " S" + _drehzahl.ToString("0", CultureInfo.InvariantCulture) + "]\r\n";
        }

        /// <summary>
        /// Eine Zeile für die festen Schnitte in Form1 (Strg+N): Zeichen 1-9 Firmware, 10-11 Achsen,
        /// 12-19 Datum jjjjmmtt, 20-21 Los, 22-25 "OPT:", 26-41 Optionen (Variable Spindel, Nebel,
        /// Planerblöcke, Empfangspuffer, Baudrate).
        /// </summary>
        private string VersionsZeile()
        {
            string optionen = "VM," + PlanerGroesse + "," + EmpfangsPuffer + "," + Baudrate;
            return "[" + Firmware + Achsen.Length.ToString("00", CultureInfo.InvariantCulture) + BauDatum + FertigungsLos
                + "OPT:" + optionen + "]\r\n";
        }

        /// <summary>
        /// Arbeitskoordinaten-Versatz des Nullpunkts (G54..G59) samt G92.
        /// </summary>
        private double[] Versatz(int koordSystem)
        {
            double[] versatz = new double[3];
            for (int i = 0; i < 3; i++)
            {
                versatz[i] = _nullpunkte[koordSystem][i] + _g92[i];
            }
            return versatz;
        }

        #endregion Berichte

        #region G-Code

        /// <summary>
        /// Ein G-Code-Satz: erst vollständig prüfen, dann ausführen (Vorschub, Spindel, Kühlung,
        /// Verweilzeit, Modi, G10, Bewegung, Programmende). "ok", sobald der Satz angenommen ist.
        /// </summary>
        private string GCodeZeile(string zeile)
        {
            // G-Code wird nie hinter einen Jog geplant: erst den Jog zu Ende fahren
            if (Faehrt(BlockArt.Jog) && !Synchronisiere())
            {
                // grbl 1.1 refuses G-code during a jog with error 9. Here the line instead waits
                // until the jog has finished, returning null if that wait fails, and is then
                // parsed normally.
                return null;
            }

            List<KeyValuePair<char, double>> woerter;
            string fehler = Zerlege(zeile, out woerter);
            if (fehler != null)
            {
                return fehler;
            }

            HashSet<int> gruppen = new HashSet<int>();
            Dictionary<char, double> werte = new Dictionary<char, double>();
            int? bewegung = null;
            int? koordSystem = null;
            int? spindel = null;
            int? kuehlung = null;
            bool? inkrementell = null;
            bool? zoll = null;
            int nichtModal = 0;
            bool programmEnde = false;
            foreach (KeyValuePair<char, double> wort in woerter)
            {
                double wert = wort.Value;
                if (wort.Key == 'G' || wort.Key == 'M')
                {
                    int code = (int)wert;
                    int gruppe;
                    if (code != wert || !(wort.Key == 'G' ? GGruppen : MGruppen).TryGetValue(code, out gruppe))
                    {
                        return Fehler(20);
                    }
                    // zwei Wörter derselben modalen Gruppe
                    if (!gruppen.Add(wort.Key * 100 + gruppe))
                    {
                        return Fehler(21);
                    }
                    if (wort.Key == 'M')
                    {
                        programmEnde |= gruppe == 4;
                        spindel = gruppe == 7 ? code : spindel;
                        kuehlung = gruppe == 8 ? code : kuehlung;
                    }
                    else if (gruppe == 0)
                    {
                        nichtModal = code;
                    }
                    else if (gruppe == 1)
                    {
                        bewegung = code;
                    }
                    else if (gruppe == 3)
                    {
                        inkrementell = code == 91;
                    }
                    else if (gruppe == 6)
                    {
                        zoll = code == 20;
                    }
                    else if (gruppe == 12)
                    {
                        koordSystem = code - 54;
                    }
                }
                else if ("FSTNPLXYZIJKR".IndexOf(wort.Key) >= 0)
                {
                    if (werte.ContainsKey(wort.Key))
                    {
                        return Fehler(25);
                    }
                    if (wert < 0 && "FSTNP".IndexOf(wort.Key) >= 0)
                    {
                        return Fehler(4);
                    }
                    werte.Add(wort.Key, wert);
                }
                else
                {
                    return Fehler(20);
                }
            }

            // Prüfen
            double einheit = (zoll ?? _zoll) ? 25.4 : 1.0;
            int modus = bewegung ?? _bewegungsModus;
            bool achsWorte = werte.ContainsKey('X') || werte.ContainsKey('Y') || werte.ContainsKey('Z');
            bool bogenWorte = werte.ContainsKey('I') || werte.ContainsKey('J') || werte.ContainsKey('K') || werte.ContainsKey('R');
            if (nichtModal == 10 && bewegung.HasValue)
            {
                return Fehler(24);
            }
            bool bewegt = nichtModal != 10 && (bewegung.HasValue || achsWorte);
            double vorschub = werte.ContainsKey('F') ? werte['F'] * einheit : _vorschub;
            if (bewegt && modus != 0)
            {
                if (vorschub <= 0)
                {
                    return Fehler(22);
                }
                if (modus != 1 && !achsWorte)
                {
                    return Fehler(26);
                }
                if (modus != 1 && !werte.ContainsKey('R') && !werte.ContainsKey('I') && !werte.ContainsKey('J'))
                {
                    return Fehler(35);
                }
            }
            if ((werte.ContainsKey('P') && nichtModal == 0) || (werte.ContainsKey('L') && nichtModal != 10)
                || (bogenWorte && !(bewegt && (modus == 2 || modus == 3))))
            {
                return Fehler(36);
            }
            if (nichtModal == 4 && !werte.ContainsKey('P'))
            {
                return Fehler(28);
            }
            int nullpunkt = 0;
            if (nichtModal == 10)
            {
                if (!werte.ContainsKey('L') || !werte.ContainsKey('P'))
                {
                    return Fehler(28);
                }
                if (werte['L'] != 2 && werte['L'] != 20)
                {
                    return Fehler(20);
                }
                double p = werte['P'];
                if (p != Math.Floor(p) || p > 6)
                {
                    return Fehler(29);
                }
                if (!achsWorte)
                {
                    return Fehler(26);
                }
                nullpunkt = p == 0 ? (koordSystem ?? _koordSystem) : (int)p - 1;
            }

            // Ziel in Maschinenkoordinaten; außerhalb des Verfahrwegs: ALARM:2 (auch im Prüfmodus),
            // alles bricht ab wie bei grbl, entsperrt wird mit $X oder $H
            double[] ziel = null;
            if (bewegt && achsWorte)
            {
                bool relativ = inkrementell ?? _inkrementell;
                double[] versatz = Versatz(koordSystem ?? _koordSystem);
                ziel = new double[3];
                for (int i = 0; i < 3; i++)
                {
                    double wert;
                    if (!werte.TryGetValue(Achsen[i], out wert))
                    {
                        ziel[i] = _parserPos[i];
                    }
                    else
                    {
                        ziel[i] = relativ ? _parserPos[i] + wert * einheit : wert * einheit + versatz[i];
                    }
                }
                if (AusserhalbVerfahrweg(ziel))
                {
                    _alarm = true;
                    Abbrechen();
                    return "ALARM:2\r\n";
                }
            }

            // Ausführen
            if (werte.ContainsKey('F'))
            {
                _vorschub = vorschub;
            }
            if (werte.ContainsKey('S'))
            {
                _drehzahl = werte['S'];
            }
            if (werte.ContainsKey('T'))
            {
                _werkzeug = (int)werte['T'];
            }
            if ((spindel.HasValue || kuehlung.HasValue) && !_pruefModus && !Synchronisiere())
            {
                return null;
            }
            if (spindel.HasValue)
            {
                _spindel = spindel.Value;
            }
            if (kuehlung.HasValue)
            {
                _nebel = kuehlung == 7 || (_nebel && kuehlung != 9);
                _flut = kuehlung == 8 || (_flut && kuehlung != 9);
            }
            if (nichtModal == 4 && !_pruefModus)
            {
                if (!Synchronisiere())
                {
                    return null;
                }
                double ende = _uhr.Elapsed.TotalSeconds + werte['P'];
                if (!Warte(() => _uhr.Elapsed.TotalSeconds >= ende))
                {
                    return null;
                }
            }
            if (zoll.HasValue)
            {
                _zoll = zoll.Value;
            }
            if (koordSystem.HasValue)
            {
                _koordSystem = koordSystem.Value;
            }
            if (inkrementell.HasValue)
            {
                _inkrementell = inkrementell.Value;
            }
            if (nichtModal == 10 && !_pruefModus)
            {
                if (!Synchronisiere())
                {
                    return null;
                }
                // L2: Versatz direkt; L20: so, dass die jetzige Position den Wert bekommt
                for (int i = 0; i < 3; i++)
                {
                    double wert;
                    if (werte.TryGetValue(Achsen[i], out wert))
                    {
                        _nullpunkte[nullpunkt][i] = werte['L'] == 2 ? wert * einheit : _parserPos[i] - _g92[i] - wert * einheit;
                    }
                }
            }
            if (bewegung.HasValue)
            {
                _bewegungsModus = bewegung.Value;
            }
            // Plane receives only the end point, the move kind and the feed, not I, J, K or R. So
            // G2 and G3 are planned like G1 to the same target. grbl moves along the arc and
            // rejects a radius or centre that does not fit the end point with error 33.
            if (ziel != null)
            {
                if (_pruefModus)
                {
                    _parserPos = ziel;
                }
                else if (!Plane(ziel, modus == 0 ? BlockArt.Eilgang : BlockArt.Vorschub, vorschub))
                {
                    return null;
                }
            }
            if (programmEnde)
            {
                if (!_pruefModus && !Synchronisiere())
                {
                    return null;
                }
                _bewegungsModus = 1;
                _koordSystem = 0;
                _inkrementell = false;
                _spindel = 5;
                _nebel = _flut = false;
                SetzeOverride(100);
            }
            // After M2 or M30, grbl 1.1 sends [MSG:Pgm End] before ok; this returns the bare ok in
            // every case.
            return Ok;
        }

        /// <summary>
        /// $J=...: nur G20/G21, G90/G91, G53, X Y Z, F (Pflicht) und N. Modi gelten nur für den Jog.
        /// </summary>
        private string Jog(string befehl)
        {
            if (_alarm || _pruefModus || _halt || (_planer.Count > 0 && !Faehrt(BlockArt.Jog)))
            {
                return Fehler(8);
            }
            List<KeyValuePair<char, double>> woerter;
            string fehler = Zerlege(befehl, out woerter);
            if (fehler != null)
            {
                return fehler;
            }
            bool relativ = _inkrementell;
            bool zoll = _zoll;
            bool maschine = false;
            HashSet<int> gruppen = new HashSet<int>();
            Dictionary<char, double> werte = new Dictionary<char, double>();
            foreach (KeyValuePair<char, double> wort in woerter)
            {
                double wert = wort.Value;
                if (wort.Key == 'G')
                {
                    int gruppe;
                    if (wert == 20 || wert == 21)
                    {
                        gruppe = 6;
                        zoll = wert == 20;
                    }
                    else if (wert == 90 || wert == 91)
                    {
                        gruppe = 3;
                        relativ = wert == 91;
                    }
                    else if (wert == 53)
                    {
                        gruppe = 0;
                        maschine = true;
                    }
                    else
                    {
                        return Fehler(16);
                    }
                    if (!gruppen.Add(gruppe))
                    {
                        return Fehler(21);
                    }
                }
                else if ("XYZFN".IndexOf(wort.Key) >= 0)
                {
                    if (werte.ContainsKey(wort.Key))
                    {
                        return Fehler(25);
                    }
                    if (wert < 0 && (wort.Key == 'F' || wort.Key == 'N'))
                    {
                        return Fehler(4);
                    }
                    werte.Add(wort.Key, wert);
                }
                else if ("MSTPLIJKR".IndexOf(wort.Key) >= 0)
                {
                    return Fehler(16);
                }
                else
                {
                    return Fehler(20);
                }
            }
            double einheit = zoll ? 25.4 : 1.0;
            if (!werte.ContainsKey('F') || werte['F'] == 0)
            {
                return Fehler(22);
            }
            if (!werte.ContainsKey('X') && !werte.ContainsKey('Y') && !werte.ContainsKey('Z'))
            {
                return Fehler(26);
            }
            double[] versatz = Versatz(_koordSystem);
            double[] ziel = new double[3];
            for (int i = 0; i < 3; i++)
            {
                double wert;
                if (!werte.TryGetValue(Achsen[i], out wert))
                {
                    ziel[i] = _parserPos[i];
                }
                else if (maschine)
                {
                    ziel[i] = wert * einheit;
                }
                else
                {
                    ziel[i] = relativ ? _parserPos[i] + wert * einheit : wert * einheit + versatz[i];
                }
            }
            if (AusserhalbVerfahrweg(ziel))
            {
                return Fehler(15);
            }
            if (!Plane(ziel, BlockArt.Jog, werte['F'] * einheit))
            {
                return null;
            }
            return Ok;
        }

        /// <summary>
        /// Zerlegt einen Satz (ohne Leerzeichen, groß geschrieben) in Buchstabe-Zahl-Wörter.
        /// </summary>
        private static string Zerlege(string zeile, out List<KeyValuePair<char, double>> woerter)
        {
            woerter = new List<KeyValuePair<char, double>>();
            int stelle = 0;
            while (stelle < zeile.Length)
            {
                char buchstabe = zeile[stelle++];
                if (buchstabe < 'A' || buchstabe > 'Z')
                {
                    return Fehler(1);
                }
                double wert;
                if (!LeseZahl(zeile, ref stelle, out wert))
                {
                    return Fehler(2);
                }
                woerter.Add(new KeyValuePair<char, double>(buchstabe, wert));
            }
            return null;
        }

        /// <summary>
        /// Zahl wie grbl: Vorzeichen, Ziffern, höchstens ein Punkt, wenigstens eine Ziffer.
        /// </summary>
        private static bool LeseZahl(string text, ref int stelle, out double wert)
        {
            int anfang = stelle;
            if (stelle < text.Length && (text[stelle] == '-' || text[stelle] == '+'))
            {
                stelle++;
            }
            int ziffern = 0;
            bool punkt = false;
            while (stelle < text.Length)
            {
                char c = text[stelle];
                if (c >= '0' && c <= '9')
                {
                    ziffern++;
                }
                else if (c == '.' && !punkt)
                {
                    punkt = true;
                }
                else
                {
                    break;
                }
                stelle++;
            }
            wert = 0;
            return ziffern > 0
                && double.TryParse(text.Substring(anfang, stelle - anfang), NumberStyles.Float, CultureInfo.InvariantCulture, out wert);
        }

        #endregion G-Code
    }
}
