// Stand-in für die grbl-1.1-CNC-Steuerung hinter der seriellen Schnittstelle (keine echte Steuerung).
// Dieser Teil: Planer und Bewegung. Blöcke laufen nacheinander in Echtzeit ab, jeder höchstens etwa
// eine Sekunde; die Position wird bei jeder Abfrage aus der verstrichenen Zeit nachgeführt.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace GrblErsatz
{
    internal sealed partial class Steuerung
    {
        #region Typen

        private enum BlockArt
        {
            Eilgang,
            Vorschub,
            Jog,
            Referenz
        }

        private sealed class Block
        {
            public double[] Ziel;
            public BlockArt Art;

            // Sekunden bei 100 % Override
            public double Dauer;

            // 0..1
            public double Fortschritt;

            // mm/min für FS im Statusbericht
            public double Geschwindigkeit;
        }

        #endregion Typen

        #region Konstanten

        // grbl 1.1: 16 Blöcke, einer bleibt frei
        private const int PlanerGroesse = 15;

        private const double MaxBlockDauer = 1.0;
        private const double ReferenzDauer = 1.0;

        // Rechenungenauigkeit an den Grenzen des Verfahrwegs
        private const double Toleranz = 1e-6;

        #endregion Konstanten

        #region Felder

        private readonly List<Block> _planer = new List<Block>();
        private readonly Stopwatch _uhr = Stopwatch.StartNew();
        private double _letzteZeit;

        // Maschinenposition am Anfang des laufenden Blocks (bzw. jetzt, wenn nichts läuft)
        private double[] _maschinenPos = new double[3];

        #endregion Felder

        #region Bewegung

        /// <summary>
        /// Führt den Planer um die seit dem letzten Aufruf verstrichene Zeit weiter.
        /// </summary>
        private void Aktualisiere()
        {
            double jetzt = _uhr.Elapsed.TotalSeconds;
            double zeit = jetzt - _letzteZeit;
            _letzteZeit = jetzt;
            if (_halt)
            {
                return;
            }
            while (_planer.Count > 0)
            {
                Block block = _planer[0];
                double faktor = Faktor(block);
                double rest = (1 - block.Fortschritt) * block.Dauer / faktor;
                if (rest > zeit)
                {
                    block.Fortschritt += zeit * faktor / block.Dauer;
                    return;
                }
                zeit -= rest;
                _maschinenPos = block.Ziel;
                _planer.RemoveAt(0);
            }
        }

        private double[] AktuellePosition()
        {
            double[] position = (double[])_maschinenPos.Clone();
            if (_planer.Count > 0)
            {
                Block block = _planer[0];
                for (int i = 0; i < 3; i++)
                {
                    position[i] += (block.Ziel[i] - _maschinenPos[i]) * block.Fortschritt;
                }
            }
            return position;
        }

        private bool Faehrt(BlockArt art)
        {
            return _planer.Count > 0 && _planer[0].Art == art;
        }

        /// <summary>
        /// Der Vorschub-Override wirkt nur auf G1/G2/G3, nicht auf Eilgang, Jog und Referenzfahrt.
        /// </summary>
        private double Faktor(Block block)
        {
            return block.Art == BlockArt.Vorschub ? _vorschubOverride / 100.0 : 1.0;
        }

        /// <summary>
        /// Hängt eine Bewegung vom Parserstand zum Ziel an; wartet, solange der Planer voll ist.
        /// false, wenn ein Reset dazwischenkam.
        /// </summary>
        private bool Plane(double[] ziel, BlockArt art, double vorschub)
        {
            if (!Warte(() => _planer.Count < PlanerGroesse))
            {
                return false;
            }
            double weg = 0;
            double minuten = 0;
            for (int i = 0; i < 3; i++)
            {
                double strecke = Math.Abs(ziel[i] - _parserPos[i]);
                weg += strecke * strecke;
                // keine Achse schneller als ihr $110..$112
                minuten = Math.Max(minuten, strecke / Math.Max(1, _einstellungen[110 + i]));
            }
            weg = Math.Sqrt(weg);
            if (art != BlockArt.Eilgang)
            {
                minuten = Math.Max(minuten, weg / vorschub);
            }
            Aktualisiere();
            _planer.Add(new Block
            {
                Ziel = (double[])ziel.Clone(),
                Art = art,
                Dauer = Math.Min(minuten * 60, MaxBlockDauer),
                Geschwindigkeit = minuten > 0 ? weg / minuten : 0
            });
            _parserPos = (double[])ziel.Clone();
            return true;
        }

        /// <summary>
        /// Referenzfahrt: in ReferenzDauer auf -$27 jeder Achse.
        /// </summary>
        private void PlaneReferenzfahrt()
        {
            double freifahren = _einstellungen[27];
            Aktualisiere();
            _planer.Add(new Block
            {
                Ziel = new[] { -freifahren, -freifahren, -freifahren },
                Art = BlockArt.Referenz,
                Dauer = ReferenzDauer,
                Geschwindigkeit = _einstellungen[25]
            });
        }

        /// <summary>
        /// Bleibt sofort stehen, verwirft den Planer und setzt den Parser auf die erreichte Position.
        /// </summary>
        private void Anhalten()
        {
            Aktualisiere();
            _maschinenPos = AktuellePosition();
            _planer.Clear();
            _parserPos = (double[])_maschinenPos.Clone();
        }

        /// <summary>
        /// Soft-Limits ($20=1): erlaubt ist 0 (oberes Ende) bis -$130/-$131/-$132.
        /// </summary>
        private bool AusserhalbVerfahrweg(double[] ziel)
        {
            if (_einstellungen[20] == 0)
            {
                return false;
            }
            for (int i = 0; i < 3; i++)
            {
                if (ziel[i] > Toleranz || ziel[i] < -_einstellungen[130 + i] - Toleranz)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion Bewegung
    }
}
