// Stand-in (Attrappe) für Microsoft.Office.Interop.Outlook, das NuGet hier nicht liefert und das
// ohne installiertes Outlook nichts tut. Enthält nur, was DisplayMail aufruft; Display zeigt die
// vorbereitete Mail (An, CC, Betreff, Anhänge) in einem einfachen WinForms-Fenster, gesendet wird
// nichts.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType
    {
        olMailItem = 0
    }

    public enum OlAttachmentType
    {
        olEmbeddeditem = 5
    }

    /// <summary>
    /// Die Mailanwendung; legt neue Mails an.
    /// </summary>
    public class Application
    {
        public MailItem CreateItem(OlItemType ItemType)
        {
            return new MailItem();
        }
    }

    public interface _MailItem
    {
        void Display(object Modal);
    }

    /// <summary>
    /// Eine neue, noch nicht gesendete Mail.
    /// </summary>
    public class MailItem : _MailItem
    {
        public string To { get; set; } = "";
        public string CC { get; set; } = "";
        public string Subject { get; set; } = "";
        public Attachments Attachments { get; } = new Attachments();

        /// <summary>
        /// Zeigt das Mailfenster und wartet, bis es geschlossen ist: ein mit Show() geöffnetes
        /// Fenster bliebe unter Mono gesperrt, solange das Hauptfenster modal läuft.
        /// </summary>
        public void Display(object Modal)
        {
            Form fenster = new Form
            {
                Text = (Subject.Length > 0 ? Subject : "Unbenannt") + " - Nachricht",
                Size = new Size(640, 420),
                StartPosition = FormStartPosition.CenterScreen
            };
            TableLayoutPanel tabelle = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 5, Padding = new Padding(6) };
            tabelle.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tabelle.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            string[,] felder =
            {
                { "An:", To },
                { "Cc:", CC },
                { "Betreff:", Subject },
                { "Anhang:", string.Join("; ", Attachments.Eintraege) }
            };
            for (int i = 0; i < felder.GetLength(0); i++)
            {
                tabelle.Controls.Add(new Label { Text = felder[i, 0], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                tabelle.Controls.Add(new TextBox { Text = felder[i, 1], Dock = DockStyle.Fill, ReadOnly = i == 3 }, 1, i);
                tabelle.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            }
            tabelle.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TextBox inhalt = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
            tabelle.Controls.Add(inhalt, 0, 4);
            tabelle.SetColumnSpan(inhalt, 2);
            fenster.Controls.Add(tabelle);

            fenster.ShowDialog();
        }
    }

    /// <summary>
    /// Die Anhänge einer Mail, als "Anzeigename (Pfad)" aufbewahrt.
    /// </summary>
    public class Attachments
    {
        internal List<string> Eintraege { get; } = new List<string>();

        public void Add(string Source, OlAttachmentType Type, int Position, string DisplayName)
        {
            Eintraege.Add(DisplayName + " (" + Source + ")");
        }
    }
}
