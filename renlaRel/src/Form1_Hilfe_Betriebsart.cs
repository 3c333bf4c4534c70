/*
 * Part of the main form that edits parameter $27, opens the help dialogs and reacts to changes of
 * the operating mode shown in label27. When the label text changes, the handler compares the
 * previous mode (BA_alt) with the new one (BA_neu). A change from Run to Idle re-enables starting
 * and runs the end-of-program behaviour chosen by the user; a change from Check to Idle shows a
 * hint. Parameter edits are checked, confirmed, stored in variablen and then sent through
 * _executer.
 */
using System;
using System.Drawing;
using NLog;
using System.Windows.Forms;
using System.IO.Ports;
using renlaRel.Commands;

namespace renlaRel
{
    public partial class Form1 : Form
    {
        #region Commands


        private void label_par27_Click(object sender, EventArgs e)
        {
            double neuerWert;
            // Parsing uses the current culture, so the decimal separator depends on the system
            // settings.
            if (!double.TryParse(textBox_par27.Text, out neuerWert))
            {
                // Keine Zahl: nichts senden, die Anzeige zeigt wieder den gespeicherten Wert.
                MessageBox.Show("Wert $27 >" + textBox_par27.Text + "< ist keine Zahl.          ", "Meldung");
                Buttons_Control.Display_Parameter_Text();
                return;
            }
            // The comparison is numeric, not textual, so under a comma-decimal culture a stored
            // "5" and a typed "5,0" count as unchanged.
            if (neuerWert != Convert.ToDouble(variablen.Parameter[27]))
            {
                DialogResult antwort = MessageBox.Show("soll Parameter $27 \nmit dem neuen neuer Wert >" + textBox_par27.Text + "<\nüberschrieben werden ?", "Frage     ", MessageBoxButtons.YesNo);

                if (antwort == DialogResult.Yes)
                {
                    // The typed text is stored as entered, and p27 keeps its numeric copy. The set
                    // command is issued before the read-back command, so the values read from the
                    // CNC come after the write.
                    variablen.Parameter[27] = textBox_par27.Text;
                    variablen.p27 = Convert.ToDouble(variablen.Parameter[27]);
                    _executer.Excecute(new Setze_P027());
                    _executer.Excecute(new LeseParamterAusCNC());
                }

                else
                {
                    // When the user declines, the display is refreshed to show the stored value
                    // again instead of the typed one.
                    Buttons_Control.Display_Parameter_Text();
                }
            }
            else
            {
                MessageBox.Show("Wert $27 wurde nicht verändert.          ", "Meldung");
            }

        }

        /// <summary>
        /// The G-code drawing and the load screen position are both recomputed on every resize.
        /// </summary>
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            zeichne_gcode_aus_datei();
            RelocateLoadScreen();
        }
        #endregion

        #region Helpers
        private void button2_Click_1(object sender, EventArgs e)
        {
            // The four spinner values are converted to double and passed in this order; the result
            // is only appended to textBox3 as a log line.
            double benötigter_Drehwinkel_aktuell = (double)numericUpDown1.Value;
            double anzSpitzen = (double)this.numericUpDown2.Value;
            double x = (double)this.numericUpDown3.Value;
            double y = (double)this.numericUpDown4.Value;

            double winkel = zeichnen.winkel(benötigter_Drehwinkel_aktuell, anzSpitzen, x, y);
            textBox3.AppendText("winkel  " + winkel.ToString() + "\n");

        }

        #endregion
        #region Help

        private void hilfeToolStripMenuItem_Click(object sender, EventArgs e)
        {


        }

        private void handbuchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog after its modal ShowDialog call returns.
            using (Hilfe_Handbuch Handbuch = new Hilfe_Handbuch())
            {
                Handbuch.ShowDialog();
            }
        }

        private void kontaktToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Hilfe_Kontakt Kontakt = new Hilfe_Kontakt())
            {
                Kontakt.ShowDialog();
            }
        }

        private void aufUpdatePrüfenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Hilfe_Update Update = new Hilfe_Update())
            {
                Update.ShowDialog();
            }
        }

        private void überToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Hilfe_Ueber Version = new Hilfe_Ueber())
            {
                Version.ShowDialog();
            }
        }

        #endregion

        #region Events

        #region BA_Modus Reaktion

        /// <summary>
        /// BA_alt still holds the previous mode at this point; it is only overwritten at the end.
        /// </summary>
        private void label27_TextChanged(object sender, EventArgs e)
        {
            variablen.BA_neu = label27.Text;

            // The three end-of-program options below are tested one after another, not as else-if,
            // so each checked option runs.
            if (variablen.BA_alt == "Run" && variablen.BA_neu == "Idle")
            {
                StartBtn.Enabled = true;
                StartBtn.BackColor = System.Drawing.Color.LightGreen;
                gB_Spindel.Enabled = true;
                if (pg_ende_auswahl_1.Checked)
                {
                    if (MessageBox.Show("wollen Sie das selbe Programm nochmal starten ?", "Frage", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        SendBtn_Click(sender,e);
                    }
                    else
                    {
                        tabControl1.SelectedTab = MaschineHand;
                        gB_verhalten_nach_pg_ende.Enabled = true;
                    }
                }
                if (pg_ende_auswahl_2.Checked)
                {
                    RefBtn_Click(sender, e);
                    tabControl1.SelectedTab = MaschineHand;
                    gB_verhalten_nach_pg_ende.Enabled = true;
                }
                if (pg_ende_auswahl_3.Checked)
                {
                    // The current zero point number is saved, zero point 6 is selected and moved
                    // to, and then the saved selection is restored for numbers 1 to 5. Any other
                    // number leaves zero point 6 selected.
                    variablen.merker_letzter_NP_nr = variablen.aktueller_NP_nr;
                    StartBtn.Enabled = false;
                    StartBtn.BackColor = System.Drawing.Color.Transparent;
                    rB_NP6_aktiv.Checked = true;
                    NP_GO_Btn_Click(sender, e);

                    if (variablen.merker_letzter_NP_nr == 1)
                    {
                        rB_NP1_aktiv.Checked = true;
                    }

                    if (variablen.merker_letzter_NP_nr == 2)
                    {
                        rB_NP2_aktiv.Checked = true;
                    }
                    if (variablen.merker_letzter_NP_nr == 3)
                    {
                        rB_NP3_aktiv.Checked = true;
                    }
                    if (variablen.merker_letzter_NP_nr == 4)
                    {
                        rB_NP4_aktiv.Checked = true;
                    }
                    if (variablen.merker_letzter_NP_nr == 5)
                    {
                        rB_NP5_aktiv.Checked = true;
                    }

                    tabControl1.SelectedTab = MaschineHand;
                    gB_verhalten_nach_pg_ende.Enabled = true;
                }

                // This assignment makes BA_alt "Idle", so the Check-to-Idle test below cannot also
                // fire for the same change.
                variablen.BA_alt = variablen.BA_neu;

            }
            if (variablen.BA_alt == "Check" && variablen.BA_neu == "Idle")
            {
                MessageBox.Show("Bitte Prüfen: \n- G-Code\n- Nullpunkt", "Hinweis - Fehler im G-Code", MessageBoxButtons.OK);
                tabControl1.SelectedTab = MaschineHand;
            }
            // Every change is recorded, so the next change is compared against this mode.
            variablen.BA_alt = variablen.BA_neu;
        }


        private void g_code_fenster_Enter(object sender, EventArgs e)
        {
            // Changing the label text raises label27_TextChanged, which records "Edit" as the new
            // mode.
            label27.Text = "Edit"; //wenn in g_code fenster gewechselt bzw gelockt wird dann "Edit" als BA Betriebsart

        }

        #endregion



        private void rB_auswahl_3_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rB_auswahl_1_CheckedChanged(object sender, EventArgs e)
        {

        }




        #endregion

        /// <summary>
        /// The designer components are disposed first, then the command executer, and then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            _executer.Dispose();
            base.Dispose(disposing);
        }

    }
}
