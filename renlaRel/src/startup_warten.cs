using System;
using System.Windows.Forms;

namespace renlaRel
{
    /// <summary>
    /// Startbildschirm: Program.Main zeigt ihn nicht modal und übergibt ihn an Form1, die ihn
    /// während der Portsuche versteckt, wieder zeigt und über sich zentriert. Die drei
    /// Statuszeilen beschreibt Form1.
    /// </summary>
    public partial class startup_warten : Form
    {
        public startup_warten()
        {
            InitializeComponent();
        }
    }
}
