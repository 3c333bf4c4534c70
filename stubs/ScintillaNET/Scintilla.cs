// Stand-in (Attrappe) für die Bibliothek ScintillaNET (jacobslusser.ScintillaNET), die NuGet hier
// nicht liefert. Enthält nur, was GCodeEditor aufruft: ein mehrzeiliges WinForms-Textfeld statt
// des Scintilla-Editors. Stile, Lexer, Schlüsselwörter und Ränder werden nur aufbewahrt; eine
// markierte Zeile wird als Auswahl gezeigt (HideSelection = false), wie in Scintilla nur, wenn
// ein Rand den Marker in seiner Maske führt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ScintillaNET
{
    /// <summary>
    /// Editor-Steuerelement auf Basis von TextBox. Text, ReadOnly, AllowDrop, Drag-Ereignisse,
    /// Click, Enabled und Dock stammen aus der Basisklasse.
    /// </summary>
    public class Scintilla : TextBox
    {
        // Gesetzte Marker als Paare (Zeilenindex, Markernummer), der zuletzt gesetzte steht hinten.
        private readonly List<KeyValuePair<int, int>> _marken = new List<KeyValuePair<int, int>>();

        public Scintilla()
        {
            Multiline = true;
            WordWrap = false;
            AcceptsTab = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Both;
            HideSelection = false;
            MaxLength = int.MaxValue;
            Styles[Style.Default].Geaendert += StandardStilAnwenden;
        }

        public Tabelle<Style> Styles { get; } = new Tabelle<Style>();
        public Tabelle<Marker> Markers { get; } = new Tabelle<Marker>();
        public Tabelle<Margin> Margins { get; } = new Tabelle<Margin>();
        public Lexer Lexer { get; set; }
        public int ScrollWidth { get; set; } = 2000;

        /// <summary>
        /// Die Zeilen des aktuellen Textes, jedes Mal neu aus Text bestimmt.
        /// </summary>
        public new LineCollection Lines => new LineCollection(this);

        /// <summary>
        /// Anzahl der ganz sichtbaren Zeilen, mindestens 1.
        /// </summary>
        public int LinesOnScreen => Math.Max(1, ClientSize.Height / Math.Max(1, Font.Height));

        // Schlüsselwortlisten je Satz, nur aufbewahrt.
        private readonly Dictionary<int, string> _schluesselwoerter = new Dictionary<int, string>();

        public void SetKeywords(int set, string keywords)
        {
            _schluesselwoerter[set] = keywords;
        }

        public void ClearAll()
        {
            Clear();
            _marken.Clear();
        }

        /// <summary>
        /// Rollt so, dass der Bereich start..end sichtbar ist, Vorrang hat start. Die Auswahl (und
        /// damit eine markierte Zeile) bleibt erhalten.
        /// </summary>
        public void ScrollRange(int start, int end)
        {
            int auswahlStart = SelectionStart;
            int auswahlLaenge = SelectionLength;
            int laenge = TextLength;
            foreach (int position in new[] { end, start })
            {
                Select(Math.Max(0, Math.Min(position, laenge)), 0);
                ScrollToCaret();
            }
            Select(auswahlStart, auswahlLaenge);
        }

        /// <summary>
        /// Entfernt alle Marker der Nummer marker, -1 entfernt alle.
        /// </summary>
        public void MarkerDeleteAll(int marker)
        {
            _marken.RemoveAll(m => marker == -1 || m.Value == marker);
            MarkeZeigen();
        }

        internal void MarkerAdd(int zeile, int marker)
        {
            _marken.Add(new KeyValuePair<int, int>(zeile, marker));
            MarkeZeigen();
        }

        // Wählt die Zeile der zuletzt gesetzten sichtbaren Marke aus, ohne zu rollen; ohne sie keine
        // Auswahl. Sichtbar ist eine Marke, deren Bit die Maske eines Randes mit Breite enthält.
        private void MarkeZeigen()
        {
            int letzte = _marken.FindLastIndex(m => Margins.Eintraege.Any(rand => rand.Width > 0 && (rand.Mask & (1u << m.Value)) != 0));
            if (letzte < 0)
            {
                SelectionLength = 0;
                return;
            }
            Line zeile = Lines[_marken[letzte].Key];
            Select(zeile.Position, zeile.Text.Length);
        }

        // Der Stil Default bestimmt Schrift und Farben des ganzen Textfelds.
        private void StandardStilAnwenden(Style stil)
        {
            ForeColor = stil.ForeColor;
            BackColor = stil.BackColor;
            Font schrift = new Font(stil.Font ?? Font.FontFamily.Name, stil.Size > 0 ? stil.Size : Font.Size);
            // Fehlt die Schrift (etwa Consolas unter Mono), wird eine feste Laufweite genommen.
            if (stil.Font != null && !string.Equals(schrift.Name, stil.Font, StringComparison.OrdinalIgnoreCase))
            {
                schrift = new Font(FontFamily.GenericMonospace, schrift.Size);
            }
            Font = schrift;
        }
    }

    /// <summary>
    /// Eine Zeile des Textes. Text ohne Zeilenende, EndPosition hinter dem Zeilenende.
    /// </summary>
    public class Line
    {
        private readonly Scintilla _besitzer;

        internal Line(Scintilla besitzer, int index, int position, string text, int endPosition)
        {
            _besitzer = besitzer;
            Index = index;
            Position = position;
            Text = text;
            EndPosition = endPosition;
        }

        public int Index { get; }
        public int Position { get; }
        public int EndPosition { get; }
        public string Text { get; }

        public void MarkerAdd(int marker)
        {
            _besitzer.MarkerAdd(Index, marker);
        }
    }

    /// <summary>
    /// Die Zeilen eines Textes; ein leerer Text hat eine leere Zeile. Der Index wird wie in
    /// Scintilla auf 0..Count-1 begrenzt statt eine Ausnahme zu werfen.
    /// </summary>
    public class LineCollection : IEnumerable<Line>
    {
        private readonly List<Line> _zeilen = new List<Line>();

        internal LineCollection(Scintilla besitzer)
        {
            string text = besitzer.Text;
            int anfang = 0;
            for (int i = 0; i <= text.Length; i++)
            {
                if (i == text.Length || text[i] == '\r' || text[i] == '\n')
                {
                    int ende = i;
                    if (i < text.Length)
                    {
                        ende = (text[i] == '\r' && i + 1 < text.Length && text[i + 1] == '\n') ? i + 2 : i + 1;
                    }
                    _zeilen.Add(new Line(besitzer, _zeilen.Count, anfang, text.Substring(anfang, i - anfang), ende));
                    if (i == text.Length)
                    {
                        break;
                    }
                    anfang = ende;
                    i = ende - 1;
                }
            }
        }

        public int Count => _zeilen.Count;

        public Line this[int index] => _zeilen[Math.Max(0, Math.Min(index, Count - 1))];

        public IEnumerator<Line> GetEnumerator() => _zeilen.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// Nummerierte Einträge (Styles, Markers, Margins), beim ersten Zugriff angelegt.
    /// </summary>
    public class Tabelle<T> where T : new()
    {
        private readonly Dictionary<int, T> _eintraege = new Dictionary<int, T>();

        internal IEnumerable<T> Eintraege => _eintraege.Values;

        public T this[int index]
        {
            get
            {
                if (!_eintraege.TryGetValue(index, out T eintrag))
                {
                    eintrag = new T();
                    _eintraege[index] = eintrag;
                }
                return eintrag;
            }
        }
    }

    /// <summary>
    /// Ein Textstil. Die Nummern sind die von Scintilla (Default 32, LineNumber 33, IndentGuide 37,
    /// Cpp die Stile des C++-Lexers).
    /// </summary>
    public class Style
    {
        public const int Default = 32;
        public const int LineNumber = 33;
        public const int IndentGuide = 37;

        private Color _backColor = SystemColors.Window;
        private Color _foreColor = SystemColors.WindowText;
        private string _font;
        private int _size;

        // Meldet jede Änderung; nur der Stil Default wird so auf das Textfeld übertragen.
        internal event Action<Style> Geaendert;

        public Color BackColor { get => _backColor; set { _backColor = value; Geaendert?.Invoke(this); } }
        public Color ForeColor { get => _foreColor; set { _foreColor = value; Geaendert?.Invoke(this); } }
        public string Font { get => _font; set { _font = value; Geaendert?.Invoke(this); } }
        public int Size { get => _size; set { _size = value; Geaendert?.Invoke(this); } }

        public static class Cpp
        {
            public const int Comment = 1;
            public const int CommentLine = 2;
            public const int CommentDoc = 3;
            public const int Number = 4;
            public const int Word = 5;
            public const int String = 6;
            public const int Character = 7;
            public const int Preprocessor = 9;
            public const int Operator = 10;
            public const int Identifier = 11;
            public const int Regex = 14;
            public const int CommentLineDoc = 15;
            public const int Word2 = 16;
            public const int CommentDocKeyword = 17;
            public const int CommentDocKeywordError = 18;
            public const int GlobalClass = 19;
        }
    }

    /// <summary>
    /// Ein Marker; die Hintergrundfarbe wird nur aufbewahrt.
    /// </summary>
    public class Marker
    {
        internal Color BackColor { get; private set; }

        public void SetBackColor(Color color)
        {
            BackColor = color;
        }
    }

    /// <summary>
    /// Ein Rand neben dem Text; wird nicht gezeichnet, seine Maske entscheidet, welche Marker sichtbar sind.
    /// </summary>
    public class Margin
    {
        public int Width { get; set; }
        public MarginType Type { get; set; }
        public bool Sensitive { get; set; }
        public uint Mask { get; set; }
    }

    public enum MarginType
    {
        Symbol = 0,
        Number = 1
    }

    public enum Lexer
    {
        Cpp = 3
    }
}
