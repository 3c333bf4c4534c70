using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace renlaRel
{
    /// <summary>
    /// Update-Prüfung: fragt beim Laden über den Updater den Update-Server ab und zeigt, ob der
    /// Server nicht erreichbar ist, die eigene Version aktuell ist oder eine neue Version mit
    /// Kommentar und Download-Link bereitsteht.
    /// </summary>
    public partial class Hilfe_Update : Form
    {
        public Hilfe_Update()
        {
            InitializeComponent();
        }

        private void Hilfe_Update_Shown(object sender, EventArgs e)
        {
            label_Status.Text = "Suche nach Updates ...";
            this.Refresh();
            this.Cursor = Cursors.WaitCursor;
            PruefeUpdate();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reihenfolge wie im Updater verlangt: version_vorhanden setzt das Flag für
        /// lese_version_txt, erst danach darf ist_die_version_neuer vergleichen und
        /// msi_vorhanden die Zeilen 2 und 3 prüfen.
        /// </summary>
        private void PruefeUpdate()
        {
            if (!Updater.version_vorhanden())
            {
                label_Status.Text = "Der Update-Server ist nicht erreichbar.\nBitte prüfen Sie die Netzwerkverbindung.";
                return;
            }

            // lese_version_txt hängt die Kommentarzeilen an, daher vorher leeren
            variablen.url_kommentar = "";
            Updater.lese_version_txt();

            if (!Updater.ist_die_version_neuer())
            {
                label_Status.Text = "Ihre Version " + variablen.Version + " ist aktuell.";
                return;
            }

            label_Status.Text = "Neue Version " + variablen.url_version_zeile_1 + " verfügbar (installiert: " + variablen.Version + ").";
            label_Kommentar.Visible = true;
            textBox_Kommentar.Text = variablen.url_kommentar;
            textBox_Kommentar.Visible = true;

            if (Updater.msi_vorhanden())
            {
                linkLabel_Download.Text = variablen.url_version_zeile_2 + variablen.url_version_zeile_3;
            }
            else
            {
                linkLabel_Download.Text = "Die Installationsdatei ist auf dem Server nicht erreichbar.";
                linkLabel_Download.LinkArea = new LinkArea(0, 0);
            }
            linkLabel_Download.Visible = true;
        }

        private void linkLabel_Download_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(variablen.url_version_zeile_2 + variablen.url_version_zeile_3);
            linkLabel_Download.LinkVisited = true;
        }

        private void button_Schliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
