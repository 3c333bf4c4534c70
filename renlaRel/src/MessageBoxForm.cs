using System;
using System.Windows.Forms;

namespace renlaRel
{
    /// <summary>
    /// Einfaches Meldungsfenster für MessageBoxExt: Titel und Position setzt der Aufrufer,
    /// den Text über MessageLabel.
    /// </summary>
    public partial class MessageBoxForm : Form
    {
        public MessageBoxForm()
        {
            InitializeComponent();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
