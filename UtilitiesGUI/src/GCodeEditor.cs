/*
 * Wraps a ScintillaNET editor as a G-code viewer and editor with a line-jump box and a line-count
 * label. The constructor builds the controls and then applies file drag-and-drop, the default
 * G-code colouring and the number margin, all of which change the editor. Text typed in the jump
 * box is parsed and passed to MarkLine, which highlights the line with marker 0 and scrolls toward
 * it. MarkLine and the Text setter share m_currentLineNumber to choose the scroll direction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Utilities.GUI
{
    public partial class GCodeEditor : UserControl
    {
        /// <summary>
        /// Holds the position MarkLine last marked, stored as the zero-based index after its
        /// decrement. It starts at 1, and the Text setter resets it to 1; MarkLine compares the
        /// next target against it to decide whether to scroll up or down.
        /// </summary>
        private int m_currentLineNumber = 1;

        public GCodeEditor()
        {
            // Must run first, because every later call reads m_editor, which only exists after the
            // designer code has created it.
            InitializeComponent();
            InitializeDragDropFile();
            InitializeDefaultStyle(new StyleFormats());
            InitializeNumberMargin(Color.LightBlue, Color.Black, Color.OrangeRed);
        }

        /// <summary>
        /// Hides Control.Enabled with new, so only calls made through a GCodeEditor reference also
        /// switch the editor, the button and the text box.
        /// </summary>
        public new bool Enabled
        {
            get => base.Enabled;
            set
            {
                base.Enabled = value;
                m_editor.Enabled = value;
                m_JumpToLineBtn.Enabled = value;
                m_lineJumpTb.Enabled = value;
            }
        }

        public bool ReadOnly
        {
            get { return m_editor.ReadOnly; }
            set
            {
                m_editor.ReadOnly = value;

                // In read-only mode the jump box is disabled, and the button follows the same
                // non-empty-text rule as LineJumpTb_TextChanged.
                m_lineJumpTb.Enabled = !value;

                if (value)
                {
                    m_JumpToLineBtn.Enabled = false;
                }
                else
                {
                    m_JumpToLineBtn.Enabled = m_lineJumpTb.TextLength > 0;
                }
            }
        }

        public new string Text
        {
            get { return m_editor.Text; }
            set
            {
                m_editor.Text = value;
                // New content restarts the scroll-direction tracking that MarkLine uses.
                m_currentLineNumber = 1;
                if (m_editor.Lines.Count > 0)
                {
                    // Adds the plural suffix only when the count isn't 1: one line gives "1
                    // Zeile", three give "3 Zeilen".
                    m_rowCountLbl.Text = $"{m_editor.Lines.Count} Zeile{ (m_editor.Lines.Count == 1 ? string.Empty : "n")}";
                }
            }
        }

        /// <summary>
        /// Copies the text of each line into a new array, so later edits don't change an array
        /// already returned.
        /// </summary>
        public string[] Lines => m_editor.Lines.Select(l => l.Text).ToArray();

        public void MarkLine(int lineNumber)
        {
            // Half the visible lines, leaving out two, is used as the scroll offset; with 20 lines
            // on screen this gives (20 - 2) / 2 = 9.
            int fromMiddleOfWindow = (m_editor.LinesOnScreen - 2) / 2;

            // Callers pass a 1-based line number, and Scintilla's Lines collection is zero-based.
            lineNumber--;

            // Clears marker 0 from every line first, so only one line is highlighted at a time.
            m_editor.MarkerDeleteAll(0);
            m_editor.Lines[lineNumber].MarkerAdd(0);

            if (lineNumber < m_currentLineNumber)
            {
                ScintillaNET.Line line = m_editor.Lines[lineNumber - fromMiddleOfWindow];
                m_editor.ScrollRange(line.Position, line.EndPosition);
            }
            else
            {
                if (lineNumber > fromMiddleOfWindow)
                {
                    ScintillaNET.Line line = m_editor.Lines[lineNumber + fromMiddleOfWindow];
                    m_editor.ScrollRange(line.Position, line.EndPosition);
                }
            }

            m_currentLineNumber = lineNumber;
        }

        public void InitializeNumberMargin(Color backColor, Color fontColor, Color lineColor)
        {
            // The line-number margin and the indent guides get the same colours.
            m_editor.Styles[ScintillaNET.Style.LineNumber].BackColor = backColor;
            m_editor.Styles[ScintillaNET.Style.LineNumber].ForeColor = fontColor;

            m_editor.Styles[ScintillaNET.Style.IndentGuide].BackColor = backColor;
            m_editor.Styles[ScintillaNET.Style.IndentGuide].ForeColor = fontColor;

            // Marker 0 is the one MarkLine sets; its background colour is what highlights the
            // marked line.
            m_editor.Markers[0].SetBackColor(lineColor);

            // Number margin
            ScintillaNET.Margin nummer = m_editor.Margins[1];
            // Margin 1 shows line numbers, and Mask 0 keeps markers out of it.
            nummer.Width = 50;
            nummer.Type = ScintillaNET.MarginType.Number;
            nummer.Sensitive = true;
            nummer.Mask = 0;

            // Click margin
            ScintillaNET.Margin klick = m_editor.Margins[2];
            // Margin 2 is a narrow symbol strip where marker 0 is drawn.
            klick.Width = 10;
            klick.Type = ScintillaNET.MarginType.Symbol;
            klick.Sensitive = true;
            // Mask 1 << 0 = 1 lets this margin show marker 0, the line marked by MarkLine.
            klick.Mask = 1 << 0;
        }

        public void Clear()
        {
            // Doesn't go through Text, so the line-count label and m_currentLineNumber keep their
            // previous values.
            m_editor.ClearAll();
        }

        public void InitializeDefaultStyle(StyleFormats format)
        {
            if (format is null)
            {
                throw new ArgumentNullException(nameof(format));
            }

            // Only the Default style gets the font, size and window colour; the C++ lexer styles
            // below are given only a foreground colour.
            m_editor.Styles[ScintillaNET.Style.Default].Font = format.FontName;
            m_editor.Styles[ScintillaNET.Style.Default].Size = format.FontSize_point;
            m_editor.Styles[ScintillaNET.Style.Default].ForeColor = format.FontColor;
            m_editor.Styles[ScintillaNET.Style.Default].BackColor = format.WindowColor;

            m_editor.Styles[ScintillaNET.Style.Cpp.Identifier].ForeColor = format.IdentifierColor;
            m_editor.Styles[ScintillaNET.Style.Cpp.Comment].ForeColor = format.CommentColor;
            m_editor.Styles[ScintillaNET.Style.Cpp.CommentLine].ForeColor = format.CommentLineColor;
            m_editor.Styles[ScintillaNET.Style.Cpp.CommentDoc].ForeColor = format.CommentDocColor;
            m_editor.Styles[ScintillaNET.Style.Cpp.Number].ForeColor = format.NumberColor;
            m_editor.Styles[ScintillaNET.Style.Cpp.String].ForeColor = format.StringColor;
            m_editor.Styles[ScintillaNET.Style.Cpp.Character].ForeColor = format.CharacterColor;
            m_editor.Styles[ScintillaNET.Style.Cpp.Preprocessor].ForeColor = format.PreprocessorColor;
            m_editor.Styles[ScintillaNET.Style.Cpp.Operator].ForeColor = format.OperatorColor;
            m_editor.Styles[ScintillaNET.Style.Cpp.Regex].ForeColor = format.RegexColor;
            m_editor.Styles[ScintillaNET.Style.Cpp.CommentLineDoc].ForeColor = format.CommentLineDocColor;
            m_editor.Styles[ScintillaNET.Style.Cpp.Word].ForeColor = format.WordColor;
            m_editor.Styles[ScintillaNET.Style.Cpp.Word2].ForeColor = format.Word2Color;
            m_editor.Styles[ScintillaNET.Style.Cpp.CommentDocKeyword].ForeColor = format.CommentDocKeyWordColor;
            m_editor.Styles[ScintillaNET.Style.Cpp.CommentDocKeywordError].ForeColor = format.CommentDocKeywordErrorColor;
            m_editor.Styles[ScintillaNET.Style.Cpp.GlobalClass].ForeColor = format.GlobalClassColor;

            // Set the lexer
            m_editor.Lexer = ScintillaNET.Lexer.Cpp;

            // Set the keywords
            List<string> gCodeKeywords = new List<string>
            {
                "G0", "G1", "G2", "G3", "G4", "G00", "G01", "G02", "G03", "G04",
                "G10", "G12", "G13", "G15", "G16", "G17", "G18", "G19", "G20", "G21",
                "G28", "G28.1", "G30", "G31", "G40", "G41", "G42", "G43", "G49", "G50",
                "G51", "G52", "G53", "G54", "G55", "G56", "G57", "G58", "G59", "G61",
                "G64", "G68", "G69", "G70", "G71", "G73", "G80", "G81", "G82", "G83",
                "G84", "G85", "G86", "G88", "G89", "G90", "G90.1", "G91.1", "G91", "G93",
                "G94", "G95", "G98", "G99",
            };
            // Word list 0 is shown in the Cpp.Word style (WordColor), and list 1 in Cpp.Word2
            // (Word2Color). Each list is passed as one space-separated string.
            m_editor.SetKeywords(0, string.Join(" ", gCodeKeywords));

            List<string> mCodeKeywords = new List<string>
            {
                "M0", "M1", "M2", "M3", "M4", "M5", "M6", "M7", "M8", "M9",
                "M00", "M01", "M02", "M03", "M04", "M05", "M06", "M07", "M08", "M09",
                "M30", "M47", "M48", "M49", "M98", "M99",
            };
            m_editor.SetKeywords(1, string.Join(" ", mCodeKeywords));
        }

        private void InitializeDragDropFile()
        {
            // Allow the control to receive file drops
            m_editor.AllowDrop = true;

            // Offers a copy effect only for file drops; any other data is refused.
            m_editor.DragEnter += (s, ea) =>
            {
                if (ea.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    ea.Effect = DragDropEffects.Copy;
                }
                else
                {
                    ea.Effect = DragDropEffects.None;
                }
            };

            m_editor.DragDrop += (s, ea) =>
            {
                if (ea.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    // Assign the file contents to the editor
                    Array a = (Array)ea.Data.GetData(DataFormats.FileDrop);
                    if (a != null)
                    {
                        // Only the first dropped path is loaded; any other dropped files are
                        // ignored.
                        string path = a.GetValue(0).ToString();
                        // Through Text, so the line count label and m_currentLineNumber are reset.
                        Text = File.ReadAllText(path);
                    }
                }
            };
        }

        private void LineJumpTb_TextChanged(object sender, EventArgs e)
        {
            // The button is enabled only while the box holds text.
            m_JumpToLineBtn.Enabled = m_lineJumpTb.TextLength > 0;
        }

        private void LineJumpTb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the box runs the same handler as the button.
                JumpToLineBtn_Click(sender, e);
            }
        }

        private void JumpToLineBtn_Click(object sender, EventArgs e)
        {
            // Text that isn't an integer, such as "abc", is selected and focused again so the user
            // can type over it. A parsed number goes to MarkLine as a 1-based line.
            if (int.TryParse(m_lineJumpTb.Text, out int lineNumber))
            {
                MarkLine(lineNumber);
            }
            else
            {
                m_lineJumpTb.SelectAll();
                m_lineJumpTb.Focus();
            }
        }

        private void m_editor_Click(object sender, EventArgs e)
        {
            // Raises the user control's own Click, so subscribers also see clicks made inside the
            // inner editor.
            OnClick(e);
        }

        /// <summary>
        /// Holds the font and lexer colours that InitializeDefaultStyle applies. The constructor
        /// uses these defaults, and a changed instance can be passed to InitializeDefaultStyle
        /// later.
        /// </summary>
        public class StyleFormats
        {
            public string FontName { get; set; } = "Consolas";
            public int FontSize_point { get; set; } = 11;
            public Color FontColor { get; set; } = Color.Black;
            public Color WindowColor { get; set; } = SystemColors.Window;

            public Color IdentifierColor { get; set; } = Color.Black;
            public Color CommentColor { get; set; } = Color.DarkGreen;
            public Color CommentLineColor { get; set; } = Color.DarkGreen;
            public Color CommentDocColor { get; set; } = Color.DarkGreen;
            public Color NumberColor { get; set; } = Color.Black;
            public Color StringColor { get; set; } = Color.Black;
            public Color CharacterColor { get; set; } = Color.Black;
            public Color PreprocessorColor { get; set; } = Color.Black;
            public Color OperatorColor { get; set; } = Color.Black;
            public Color RegexColor { get; set; } = Color.Black;
            public Color CommentLineDocColor { get; set; } = Color.DarkGreen;
            /// <summary>
            /// WordColor colours the G-code keywords and Word2Color the M-code keywords.
            /// </summary>
            public Color WordColor { get; set; } = Color.Blue;
            public Color Word2Color { get; set; } = Color.DarkMagenta;
            public Color CommentDocKeyWordColor { get; set; } = Color.DarkGreen;
            public Color CommentDocKeywordErrorColor { get; set; } = Color.DarkGreen;
            public Color GlobalClassColor { get; set; } = Color.Black;
        }
    }
}
