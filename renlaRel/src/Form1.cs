/*
 * Main window of a desktop front end that drives a CNC controller over a serial port. The
 * constructor hands the form to a set of static helper classes, subscribes to the
 * CommandExecuter's events and gives the GuiStateMachine the Buttons_Control display methods it
 * switches between. Once the form is shown, a port scan runs: on success the port is saved in
 * Settings, the executer is initialized and version, zero points and parameters are requested; on
 * failure a port selection dialog either exits or starts the scan again. Buttons, check boxes,
 * keys and a timer turn operator actions into command objects passed to _executer.Excecute. Shared
 * state lives in the static variablen class, which load_settings and save_settings copy to and
 * from Settings.Default.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.IO;
using NLog;

using renlaRel.Commands;
using renlaRel.Properties;
using Utilities.GUI;
using System.Drawing.Printing;

namespace renlaRel
{
    public partial class Form1 : Form
    {
        #region Felder und Konstruktor

        /// <summary>
        /// The single channel to the controller. It is created in the constructor, and every
        /// handler in this form sends its commands through it. Clear, SkipCurrentInQueue and Stop
        /// act on its pending work.
        /// </summary>
        private CommandExecuter _executer;
        /// <summary>
        /// Holds the current Betriebsart. MoveNextAndRunDispMode takes an Activity, moves to the
        /// next state and runs the display method mapped to that state in the constructor.
        /// </summary>
        private GuiStateMachine _guiMachine;
        /// <summary>
        /// Startup window passed in by the caller. StartPortScanAsync writes progress text into its
        /// status labels, hides it before the port dialog and ShowPortAuswahl shows it again before
        /// a new scan.
        /// </summary>
        private startup_warten _loadScreen;
        /// <summary>
        /// Unterdrückt genau eine Alarm-Meldung (nach dem NC-Reset).
        /// </summary>
        private bool skipError;

        public Form1(startup_warten loadScreen)
        {
            // InitializeComponent runs first so that every control exists before the helper
            // classes below receive the form.
            InitializeComponent();
            _loadScreen = loadScreen;

            // Each static helper gets a reference to this form. They are used later from handlers
            // such as init_Form1_aufbauen and the Restweg calls, so this must happen before any of
            // those handlers can fire.
            Buttons_Control.Initialize(this);
            Form1_aufbauen.Initialize(this);
            Restweg.Initialize(this);
            AkiviereNullpunkt.Initialize(this);
            FahreNull_XY.Initialize(this);
            FahreNull_Z.Initialize(this);
            Fahre_mpos_plus_Z.Initialize(this);
            Group_Control.Initialize(this);
            SetzeNullpunkt_X.Initialize(this);
            SetzeNullpunkt_Y.Initialize(this);
            SetzeNullpunkt_Z.Initialize(this);
            SetzeNullpunkt_XYZ.Initialize(this);
            Parameter_EEProm.Initialize(this);

            // The event handlers are attached before any command is sent, so no early reply is
            // missed. The serial port is not opened here; _executer.Initialize is only called with
            // a port in StartPortScanAsync.
            _executer = new CommandExecuter();
            _executer.DataReceived += CommandExecuter_DataReceived;
            _executer.StatusReceived += CommandExecuter_StatusReceived;
            _executer.NullpunkteAusCncReceived += CommandExecuter_NullpunkteAusCncReceived;
            _executer.StreamingFinished += CommandExecuter_StreamingFinished;
            _executer.ParameterAusCncReceived += CommandExecuter_ParameterAusCncReceived;

            _guiMachine = new GuiStateMachine();
            // Passes nine Buttons_Control display methods, one per display mode, so the state
            // machine can call the matching one after each transition.
            _guiMachine.InitializeDispModeMap(Buttons_Control.Disp_Mode_REF, Buttons_Control.Disp_Mode_EDIT,
                                              Buttons_Control.Disp_Mode_JOG, Buttons_Control.Disp_Mode_JOGRUN,
                                              Buttons_Control.Disp_Mode_RUN, Buttons_Control.Disp_Mode_STOP,
                                              Buttons_Control.Disp_Mode_HALT, Buttons_Control.Disp_Mode_CHECK,
                                              Buttons_Control.Disp_Mode_IDLE);
            // The window starts in the REF display mode, before any port is known.
            Buttons_Control.Disp_Mode_REF();
        }

        /// <summary>
        /// Nummer 1..6 des gewählten Nullpunkts (rB_NP1_aktiv .. rB_NP6_aktiv), 0 wenn keiner
        /// gewählt ist.
        /// </summary>
        public int aktiver_rb()
        {
            // The array order defines the numbering. The first checked button wins, so if
            // rB_NP3_aktiv is checked the loop returns i + 1 = 3. NP_GO_Btn_Click and
            // rb_np_Changed rely on 0 meaning that nothing is selected.
            RadioButton[] np_auswahl = { rB_NP1_aktiv, rB_NP2_aktiv, rB_NP3_aktiv, rB_NP4_aktiv, rB_NP5_aktiv, rB_NP6_aktiv };
            for (int i = 0; i < np_auswahl.Length; i++)
            {
                if (np_auswahl[i].Checked)
                {
                    return i + 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Höchste Nullpunktnummer (G59), von der aus die Z-Achse sicher angefahren wird.
        /// </summary>
        private int hochste_np_nr()
        {
            // Fixed at 6. NP_GO_Btn_Click activates this zero point first and moves Z there,
            // before it switches to the zero point the operator selected.
            return 6;
        }

        /// <summary>
        /// Zentriert den Startbildschirm über dem Hauptfenster.
        /// </summary>
        private void RelocateLoadScreen()
        {
            // Centres with integer division. For a form at Left 100 and Width 800 and a load
            // screen 300 wide: x = 100 + (800 - 300) / 2 = 350. The same rule applies vertically
            // with Top and Height.
            _loadScreen.Location = new Point(this.Left + (this.Width - _loadScreen.Width) / 2,
                                             this.Top + (this.Height - _loadScreen.Height) / 2);
        }

        #endregion Felder und Konstruktor

        //  ##                 ##     //
        //  ##    Sonstiges    ##     //
        //  ##                 ##     //
        private void test_Click(object sender, EventArgs e)
        {
            // Rebuilds the form layout on demand through the same routine that MainFrm_Activated
            // uses.
            renlaRel.Commands.Form1_aufbauen.init_Form1_aufbauen();
        }
        private void button1_Click(object sender, EventArgs e)
        {
        }
        private void button2_Click(object sender, EventArgs e)
        {
        }

        // Handler für Spindel Button an/aus
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

            // Every change of the box sends exactly one command. The command depends on the new
            // Checked state, so the spindle follows the box.
            if (checkBox1.Checked == true)
            {
                _executer.Excecute(new Spindel_EIN());
            }
            if (checkBox1.Checked == false)
            {
                _executer.Excecute(new Spindel_AUS());
            }
        }
        // Handler für Wasser Button an/aus
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the spindle box: a checked box sends Wasser_EIN and an unchecked box
            // sends Wasser_AUS.
            if (checkBox2.Checked == true)
            {
                _executer.Excecute(new Wasser_EIN());
            }
            if (checkBox2.Checked == false)
            {
                _executer.Excecute(new Wasser_AUS());
            }
        }
        private void MainFrm_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the window gains focus, so the stored settings and the
            // size taken from them are applied again on every activation. load_settings must run
            // first because the width and height are read from variablen.
            load_settings();

            this.Width = variablen.form1_breit;
            this.Height = variablen.form1_hoch;

            // The layout is rebuilt after the form size is set and before the picture box is
            // resized.
            Form1_aufbauen.init_Form1_aufbauen();

            pictureBox1.Width = variablen.grafik_box_breit;
            pictureBox1.Height = variablen.grafik_box_hoch;
        }
        private void button3_Click_1(object sender, EventArgs e)
        {
            textBox_rx.Clear();
        }
        // Buttons "new" 
        private void button6_Click(object sender, EventArgs e)
        {
            // Resets the feed override shown in both text boxes to 100 and sends FeedNormal so the
            // controller matches the display.
            variablen.aktuelle_feed_rate = 100;

            tB_akt_feed.Text = tB_akt_feed_2.Text = System.Convert.ToString(variablen.aktuelle_feed_rate);
            _executer.Excecute(new FeedNormal());
        }
        private void button7_Click(object sender, EventArgs e)
        {
            // The local value only changes when the matching command is sent, which keeps display
            // and controller in step. Incrementing is allowed up to 199, so the top value is 200:
            // 199 becomes 200, while 200 is refused.
            if (variablen.aktuelle_feed_rate <= 199)
            {
                variablen.aktuelle_feed_rate++;
                tB_akt_feed.Text = tB_akt_feed_2.Text = System.Convert.ToString(variablen.aktuelle_feed_rate);
                _executer.Excecute(new FeedUp1());
            }
        }
        private void button8_Click(object sender, EventArgs e)
        {
            // A step of 10 is allowed only up to 190, so 190 reaches 200. At 195 this step is
            // refused, but the +1 button still works.
            if (variablen.aktuelle_feed_rate <= 190)
            {
                variablen.aktuelle_feed_rate = variablen.aktuelle_feed_rate + 10;
                tB_akt_feed.Text = tB_akt_feed_2.Text = System.Convert.ToString(variablen.aktuelle_feed_rate);
                _executer.Excecute(new FeedUp10());
            }
        }
        private void button4_Click(object sender, EventArgs e)
        {
            // Decrementing is allowed from 11 and above, so the lowest value reached is 10.
            if (variablen.aktuelle_feed_rate >= 11)
            {
                variablen.aktuelle_feed_rate--;
                tB_akt_feed.Text = tB_akt_feed_2.Text = System.Convert.ToString(variablen.aktuelle_feed_rate);
                _executer.Excecute(new FeedDown1());
            }
        }
        private void button5_Click(object sender, EventArgs e)
        {
            // A step of 10 down is allowed only from 20, so 20 becomes 10. At 15 this step is
            // refused, but the -1 button still works.
            if (variablen.aktuelle_feed_rate >= 20)
            {
                variablen.aktuelle_feed_rate = variablen.aktuelle_feed_rate - 10;
                tB_akt_feed.Text = tB_akt_feed_2.Text = System.Convert.ToString(variablen.aktuelle_feed_rate);
                _executer.Excecute(new FeedDown10());
            }
        }
        //Buttons in Neuen tab "Parameter"
        private void button9_Click(object sender, EventArgs e)
        {
            ResetAfterAlarm();
        }

        /// <summary>
        /// Setzt die Steuerung nach einem Alarm wieder in Ausgangslage und entsperrt sie.
        /// </summary>
        private void ResetAfterAlarm()
        {
            // Pending commands are cleared first so that Reset and Entsperren are not stuck behind
            // old work. Afterwards the flags mark the power stage as unlocked and a reference run
            // as required, the reference button is shown and SetzeNullPunkte is called.
            _executer.Clear();
            _executer.Excecute(new Reset());
            _executer.Excecute(new Entsperren());

            variablen.Endstufe_ist_gesperrt = false;
            variablen.RefAktiv = false;

            variablen.RefNotwendig = true;
            Buttons_Control.Display_RefBtn(true);
            SetzeNullPunkte();
        }
        private void button10_Click(object sender, EventArgs e)
        {
        }
        private void button11_Click(object sender, EventArgs e)
        {
        }
        private void button12_Click(object sender, EventArgs e)
        {
        }
        private void bt_X_Zerro_Click(object sender, EventArgs e)
        {
        }
        private void bt_Y_Zerro_Click(object sender, EventArgs e)
        {
        }
        private void bt_Z_Zerro_Click(object sender, EventArgs e)
        {
        }
        // nicht gebraucte buttons 
        private void button10_Click_1(object sender, EventArgs e)
        {
        }
        private void button11_Click_1(object sender, EventArgs e)
        {
        }
        private void button12_Click_1(object sender, EventArgs e)
        {
        }

        private void MainFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel is set from the answer to the question. On "Ja" the form closes and Main
            // returns after ShowDialog, which ends the program.
            DialogResult antwort = MessageBox.Show("wollen Sie das Programm beenden ?", "Frage", MessageBoxButtons.YesNo);
            // e.Cancel is true only on "Nein". On "Ja" the settings are saved before the executer
            // is stopped.
            e.Cancel = (antwort == DialogResult.No);
            if (antwort == DialogResult.Yes)
            {
                save_settings();
                _executer.Stop();
            }
        }
        private void MainFrm_KeyUp(object sender, KeyEventArgs e)
        {
            // Logs the name of the sending control and the key for every key release. The sender
            // is cast to Control for this.
            _log.Debug("Control={0} Taste={1}", (sender as Control).Name, e.KeyCode);

            // The mode checks below compare the text shown in label27, so any change to those
            // label texts ("Run", "Jog", "Idle", "Referenzfahrt gestartet", "Referenzfahrt
            // notwendig") must be made in both places. In Run, reference run or Jog, Space
            // triggers the same stop as the STOP button, shows a notice and returns, so no other
            // shortcut runs.
            if (e.KeyCode == Keys.Space)
            {
                if (label27.Text == "Run" || label27.Text == "Referenzfahrt gestartet" || label27.Text == "Jog")
                {
                    e.Handled = true;
                    if (label27.Text == "Run")
                    {
                        STOP_Btn_Click(sender, e);
                        MessageBox.Show("Leer Taste fordert STOP bei Betriebsart Run", "Hinweis", MessageBoxButtons.OK);
                    }
                    if (label27.Text == "Referenzfahrt gestartet")
                    {
                        STOP_Btn_Click(sender, e);
                        MessageBox.Show("Leer Taste fordert STOP bei Betriebsart Referenzfahrt", "Hinweis", MessageBoxButtons.OK);
                    }
                    if (label27.Text == "Jog")
                    {
                        STOP_Btn_Click(sender, e);
                        MessageBox.Show("Leer Taste fordert STOP bei Betriebsart Jog", "Hinweis", MessageBoxButtons.OK);
                    }
                    return;
                }
            }
            // Ctrl+X, Ctrl+Y and Ctrl+Z only act in Idle. Each one goes through the same handler
            // as the matching set-zero button, which also reads the zero points back.
            if (label27.Text == "Idle")
            {
                #region x_Set_0

                if (e.Control && e.KeyCode == Keys.X)
                {
                    x_set_0_click(sender, e);
                    MessageBox.Show("Tastekombination Strg X  hat die Anzeige Achse X auf Null gesetzt", "Hinweis", MessageBoxButtons.OK);
                }

                #endregion x_Set_0

                #region y_Set_0

                if (e.Control && e.KeyCode == Keys.Y)
                {
                    y_set_0_click(sender, e);
                    MessageBox.Show("Tastekombination Strg Y  hat die Anzeige Achse Y auf Null gesetzt", "Hinweis", MessageBoxButtons.OK);
                }

                #endregion y_Set_0

                #region z_Set_0

                if (e.Control && e.KeyCode == Keys.Z)
                {
                    z_set_0_click(sender, e);
                    MessageBox.Show("Tastekombination Strg Z  hat die Anzeige Achse Z auf Null gesetzt", "Hinweis", MessageBoxButtons.OK);
                }

                #endregion z_Set_0
            }
            if (label27.Text == "Idle" || label27.Text == "Referenzfahrt notwendig")
            {
                #region EEProm neu laden

                // Ctrl+F, after the OK confirmation, parses the embedded factory setup resource
                // into parameter commands and sends them in the order the parser returns them. The
                // method returns whether or not the operator confirmed.
                if (e.Control && e.KeyCode == Keys.F)
                {
                    if (MessageBox.Show("wollen Sie die EEprom Daten auf Auslieferzustand zurücksetzen ?\nwirken erst wenn Programm neu gestartet wurde !", "Frage", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        foreach (var factoryParameter in EEPromParameterParser.Parse(Resources.Factory_SetUp_MF70))
                        {
                            _executer.Excecute(factoryParameter);
                        }
                        return;
                    }
                    return;
                }

                #endregion EEProm neu laden
            }

            #region Senden Logging

            // Ctrl+L offers three answers. Yes deletes the log file if it exists. No tries to open
            // a mail through DisplayMail; any exception is logged as a warning and reported as a
            // missing mail client. Cancel does nothing. All three answers end the handler.
            if (label27.Text == "Idle" || label27.Text == "Referenzfahrt notwendig")
                if (e.Control && e.KeyCode == Keys.L)
                {
                    var result = MessageBox.Show("Wollen sie das aktuelle Logging löschen [Ja] oder an unseren Service senden [Nein]?", "Frage", MessageBoxButtons.YesNoCancel);
                    // The text "Referenzfahrt notwendig" is compared exactly, so the "Alarm -
                    // Referenzfahrt notwendig" text set by STOP_Btn_Click does not enable this
                    // shortcut or its neighbours.
                    if (result == DialogResult.Yes && File.Exists(konstanten.Log_FileName))
                    {
                        File.Delete(konstanten.Log_FileName);
                    }
                    if (result == DialogResult.No)
                    {
                        try
                        {
                            DisplayMail displayMail = new DisplayMail();

                            displayMail.DisplayOutlook();
                        }
                        catch (Exception ex)
                        {
                            _log.Warn(ex);
                            MessageBox.Show("Keine Email-Client Software auf dem Rechner installiert.", "Fehler..", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                        }

                    }
                    return;
                }

            #endregion Senden Logging

            #region FirmwareInfo drucken

            if (label27.Text == "Idle" || label27.Text == "Referenzfahrt notwendig")
                if (e.Control && e.KeyCode == Keys.N)
                {

                    // CncVersion is cut at fixed offsets. For example, characters 12–15, 16–17 and
                    // 18–19 are joined with hyphens into the date. The options take characters
                    // 26–41, so the string must be at least 42 characters long; otherwise
                    // Substring throws ArgumentOutOfRangeException.
                    variablen.Firmware = variablen.CncVersion.Substring(1, 9);
                    variablen.AchsenAnzahl = variablen.CncVersion.Substring(10, 2);
                    variablen.FertigungsDatum =
                        variablen.CncVersion.Substring(12, 4) + "-" + variablen.CncVersion.Substring(16, 2) + "-" +
                        variablen.CncVersion.Substring(18, 2);
                    variablen.FertigungsLos = variablen.CncVersion.Substring(20, 2);
                    variablen.Optionen = variablen.CncVersion.Substring(26, 16);

                    // "\n\r" separates the lines, both in the message box and in the printed page,
                    // which draws this same string.
                    variablen.FirmwareInfo = "Firmware: " + variablen.Firmware + " based on grbl V1.1g\n\rAchsen: " + variablen.AchsenAnzahl + "\n\rFertigungs Datum: " + variablen.FertigungsDatum + "\n\rFertigungs Los: " + variablen.FertigungsLos + "                                             .\n\rOptionen: " + variablen.Optionen;

                    // After the text is built, CncContinue and a status request are sent before
                    // the question is shown.
                    _executer.Excecute(new CncContinue());
                    _executer.Excecute(new DeviceStatus());

                    if (MessageBox.Show(variablen.FirmwareInfo + "\n\nMöchten sie diese Informationen drucken?", "Serien Nummer der Steuerung                 ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // A new PrintDocument is created on each request, so the PrintPage handler
                        // is attached to a fresh document. Print is called directly; the print
                        // dialog is not shown.
                        printDialog1.Document = new System.Drawing.Printing.PrintDocument();

                        this.printDialog1.Document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(
                          this.Document_PrintPage);
                        this.printDialog1.Document.Print();
                    }
                }
            #endregion FirmwareInfo drucken

            // In Idle the keys call the jog buttons' handlers: Up and Down move Y, Left and Right
            // move X, Page Up (Prior) and Page Down (Next) move Z. Space returns before any of
            // them.
            if (label27.Text == "Idle")
            {
                if (e.KeyCode == Keys.Space)
                {
                    return;
                }
                if (e.KeyCode == Keys.Down)
                    MoveDownYBtn_Click(this, EventArgs.Empty);
                if (e.KeyCode == Keys.Up)
                    MoveUpYBtn_Click(this, EventArgs.Empty);
                if (e.KeyCode == Keys.Left)
                    MoveLeftXBtn_Click(this, EventArgs.Empty);
                if (e.KeyCode == Keys.Right)
                    MoveRightXBtn_Click(this, EventArgs.Empty);
                if (e.KeyCode == Keys.Next)
                    MoveDownZBtn_Click(this, EventArgs.Empty);
                if (e.KeyCode == Keys.Prior)
                    MoveUpZBtn_Click(this, EventArgs.Empty);
            }
        }
        private void Document_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            // Both GDI objects are disposed by the using blocks after drawing. The whole info text
            // is drawn at (10, 10) in 18 pt bold Arial, and no further pages are requested.
            using (Brush brush = new SolidBrush(Color.Black))
            using (Font font = new Font("Arial", 18, FontStyle.Bold))
            {
                e.Graphics.DrawString(variablen.FirmwareInfo, font, brush, 10, 10);
            }
        }
        private void NP_GO_Btn_Click(object sender, EventArgs e)
        {
            // If the power stage is marked as locked, it is switched first so the following moves
            // can run.
            if (variablen.Endstufe_ist_gesperrt)
            {
                _executer.Excecute(new Enstufe_EinAus());
            }

            // Setze aktuellen Nullpunkt auf höchste Nr. Dann Z-Achse Anfahren
            variablen.aktueller_NP_nr = hochste_np_nr();
            _executer.Excecute(new AkiviereNullpunkt());
            _executer.Excecute(new FahreNull_Z());

            // A status request goes between the moves. If no radio button is checked, aktiver_rb
            // returns 0 and aktueller_NP_nr becomes 0 for the second activation.
            _executer.Excecute(new DeviceStatus());

            // Setze aktuellen Nullpunkt auf den ausgewählten, XY Anfahren und danach Z
            variablen.aktueller_NP_nr = aktiver_rb();
            _executer.Excecute( new AkiviereNullpunkt());
            _executer.Excecute( new FahreNull_XY());

            _executer.Excecute( new DeviceStatus());
            _executer.Excecute( new FahreNull_Z());

            _executer.Excecute( new DeviceStatus());

            // Work position and remaining path are computed and shown after all move commands have
            // been passed on.
            Restweg.wpos_rechnen();
            Restweg.wpos_anzeigen();
            Restweg.rest_anzeigen();

            // Tells the state machine that a zero point was approached, so the display mode
            // follows.
            _guiMachine.MoveNextAndRunDispMode(Activity.ButtonClickNpAnfahren);
        }
        private void button12_Click_2(object sender, EventArgs e)
        {
        }
        private void bt_stop_Click(object sender, EventArgs e)
        {
            // Drops the command in progress, resets, sends a dwell of 0 and unlocks the
            // controller. Then the G-code window is cleared and the same four commands are sent
            // again.
            _executer.SkipCurrentInQueue();
            _executer.Excecute(new Reset());
            _executer.Excecute(new Verweilzeit(0));
            _executer.Excecute(new Entsperren());
            g_code_fenster.Clear();

            _executer.SkipCurrentInQueue();
            _executer.Excecute(new Reset());
            _executer.Excecute(new Verweilzeit(0));
            _executer.Excecute(new Entsperren());
        }

        /*#######################*/
        /* C# Stuff              */
        /*#######################*/
        private void StatusTxtBx_TextChanged(object sender, EventArgs e)
        {

        }

        private async void Form1_Shown(object sender, EventArgs e)
        {
            // The progress handler is attached before the scan starts so that it sees every
            // progress report.
            _executer.PortSearchProgress += Executer_PortSearchProgress;

            // Awaiting the scan keeps the UI thread free while ports are probed.
            await StartPortScanAsync();
        }

        private void UpdateAbfrage_StopShowNotification(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Startet die Suche nach dem port asynchron.
        /// </summary>
        private async Task StartPortScanAsync()
        {
            _loadScreen.StatusLabel1.Text = "Port wird gesucht...";
            // An empty or null result means no controller answered during the scan.
            string port = await _executer.SearchPortAsync();

            if (string.IsNullOrEmpty(port))
            {
                // InfoText zeigen für manuelle Port-Suche
                this.Text = variablen.Name + variablen.Version+"   ";
                _loadScreen.Hide();
                // The load screen is hidden so it does not cover the modal port dialog.
                await ShowPortAuswahl("Autoscan hat keine Steuerung gefunden - Bitte wählen Sie");
            }
            else
            {
                // The found port is saved to the settings before the executer is initialized from
                // that saved value.
                Settings.Default.COM_Port = port;
                Settings.Default.Save();
                _executer.Initialize(Settings.Default.COM_Port);
                LoadRs232();
                // The version is requested before zero points and parameters are read; the title bar
                // shows the port the controller was found on.
                _executer.Excecute(new CncVersion());
                // The title is built right after the version command is passed on.
                this.Text = variablen.Name + variablen.Version +"   " + variablen.velrotro_merker3;

                // Zero points and parameters are requested only after Initialize and the version
                // request.
                _executer.Excecute(new LeseNullpunkteAusCNC());
                _executer.Excecute(new LeseParamterAusCNC());

                // The load screen status lines show the current step of the startup sequence.
                _loadScreen.StatusLabel3.Text = "Lese Parameter aus CNC";

                Buttons_Control.Display_RefBtn(true);

                _loadScreen.StatusLabel1.Text = "Port " + port + " gefunden.";
            }
        }




        /// <summary>
        /// Zeigt die Port-Auswahl-Maske und reagiert auf das Ergebnis
        /// </summary>
        private async Task ShowPortAuswahl(string infoText)
        {
            // Without a connection, the speed, reference and send controls are hidden or disabled
            // through Buttons_Control.
            Buttons_Control.Display_Speed(false);
            Buttons_Control.Display_RefBtn(false);
            Buttons_Control.Display_SendBtn(false);
            Buttons_Control.Display_RefBtn(false);

            PortAuswahlForm portAuswahlForm = new PortAuswahlForm();
            portAuswahlForm.InfoText = infoText;
            portAuswahlForm.ShowDialog();

            // Any other result falls through the switch and the method simply returns. The two
            // rescan cases call StartPortScanAsync again, which calls this method again on another
            // failure; the loop ends only when a port is found or the application exits.
            switch (portAuswahlForm.PortResult)
            {
                case PortAuswahlResult.ApplicationClose:
                    _log.Debug("Bediener hat entschieden, die Anwendung zu beenden.");
                    // Application.Exit closes the message loop. Nothing after the switch needs to
                    // run.
                    Application.Exit();
                    break;
                case PortAuswahlResult.AutoScanRepeat:
                    _log.Debug("Port-AutoScan wird gestartet.");
                    _loadScreen.Show();

                    await StartPortScanAsync();

                    break;
                case PortAuswahlResult.PortManualInput:
                    _log.Debug("Port-AutoScan wird mit Auswahl '{0}' gestartet.", portAuswahlForm.SelectedPort);


                    // The chosen port is written to Settings.Default.COM_Port before the scan
                    // restarts. On success the scan overwrites it with the port it found.
                    Settings.Default.COM_Port = portAuswahlForm.SelectedPort;
                    Settings.Default.Save();

                    _loadScreen.Show();

                    await StartPortScanAsync();

                    break;
            }

        }

        private void Executer_PortSearchProgress(object sender, PortSearchProgressEventArgs e)
        {
        }

        private void gB_Hand_Enter(object sender, EventArgs e)
        {
        }

        #region " Start Stop Reset "

        private void STOP_Btn_Click(object sender, EventArgs e)
        {

            // Clearing skipError means the alarm that follows this stop is not suppressed.
            skipError = false;

            variablen.RefAktiv = false;

            // Periodic status polling is stopped before the queue is cleared and the controller is
            // reset.
            StatusCheckTimer.Stop();

            // Clear, then SkipCurrentInQueue, then Reset. Pending and running commands are dropped
            // before the reset goes out, so it is not delayed behind them.
            _executer.Clear();
            _executer.SkipCurrentInQueue();
            _executer.Excecute(new Reset());

            _executer.Excecute(new Entsperren());

            variablen.Endstufe_ist_gesperrt = false;

            variablen.RefAktiv = true;
            variablen.RefNotwendig = true;
            Buttons_Control.Display_RefBtn(true);

            Buttons_Control.Display_RefBtn(true);
            Buttons_Control.Display_Speed(false);

            Buttons_Control.Display_PauseBtn(false);
            Buttons_Control.Display_ContinueBtn(false);

            // The state machine moves to the stop state; the Buttons_Control calls above have
            // already set the buttons.
            _guiMachine.MoveNextAndRunDispMode(Activity.ButtonClickStop);

            // This text is also appended to the log box textBox1. It does not equal any text the
            // KeyUp shortcuts compare against.
            label27.Text = "Alarm - Referenzfahrt notwendig";
            textBox1.AppendText(label27.Text + "\r\n");

            // Switches to the second tab page.
            tabControl1.SelectedIndex = 1;
        }

        #endregion " Start Stop Reset "

        #region Setzten NP Hand

        private void x_set_0_click(object sender, EventArgs e)
        {
            // Each axis handler sets the zero point, then reads the zero points back and requests
            // status so the displays show the new values.
            _executer.Excecute(new SetzeNullpunkt_X());
            _executer.Excecute(new LeseNullpunkteAusCNC());
            _executer.Excecute(new DeviceStatus());
        }
        private void y_set_0_click(object sender, EventArgs e)
        {
            _executer.Excecute(new SetzeNullpunkt_Y());
            _executer.Excecute(new LeseNullpunkteAusCNC());
            _executer.Excecute( new DeviceStatus());
        }
        private void z_set_0_click(object sender, EventArgs e)
        {
            _executer.Excecute(new SetzeNullpunkt_Z());
            _executer.Excecute(new LeseNullpunkteAusCNC());
            _executer.Excecute(new DeviceStatus());
        }

        #endregion Setzten NP Hand

        /// <summary>
        /// Wird durch den Timer StatusCheckTimer ausgeführt.
        /// schaut regelmäßig nach Updates der Maschine.
        /// </summary>
        public void StatusCheckTimer_Tick(object sender, EventArgs e)
        {
            // Every tick requests device status.
            _executer.Excecute(new DeviceStatus());

            // Each pending message in velrotro_merker and velrotro_merker2 is appended to
            // textBox_rx once and then emptied, so the next tick does not repeat it. Empty strings
            // are skipped.
            if (variablen.velrotro_merker.Length > 0)
            {
                textBox_rx.AppendText(" \r\n" + variablen.velrotro_merker + " \r\n");
                variablen.velrotro_merker = "";
            }
            if (variablen.velrotro_merker2.Length > 0)
            {
                textBox_rx.AppendText(" \r\n" + variablen.velrotro_merker2 + " \r\n");
                variablen.velrotro_merker2 = "";
            }
        }

        private void rb_np_Changed(object sender, EventArgs e)
        {
            // Maps the selected number to a work coordinate system: 1 → G54, 2 → G55, up to 6 →
            // G59. After that the zero points are read back and status is requested.
            if (aktiver_rb() > 0)
            {
                Buttons_Control.Display_RefBtn(true);
                
                if (aktiver_rb() == 1)
                {
                    _executer.Excecute(new Activate_G54());
                }
                if (aktiver_rb() == 2)
                {
                    _executer.Excecute(new Activate_G55());
                }
                if (aktiver_rb() == 3)
                {
                    _executer.Excecute(new Activate_G56());
                }
                if (aktiver_rb() == 4)
                {
                    _executer.Excecute(new Activate_G57());
                }
                if (aktiver_rb() == 5)
                {
                    _executer.Excecute(new Activate_G58());
                }
                if (aktiver_rb() == 6)
                {
                    _executer.Excecute(new Activate_G59());
                }

                _executer.Excecute(new LeseNullpunkteAusCNC());
                _executer.Excecute( new DeviceStatus());
            }
            else
            {
                // With no zero point selected, the reference button is hidden and both coordinate
                // displays show "---.---".
                Buttons_Control.Display_RefBtn(false);
                xTxtBx.Text = xTxtBx_2.Text = "---.---";
                yTxtBx.Text = yTxtBx_2.Text = "---.---";
                zTxtBx.Text = zTxtBx_2.Text = "---.---";
            }
            // The selected number, or 0, is written to the receive box every time this runs.
            textBox_rx.AppendText("rb aktiv  " + aktiver_rb().ToString() + "\r\n");
        }
        private void button4_Click_1(object sender, EventArgs e)
        {
            // Diagnostic output: for the first two entries of variablen.NPs it writes X, Y and Z,
            // each reduced by 1, then shows a test message box.
            _executer.Excecute(new LeseNullpunkteAusCNC());

            textBox_rx.AppendText("np1_X  " + (variablen.NPs[0].X - 1).ToString() + "\r\n");
            textBox_rx.AppendText("np1_Y  " + (variablen.NPs[0].Y - 1).ToString() + "\r\n");
            textBox_rx.AppendText("np1_Z  " + (variablen.NPs[0].Z - 1).ToString() + "\r\n");

            textBox_rx.AppendText("np2_X  " + (variablen.NPs[1].X - 1).ToString() + "\r\n");
            textBox_rx.AppendText("np2_Y  " + (variablen.NPs[1].Y - 1).ToString() + "\r\n");
            textBox_rx.AppendText("np2_Z  " + (variablen.NPs[1].Z - 1).ToString() + "\r\n");

            MessageBoxExt.Show("test", "Test", FormStartPosition.CenterParent);
        }
        private void f_set_100_Click(object sender, EventArgs e)
        {
            // Same effect as button6_Click: the feed goes back to 100 in both displays and
            // FeedNormal is sent.
            variablen.aktuelle_feed_rate = 100;

            tB_akt_feed.Text = tB_akt_feed_2.Text = System.Convert.ToString(variablen.aktuelle_feed_rate);
            _executer.Excecute(new FeedNormal());
        }
        private void gB_Status_Enter(object sender, EventArgs e)
        {
        }
        private void button5_Click_1(object sender, EventArgs e)
        {
            // Diagnostic: requests status, computes and shows the work position, and logs the
            // second error code value.
            _executer.Excecute(new DeviceStatus());


            Restweg.wpos_rechnen();
            Restweg.wpos_anzeigen();
            Restweg.wpos_rechnen();
            Restweg.wpos_anzeigen();

            textBox_rx.AppendText("Fehlercode2 --------" + variablen.velrotro_Fehlercode2.ToString() + "\r\n");
            textBox_rx.AppendText("-------------------------------------------\r\n");
        }
        private void wpos_mpos_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void cb_Edit_Activ_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void StatusLbl_Click(object sender, EventArgs e)
        {

        }

        private async void ResetNcBtn_Click(object sender, EventArgs e)
        {
            // Setting skipError suppresses the one alarm message expected after this reset.
            skipError = true;

            _executer.Excecute(new Reset());
            // Waits one second without blocking the UI thread between Reset and Entsperren.
            await Task.Delay(1000);
            _executer.Excecute(new Entsperren());
            _executer.Excecute(new DeviceStatus());
        }

        private void bt_Disp_Mode_REF_Click(object sender, EventArgs e)
        {
            // These buttons call the display methods directly and do not move _guiMachine, so its
            // CurrentBetriebsart can differ from what is shown.
            Buttons_Control.Disp_Mode_REF();
        }

        private void bt_Disp_Mode_EDIT_Click(object sender, EventArgs e)
        {
            Buttons_Control.Disp_Mode_EDIT();
        }

        private void textBox_tx_Load(object sender, EventArgs e)
        {
        }

        private void button6_Click_1(object sender, EventArgs e)
        {
            Buttons_Control.Disp_Mode_JOG();
        }

        private void button7_Click_1(object sender, EventArgs e)
        {
            // Setting label27 to "Run" makes the Space key in MainFrm_KeyUp treat the machine as
            // running.
            this.label27.Text = "Run";
            textBox1.AppendText(this.label27.Text + "\r\n");
            Buttons_Control.Disp_Mode_RUN();
        }

        private void button8_Click_1(object sender, EventArgs e)
        {
            Buttons_Control.Disp_Mode_STOP();
        }

        private void button10_Click_2(object sender, EventArgs e)
        {
            Buttons_Control.Disp_Mode_HALT();
        }
        private void g_code_fenster_Click(object sender, EventArgs e)
        {
            // A click on the G-code window does nothing before any mode is set or when EDIT is
            // already active. Otherwise it moves the state machine with ButtonClickEdit.
            if(_guiMachine.CurrentBetriebsart == Betriebsart.NONE)
            {
                return;
            }
            if (_guiMachine.CurrentBetriebsart == Betriebsart.EDIT)
            {
                return;
            }

            _guiMachine.MoveNextAndRunDispMode(Activity.ButtonClickEdit);
        }

        private void gB_Hand_MouseHover(object sender, EventArgs e)
        {
            // Hovering over the jog group moves the state machine with JogMouseHover once a mode
            // is set.
            if (_guiMachine.CurrentBetriebsart == Betriebsart.NONE)
            {
                return;
            }

            _guiMachine.MoveNextAndRunDispMode(Activity.JogMouseHover);
        }

        private void button13_Click(object sender, EventArgs e)
        {
        }

        private void button14_Click(object sender, EventArgs e)
        {
            // These buttons forward to the step button handlers with the same sender and
            // arguments.
            StepBtn2_Click(sender, e);
        }

        private void button15_Click(object sender, EventArgs e)
        {
            StepBtn3_Click(sender, e);
        }

        private void button16_Click(object sender, EventArgs e)
        {
            StepBtn4_Click(sender, e);
        }

        private void MachineStateStatusLbl_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {

        }

        private void zurMaschineToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void button6_Click_2(object sender, EventArgs e)
        {

        }        

        //  ##                 ##      //
        //  ##    ANFang       ##      //
        //  ##                 ##      //
        #region "Einstellungen laden speichern"
        public static void load_settings()
        {
            // Copies every stored value into variablen. The names differ between the two sides:
            // g_code_fenster_* become g_code_box_* and grafik_fenster_* become grafik_box_*.
            // save_settings must use the same pairs, or values end up in the wrong place.
            variablen.pfad_save_gcode = Settings.Default.pfad_save_gcode;
            variablen.form1_breit = Settings.Default.form1_breit;
            variablen.form1_hoch = Settings.Default.form1_hoch;
            variablen.g_code_box_posX = Settings.Default.g_code_fenster_posX;
            variablen.g_code_box_posY = Settings.Default.g_code_fenster_posY;
            variablen.g_code_box_breit = Settings.Default.g_code_fenster_breit;
            variablen.g_code_box_hoch = Settings.Default.g_code_fenster_hoch;
            variablen.grafik_box_posX = Settings.Default.grafik_fenster_posX;
            variablen.grafik_box_posY = Settings.Default.grafik_fenster_posY;
            variablen.grafik_box_breit = Settings.Default.grafik_fenster_breit;
            variablen.grafik_box_hoch = Settings.Default.grafik_fenster_hoch;
            variablen.pfad_load_gcode = Settings.Default.pfad_load_gcode;

            variablen.grafik_zoom = Settings.Default.grafik_zoom;
            variablen.grafik_panX = Settings.Default.grafik_panX;
            variablen.grafik_panY = Settings.Default.grafik_panY;

            variablen.grafik_bett_show = Settings.Default.grafik_bett_show;
            variablen.grafik_color_hintergrund = Settings.Default.grafik_color_hintergrund;

            variablen.grafik_color_bett = Settings.Default.grafik_color_bett;
            variablen.grafik_color_akt_NP = Settings.Default.grafik_color_akt_NP;
            variablen.grafik_akt_NP_show = Settings.Default.grafik_akt_NP_show;

            variablen.grafik_color_NPs = Settings.Default.grafik_color_NPs;
            variablen.grafik_NPs_show = Settings.Default.grafik_NPs_show;

            variablen.grafik_color_bahn_oben = Settings.Default.grafik_color_bahn_oben;
            variablen.grafik_bahn_oben_show = Settings.Default.grafik_bahn_oben_show;

            variablen.grafik_color_bahn_unten = Settings.Default.grafik_color_bahn_unten;
            variablen.grafik_bahn_unten_show = Settings.Default.grafik_bahn_unten_show;
        }

        public static void save_settings()
        {
            // Mirrors load_settings field for field.
            Settings.Default.pfad_save_gcode = variablen.pfad_save_gcode;
            Settings.Default.form1_breit = variablen.form1_breit;
            Settings.Default.form1_hoch = variablen.form1_hoch;
            Settings.Default.g_code_fenster_posX = variablen.g_code_box_posX;
            Settings.Default.g_code_fenster_posY = variablen.g_code_box_posY;
            Settings.Default.g_code_fenster_breit = variablen.g_code_box_breit;
            Settings.Default.g_code_fenster_hoch = variablen.g_code_box_hoch;
            Settings.Default.grafik_fenster_posX = variablen.grafik_box_posX;
            Settings.Default.grafik_fenster_posY = variablen.grafik_box_posY;
            Settings.Default.grafik_fenster_breit = variablen.grafik_box_breit;
            Settings.Default.grafik_fenster_hoch = variablen.grafik_box_hoch;
            Settings.Default.pfad_load_gcode = variablen.pfad_load_gcode;

            Settings.Default.grafik_zoom = variablen.grafik_zoom;
            Settings.Default.grafik_panX = variablen.grafik_panX;
            Settings.Default.grafik_panY = variablen.grafik_panY;

            Settings.Default.grafik_bett_show = variablen.grafik_bett_show;
            Settings.Default.grafik_color_hintergrund = variablen.grafik_color_hintergrund;

            Settings.Default.grafik_color_bett = variablen.grafik_color_bett;
            Settings.Default.grafik_color_akt_NP = variablen.grafik_color_akt_NP;
            Settings.Default.grafik_akt_NP_show = variablen.grafik_akt_NP_show;

            Settings.Default.grafik_color_NPs = variablen.grafik_color_NPs;
            Settings.Default.grafik_NPs_show = variablen.grafik_NPs_show;

            Settings.Default.grafik_color_bahn_oben = variablen.grafik_color_bahn_oben;
            Settings.Default.grafik_bahn_oben_show = variablen.grafik_bahn_oben_show;

            Settings.Default.grafik_color_bahn_unten = variablen.grafik_color_bahn_unten;
            Settings.Default.grafik_bahn_unten_show = variablen.grafik_bahn_unten_show;

            // Save persists the user settings. Without it, the assignments above would last only
            // as long as the process.
            Settings.Default.Save();
        }

        #endregion "Einstellungen laden speichern"
    }
}
