using System;
using System.Windows.Forms;

namespace renlaRel
{
    /// <summary>
    /// Über: Programmname und -version sowie die Versionsantwort der Steuerung.
    /// </summary>
    public partial class Hilfe_Ueber : Form
    {
        public Hilfe_Ueber()
        {
            InitializeComponent();
        }

        private void Hilfe_Ueber_Load(object sender, EventArgs e)
        {
            label_NameWert.Text = variablen.Name.Trim();
            label_VersionWert.Text = variablen.Version;
            // Ohne Verbindung hat die Steuerung noch keine Version gemeldet
            if (string.IsNullOrEmpty(variablen.CncVersion))
            {
                label_CncVersionWert.Text = "keine Steuerung verbunden";
            }
            else
            {
                label_CncVersionWert.Text = variablen.CncVersion;
            }
        }

        private void button_Schliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
