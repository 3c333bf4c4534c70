using System;
using System.Windows.Forms;

namespace renlaRel
{
    /// <summary>
    /// Kontaktdaten: die Service- und die Kontaktadresse, an die DisplayMail die Logdatei schickt.
    /// </summary>
    public partial class Hilfe_Kontakt : Form
    {
        public Hilfe_Kontakt()
        {
            InitializeComponent();
        }

        private void button_Schliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
