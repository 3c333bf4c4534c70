using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace renlaRel
{
    /// <summary>
    /// Port-Auswahl, wenn der Autoscan keine Steuerung gefunden hat. Der Bediener beendet das
    /// Programm, lässt erneut suchen oder übernimmt einen Port aus der Liste bzw. einen selbst
    /// eingetippten Port.
    /// </summary>
    public partial class PortAuswahlForm : Form
    {
        public PortAuswahlForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hinweistext über der Portliste.
        /// </summary>
        public string InfoText
        {
            get { return label_Info.Text; }
            set { label_Info.Text = value; }
        }

        /// <summary>
        /// Der ausgewählte oder eingetippte Port.
        /// </summary>
        public string SelectedPort
        {
            get { return comboBox_Port.Text.Trim(); }
        }

        /// <summary>
        /// Entscheidung des Bedieners; wird das Fenster anders geschlossen, bleibt es bei
        /// ApplicationClose.
        /// </summary>
        public PortAuswahlResult PortResult { get; private set; } = PortAuswahlResult.ApplicationClose;

        private void PortAuswahlForm_Load(object sender, EventArgs e)
        {
            // Liste der im System bekannten Ports, der Bediener darf auch selbst einen eintippen
            comboBox_Port.Items.Clear();
            comboBox_Port.Items.AddRange(SerialPort.GetPortNames());
            if (comboBox_Port.Items.Count > 0)
            {
                comboBox_Port.SelectedIndex = 0;
            }
            button_Uebernehmen.Enabled = SelectedPort.Length > 0;
        }

        private void comboBox_Port_TextChanged(object sender, EventArgs e)
        {
            // Ohne Portnamen gibt es nichts zu übernehmen
            button_Uebernehmen.Enabled = SelectedPort.Length > 0;
        }

        private void button_Beenden_Click(object sender, EventArgs e)
        {
            PortResult = PortAuswahlResult.ApplicationClose;
            this.Close();
        }

        private void button_ErneutSuchen_Click(object sender, EventArgs e)
        {
            PortResult = PortAuswahlResult.AutoScanRepeat;
            this.Close();
        }

        private void button_Uebernehmen_Click(object sender, EventArgs e)
        {
            PortResult = PortAuswahlResult.PortManualInput;
            this.Close();
        }
    }
}
