/*
 * Connects the main window to a command executer that talks to a CNC controller: button handlers
 * queue commands through _executer.Excecute, and handlers for the executer's events write the
 * answers into the shared variablen store and the controls. Every event handler first re-enters
 * itself on the UI thread, so control and variablen updates from events happen there. Status
 * answers turn axis values into machine positions with p27 and p130 to p132, which hold whatever
 * the last parameter answer stored. A reference run starts in RefBtn_Click by setting RefAktiv,
 * and the answer to RefFahren ends it. _guiMachine is moved forward at each step to switch the
 * display mode.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading.Tasks;
using System.Windows.Forms;
using NLog;
using NLog.Fluent;
using renlaRel.Commands;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Globalization;


namespace renlaRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Finishes the reference run. The step runs only for an answer to a RefFahren command
        /// while RefAktiv is set. RefAktiv is cleared first, so a later RefFahren answer leaves the
        /// GUI unchanged unless a new run has set the flag again; RefFahrenBtn_Click queues
        /// RefFahren without setting it. Other answers are only logged.
        /// </summary>
        private void CommandExecuter_DataReceived(object sender, SerialDataEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // Invoke is synchronous: the raising thread waits until this call on the UI
                // thread, including the message box it may open, has returned.
                this.Invoke(new MethodInvoker(() => CommandExecuter_DataReceived(sender, e)));
                return;
            }

            _log.Debug("Event gefeuert: Information={0} Status={1}", e.InformationText, e.Status);
            
            if (e.Befehl is RefFahren && variablen.RefAktiv)
            {
                variablen.RefAktiv = false;
                // The state machine is advanced before the dialog, so the display mode changes
                // while the message is still open.
                _guiMachine.MoveNextAndRunDispMode(Activity.ButtonClickRefAbgeschlossen);
                if (MessageBox.Show("Referenz Fahren ist abgeschlossen.\n\nBitte wählen Sie jetzt den gewünschten NP aus.\n\nPrüfen Sie dann in der NC-Grafik das der Bearbeitungsbereich nicht überschritten wird.", "Meldung", MessageBoxButtons.OK) == DialogResult.OK)
                {
                    // Zero point 1 is preselected in both the radio button and aktueller_NP_nr
                    // before AkiviereNullpunkt is queued, and the stored zero points are then read
                    // back from the controller.
                    rB_NP1_aktiv.Checked = true;
                    variablen.aktueller_NP_nr = 1;
                    _executer.Excecute(new AkiviereNullpunkt());
                    _executer.Excecute(new LeseNullpunkteAusCNC());
                    _loadScreen.StatusLabel2.Text = "Lese Nullpunkte aus CNC";
                    Buttons_Control.Display_restweg_label(true);
                    // The jog step goes back to the finest value 0.01, the same text
                    // StepBtn1_Click stores.
                    variablen.jog_weite = "0.01";
                    Buttons_Control.Display_Step1Btn(true);
                    Buttons_Control.Display_Nullpunkte_Farbe();
                    gB_Spindel.Enabled = true;
                    StartBtn.Enabled = true;
                    StartBtn.BackColor = Color.LightGreen;
                    tabControl1.SelectedTab = this.MaschineHand;
                    Form1_aufbauen.init_Form1_aufbauen();
                }
            }
        } // end Event: CommandExecuter_DataReceived()
        
        /// <summary>
        /// Stores zero points read from the controller and recalculates the displayed positions. An
        /// empty array, or an answer that arrives while the Entwickler tab is selected, leaves
        /// variablen.NPs and nps_gelesen untouched.
        /// </summary>
        private void CommandExecuter_NullpunkteAusCncReceived(object sender, NullpunkteAusCncReceivedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // StatusLabel2 is set only on this path, after the handler has run on the UI
                // thread; a call that already arrives on the UI thread leaves the label as it was.
                this.Invoke(new MethodInvoker(() => { CommandExecuter_NullpunkteAusCncReceived(sender, e);
                _loadScreen.StatusLabel2.Text = "Nullpunkte aus CNC gelesen"; }));
                return;
            }

            if (tabControl1.SelectedTab != Entwickler && e.Nullpunkte.Length != 0)
            {
                // NPs is replaced before the Restweg calls, so the position and remaining-travel
                // displays see the new zero points.
                variablen.NPs = e.Nullpunkte;

                Restweg.wpos_rechnen();
                Restweg.wpos_anzeigen();
                Restweg.rest_anzeigen();
                Restweg.mpos_anzeigen();

                variablen.nps_gelesen = true;
                Buttons_Control.Display_Nullpunkte_Text();
                Buttons_Control.Display_Nullpunkte_Farbe();
            }
        } // end Event: CommandExecuter_NullpunkteAusCncReceived()

        /// <summary>
        /// Copies the controller parameters into variablen.Parameter, overwriting entries with the
        /// same key and keeping the rest, then caches entries 27, 130, 131 and 132 as doubles for
        /// the position conversion in the status handler.
        /// </summary>
        private void CommandExecuter_ParameterAusCncReceived(object sender, ParameterAusCncReceivedEventArgs e)
        {
            // Marshals to the UI thread like the other handlers.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => CommandExecuter_ParameterAusCncReceived(sender, e)));
                return;
            }

            CustomCulture.SetCommaToPoint();
            foreach (var parameter in e.Parameter)
            {
                // Values are stored trimmed; the cached doubles below are parsed from these
                // trimmed texts.
                variablen.Parameter[parameter.Key] = parameter.Value.Trim();
            }
            variablen.p27 = Convert.ToDouble(variablen.Parameter[27]);
            variablen.p130 = Convert.ToDouble(variablen.Parameter[130]);
            variablen.p131 = Convert.ToDouble(variablen.Parameter[131]);
            variablen.p132 = Convert.ToDouble(variablen.Parameter[132]);
            Buttons_Control.Display_Parameter_Text();

            // The parameters are the last of the start-up reads, so the splash is done.
            _loadScreen.StatusLabel3.Text = "Parameter aus CNC gelesen";
            _loadScreen.Hide();
        } // end Event: CommandExecuter_ParameterAusCncReceived()
        
        /// <summary>
        /// Applies one status answer: converts the reported axis values to machine positions,
        /// stores the reference switch states, refreshes the position displays, then starts or
        /// stops StatusCheckTimer according to the reported state and finally hands the state to
        /// ShowMessageBox.
        /// </summary>
        private void CommandExecuter_StatusReceived(object sender, StatusInfoEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => CommandExecuter_StatusReceived(sender, e)));
                return;
            }

            _log.Debug("Gerät befindet sich im Status: {0}", e.Status);

            // aktuell gelesene Status-Info anzeigen bzw auswerten
            chkBx_Endstufe_Aktiv.Checked = !variablen.Endstufe_ist_gesperrt;

            // Machine position = reported value + axis parameter − p27. With e.X 5, p130 200 and
            // p27 10, aktuelle_mpos_x becomes 195. Y and Z follow the same rule with p131 and
            // p132.
            variablen.aktuelle_mpos_x= e.X + variablen.p130 - variablen.p27;            //ist in der nc Programm des OK3/41
            variablen.aktuelle_mpos_y= e.Y + variablen.p131 - variablen.p27;
            variablen.aktuelle_mpos_z= e.Z + variablen.p132 - variablen.p27;

            variablen.ref_X_aktiv = e.XRefSwitch;
            variablen.ref_Y_aktiv = e.YRefSwitch;
            variablen.ref_Z_aktiv = e.ZRefSwitch;

            // Positions and switch states are stored before the Restweg calls, so the displays use
            // this answer's values.
            Restweg.wpos_rechnen();
            Restweg.wpos_anzeigen();
            Restweg.rest_anzeigen();
            Restweg.mpos_anzeigen();

            // The logged code is velrotro_Fehlercode from variablen, not a field of this status
            // answer.
            textBox_rx.AppendText("Status Code    " + variablen.velrotro_Fehlercode.ToString() + "\r\n");

            // Jog and Run advance the state machine and keep the timer running; Stop, Hold, None
            // and Check only keep it running; Idle advances to RunAbgeschlossen and stops it. Any
            // other status, Alarm included, only stops the timer, and an alarm is then handled by
            // ShowMessageBox.
            switch (e.Status)
            {
                case CncMachineStatus.Jog:
                case CncMachineStatus.Run:
                    _guiMachine.MoveNextAndRunDispMode(Activity.FromStatusRun);
                    _log.Debug("Status-Timer wird gestartet.");
                    StatusCheckTimer.Start();
                    break;
                case CncMachineStatus.Stop:
                case CncMachineStatus.Hold:
                case CncMachineStatus.None:
                case CncMachineStatus.Check:
                    _log.Debug("Status-Timer wird gestartet.");
                    StatusCheckTimer.Start();
                    break;
                case CncMachineStatus.Idle:
                    _guiMachine.MoveNextAndRunDispMode(Activity.RunAbgeschlossen);
                    _log.Debug("Status-Timer wird gestoppt.");
                    StatusCheckTimer.Stop();
                    break;
                default:
                    {
                        _log.Debug("Status-Timer wird gestoppt.");
                        StatusCheckTimer.Stop();
                        break;
                    }
            }
            // label27 shows the status name and textBox1 keeps a running log of each text label27
            // receives; several button handlers write to both the same way.
            label27.Text = e.Status.ToString();
            textBox1.AppendText(label27.Text + "\r\n");
            // ShowMessageBox runs last, after the displays and the timer state reflect this
            // answer.
            ShowMessageBox(e.Status, e.StatusNumber);
        } // end Event: CommandExecuter_StatusReceived()

        
        /// <summary>
        /// Handles the end of a G-code stream. A test pass that ends Ok is queued again as a real
        /// run; a test pass that ends with an error marks the failing line, shows the error text
        /// and resets the GUI through ResetAfterAlarm. For a stream that is not a test, only the
        /// Endstufe step runs.
        /// </summary>
        private void CommandExecuter_StreamingFinished(object sender, StreamingFinishedEventArgs e)
        {
            // The check uses g_code_fenster, a control on this form, so the call lands on the same
            // UI thread as the other handlers.
            if (this.g_code_fenster.InvokeRequired)
            {
                this.g_code_fenster.Invoke(new MethodInvoker(() => CommandExecuter_StreamingFinished(sender, e)));
                return;
            }

            #region Endstufe wieder sperren (Falls entsperrt)
            // When Endstufe_ist_gesperrt is set, one Enstufe_EinAus command is queued before the
            // result is handled, as in the jog handlers.
            if (variablen.Endstufe_ist_gesperrt)
            {
                _executer.Excecute(new Enstufe_EinAus());
            }
            #endregion Endstufe wieder sperren (Falls entsperrt)

            if (e.Status == CncResponseStatus.Ok && e.IsTesting)
            {
                // Zero-point activation comes before the real stream in the queue, so the G5x
                // command precedes the program; the program text is taken from g_code_fenster
                // again at this moment.
                SetzeNullPunkte();
                _guiMachine.MoveNextAndRunDispMode(Activity.CheckGCodePositiv);
                textBox_rx.AppendText("Alles OK");
                // IsTesting false marks the real pass; both branches here require IsTesting, so
                // the end of that pass does not queue another stream.
                _executer.Excecute(new GStream(g_code_fenster.Text, variablen.ArduinoFreeSpace) { IsTesting = false });
                label27.Text = "Run";
                textBox1.AppendText(label27.Text + "\r\n");
                _executer.Excecute(new DeviceStatus());
            }
            if (e.Status == CncResponseStatus.Error && e.IsTesting)
            {
                // velrotro_Fehlercode2 is read from variablen, not from e, and the message lookup
                // below uses the same value.
                this.textBox_rx.AppendText("velrotro_Fehlercode2" + "=" + variablen.velrotro_Fehlercode2.ToString() + "\r\n");
                // A row number of 0 or less means no line is known, and nothing is marked.
                if (e.ErrorRowNumber > 0)
                {
                    g_code_fenster.MarkLine(e.ErrorRowNumber);
                }
                try
                {
                    _guiMachine.MoveNextAndRunDispMode(Activity.CheckGCodeNegativ);
                    // The message is looked up at velrotro_Fehlercode2 - Error (100), so code 105 reads
                    // konstanten.fehler[5]. A code outside the table throws and falls through to
                    // the catch.
                    MessageBox.Show(
                        e.InfoText + "\r\n" + konstanten.fehler[variablen.velrotro_Fehlercode2 - (int)CncGStreamResponseStatus.Error],
                        "Fehler",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
                catch (Exception)
                {
                    // Reached when the table lookup or any call inside the try throws. Code 602
                    // gets its own text; every other code gets the generic one.
                    if (variablen.velrotro_Fehlercode2 == 602)
                    {
                        MessageBox.Show(
                            e.InfoText + "\r\nCode Maschinengrenze.",
                            "Fehler",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(
                        e.InfoText + "\r\nCode nicht ermittelbar.",
                        "Fehler",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    }
                }
                // wenn Alleinfunktion, dann zurück auf Form1
                this.ResetAfterAlarm();
            }
        } // end Event: CommandExecuter_StreamingFinished()

        /// <summary>
        /// Acts only on Alarm. Clear and SkipCurrentInQueue are called before the skipError check,
        /// so they take effect even when the dialog is suppressed. skipError suppresses exactly one
        /// dialog and is reset on use; otherwise confirming the dialog runs the same code as the
        /// STOP button.
        /// </summary>
        private void ShowMessageBox(CncMachineStatus status, int statusNumber)
        {
            if (status == CncMachineStatus.Alarm)
            {
                _executer.Clear();
                _executer.SkipCurrentInQueue();
                Buttons_Control.Display_alles_aus();
                if (this.skipError)
                {
                    this.skipError = false;
                    return;
                }
                if (MessageBox.Show("Es wurde ein Alarm gemeldet. Referenzfahrt notwendig",
                    string.Format("ALARM:{0}", statusNumber), MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    STOP_Btn_Click(this, EventArgs.Empty);
                    return;
                }
            }
        } // end ShowMessageBox()

        private void CommandExecuter_TimeOutElapsed(object sender, TimeOutElapsedEventArgs e)
        {
            // Raised on a timer thread: the message is shown on the UI thread, without holding up
            // the timer thread (and the executer behind it) until the operator confirms.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => CommandExecuter_TimeOutElapsed(sender, e)));
                return;
            }

            MessageBox.Show(
                string.Format("Bei Befehl {0} gab es ein TimeOut.", e.CurrentCommand.InfoText),
                "Fehler",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        } //CommandExecuter_TimeOutElapsed()

        /// <summary>
        /// Empties the editor and restores the default caption of the G-code group box.
        /// </summary>
        private void ClearBtn_Click(object sender, EventArgs e)
        {
            this.g_code_fenster.Clear();
            gB_G_Code.Text = "G-Code Eingabe";
        } // end Event: ClearBtn_Click()

        private void button3_Click(object sender, EventArgs e)
        {
        } // end Event: button3_Click()

        private void button30_Click(object sender, EventArgs e)
        {
            StatusTxtBx.Clear();
        }

        private void button31_Click(object sender, EventArgs e)
        {
            String path = "E:\\\\g-code.txt";
            String s = textBox_rx.Text;
            using (StreamWriter output = new StreamWriter(path))
            {
                output.Write(s);
            }
        } // end Event: button31_Click()
        
        #region  >>>>>>>>>>>>>>>>>>>>>>>> AUTOMATIK <<<<<<<<<<<<<<<<<<<<<<<<<<

        /// <summary>
        /// Starts an NC program. Empty editor text ends with an error message; answering No to the
        /// clamping question switches to the manual tab. Otherwise the start controls are disabled
        /// and commands are queued in this order: status, Endstufe toggle, zero-point activation,
        /// status, then the G-code stream with the current free buffer size.
        /// </summary>
        private void SendBtn_Click(object sender, EventArgs e)
        {
            if (g_code_fenster.Text.Length == 0)
            {
                MessageBox.Show(this,
                    "Bitte laden sie über 'Datei lesen' einen G-Code ein!",
                    "Fehler",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            if (MessageBox.Show(
                "haben Sie das Werkstück gespannt ?" +
                "\n" + "wollen Sie das NC-Programm starten",
                "Frage",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) == DialogResult.No)
            {
                tabControl1.SelectedTab = MaschineHand;
                return;
            }

            // StartBtn, its colour and the spindle group are reset here; the end of the reference
            // run in CommandExecuter_DataReceived enables them again and colours StartBtn green.
            StartBtn.Enabled = false;
            StartBtn.BackColor = Color.Transparent;
            gB_Spindel.Enabled = false;
            ParseNC_Code(g_code_fenster.Text);
            _executer.Excecute(new DeviceStatus());
            Restweg.wpos_rechnen();
            Restweg.wpos_anzeigen();
            // Here Enstufe_EinAus is queued when Endstufe_ist_gesperrt is false, the opposite
            // condition to the jog and stream handlers.
            if (!variablen.Endstufe_ist_gesperrt)
            {
                _executer.Excecute(new Enstufe_EinAus());
            }

            this.SetzeNullPunkte();
            _executer.Excecute(new DeviceStatus());
            _executer.Excecute(new GStream(g_code_fenster.Text, variablen.ArduinoFreeSpace));

            Form1_aufbauen.init_Form1_aufbauen();
            Buttons_Control.Display_PauseBtn(true);
            Buttons_Control.Display_Speed(true);
            gB_verhalten_nach_pg_ende.Enabled = false;
            _guiMachine.MoveNextAndRunDispMode(Activity.ButtonClickStartNC);
            
        } // end Event: SendBtn_Click()

        /// <summary>
        /// Maps the selected zero-point radio button to its work offset: 1 queues G54, 2 queues
        /// G55, up to 6 for G59, so a value of 3 queues Activate_G56. Any other value from
        /// aktiver_rb queues nothing. aktiver_rb is evaluated once per check, up to six times.
        /// </summary>
        private void SetzeNullPunkte()
        {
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
        }

        private void ParseNC_Code(string ncCode)
        {
            // The pattern matches G or g followed by 54 to 59, and the group keeps the two digits,
            // so "g55" yields 55.
            Regex rgx = new Regex(@"G(5{1}[4-9])", RegexOptions.IgnoreCase);
            var matches = rgx.Matches(ncCode);

            if (matches.Count > 0)
            {
                int nullpunkt;
                Int32.TryParse(matches[0].Groups[1].Value, out nullpunkt);
            }
        }
        #endregion  >>>>>>>>>>>>>>>>>>>>>>>> AUTOMATIK <<<<<<<<<<<<<<<<<<<<<<<<<<

        /// <summary>
        /// Subscribes the timeout handler and starts the executer. Each call adds one more
        /// subscription, and each CloseBtn_Click stops the executer and removes one, so the two are
        /// used in pairs.
        /// </summary>
        private void LoadRs232()
        {
            _executer.TimeOutElapsed += CommandExecuter_TimeOutElapsed;
            _executer.Start();
            MoveDownZBtn.Focus();
            Form1_aufbauen.init_Form1_aufbauen();
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            this._executer.Stop();
            _executer.TimeOutElapsed -= CommandExecuter_TimeOutElapsed;
            Form1_aufbauen.init_Form1_aufbauen();
        } // end Event: CloseBtn_Click()


        #region  >>>>>>>>>>>>>>>>>>>>>>>>>> MANUELL <<<<<<<<<<<<<<<<<<<<<<<<<<<
        /// <summary>
        /// Jogs X in plus direction by one step; ignored outside Betriebsart.JOG. Queues a status
        /// request, the Endstufe toggle when its flag is set, then the move and a second status
        /// request, and starts polling. When no travel remains the move is skipped, but the status
        /// requests, timer start and ButtonClickJog still happen.
        /// </summary>
        private void MoveRightXBtn_Click(object sender, EventArgs e)
        {
            if (this._guiMachine.CurrentBetriebsart != Betriebsart.JOG)
            {
                return;
            }
            _executer.Excecute(new DeviceStatus());
            #region Endstufe wieder sperren (Falls entsperrt)
            if (variablen.Endstufe_ist_gesperrt)
            {
                _executer.Excecute(new Enstufe_EinAus());
            }
            #endregion Endstufe wieder sperren (Falls entsperrt)

            // A step coarser than the remaining travel allows is reduced from coarse to fine, so
            // the finest rule that applies wins; a finer chosen step is kept. A remaining travel of
            // 0.5 with step 10 first selects 1 and then 0.1, so the jog is 0.1. A value of 10 or
            // more keeps the chosen step.
            if (variablen.Rest_Weg_x_plus < 10 && Convert.ToDouble(variablen.jog_weite, CultureInfo.InvariantCulture) > 1)
            {
                StepBtn3_Click(null, e);
            }
            if (variablen.Rest_Weg_x_plus < 1 && Convert.ToDouble(variablen.jog_weite, CultureInfo.InvariantCulture) > 0.1)
            {
                StepBtn2_Click(null, e);
            }
            // This rule has no step condition: below 0.1 the step becomes 0.01 even if it already
            // is, so a remaining travel of 0.05 jogs 0.01.
            if (variablen.Rest_Weg_x_plus < 0.1)
            {
                StepBtn1_Click(null, e);
            }
            // A remaining travel of 0 or less queues no move in this direction.
            if (variablen.Rest_Weg_x_plus > 0)
            {
                // jog_weite goes to the command as the text set by the step buttons, "0.01" to
                // "10", not as the parsed double.
                _executer.Excecute(new MoveRightX(variablen.jog_weite, variablen.jogfeed));
            }

            // Focus goes back to MoveDownZBtn after every jog and every step change.
            MoveDownZBtn.Focus();
            _executer.Excecute(new DeviceStatus());
            StatusCheckTimer.Start();
            _guiMachine.MoveNextAndRunDispMode(Activity.ButtonClickJog);
        } //end Event: MoveRightXBtn_Click()

        /// <summary>
        /// Same flow as MoveRightXBtn_Click for X minus, with Rest_Weg_x_minus for the step rules
        /// and the travel check.
        /// </summary>
        private void MoveLeftXBtn_Click(object sender, EventArgs e)
        {
            if (this._guiMachine.CurrentBetriebsart != Betriebsart.JOG)
            {
                return;
            }
            _executer.Excecute(new DeviceStatus());
            #region Endstufe wieder sperren (Falls entsperrt)
            if (variablen.Endstufe_ist_gesperrt)
            {
                _executer.Excecute(new Enstufe_EinAus());
            }
            #endregion Endstufe wieder sperren (Falls entsperrt)

            // With a remaining travel of 3 and step 10, only this rule applies and the jog becomes
            // 1.
            if (variablen.Rest_Weg_x_minus < 10 && Convert.ToDouble(variablen.jog_weite, CultureInfo.InvariantCulture) > 1)
            {
                StepBtn3_Click(null, e);
            }
            if (variablen.Rest_Weg_x_minus < 1 && Convert.ToDouble(variablen.jog_weite, CultureInfo.InvariantCulture) > 0.1)
            {
                StepBtn2_Click(null, e);
            }
            if (variablen.Rest_Weg_x_minus < 0.1)
            {
                StepBtn1_Click(null, e);
            }
            if (variablen.Rest_Weg_x_minus > 0)
            {
                _executer.Excecute(new MoveLeftX(variablen.jog_weite, variablen.jogfeed));
            }
            
            MoveDownZBtn.Focus();
            _executer.Excecute(new DeviceStatus());
            StatusCheckTimer.Start();
            _guiMachine.MoveNextAndRunDispMode(Activity.ButtonClickJog);
        } // end Event: MoveLeftXBtn_Click()

        /// <summary>
        /// Same flow as MoveRightXBtn_Click for Y plus, with Rest_Weg_y_plus for the step rules and
        /// the travel check.
        /// </summary>
        private void MoveUpYBtn_Click(object sender, EventArgs e)
        {
            if (this._guiMachine.CurrentBetriebsart != Betriebsart.JOG)
            {
                return;
            }
            _executer.Excecute(new DeviceStatus());
            #region Endstufe wieder sperren (Falls entsperrt)
            if (variablen.Endstufe_ist_gesperrt)
            {
                _executer.Excecute(new Enstufe_EinAus());
            }
            #endregion Endstufe wieder sperren (Falls entsperrt)
            if (variablen.Rest_Weg_y_plus < 10 && Convert.ToDouble(variablen.jog_weite, CultureInfo.InvariantCulture) > 1)
            {
                StepBtn3_Click(null, e);
            }
            if (variablen.Rest_Weg_y_plus < 1 && Convert.ToDouble(variablen.jog_weite, CultureInfo.InvariantCulture) > 0.1)
            {
                StepBtn2_Click(null, e);
            }
            if (variablen.Rest_Weg_y_plus < 0.1)
            {
                StepBtn1_Click(null, e);
            }
            if (variablen.Rest_Weg_y_plus > 0)
            {
                _executer.Excecute(new MoveUpY(variablen.jog_weite, variablen.jogfeed));
            }
            MoveDownZBtn.Focus();
            _executer.Excecute(new DeviceStatus());
            StatusCheckTimer.Start();
            _guiMachine.MoveNextAndRunDispMode(Activity.ButtonClickJog);
        } // end Event: MoveUpYBtn_Click()

        /// <summary>
        /// Same flow as MoveRightXBtn_Click for Y minus, with Rest_Weg_y_minus for the step rules
        /// and the travel check.
        /// </summary>
        private void MoveDownYBtn_Click(object sender, EventArgs e)
        {
            if (this._guiMachine.CurrentBetriebsart != Betriebsart.JOG)
            {
                return;
            }
            _executer.Excecute(new DeviceStatus());
            #region Endstufe wieder sperren (Falls entsperrt)
            if (variablen.Endstufe_ist_gesperrt)
            {
                _executer.Excecute(new Enstufe_EinAus());
            }
            #endregion Endstufe wieder sperren (Falls entsperrt)
            if (variablen.Rest_Weg_y_minus < 10 && Convert.ToDouble(variablen.jog_weite, CultureInfo.InvariantCulture) > 1)
            {
                StepBtn3_Click(null, e);
            }
            if (variablen.Rest_Weg_y_minus < 1 && Convert.ToDouble(variablen.jog_weite, CultureInfo.InvariantCulture) > 0.1)
            {
                StepBtn2_Click(null, e);
            }
            if (variablen.Rest_Weg_y_minus < 0.1)
            {
                StepBtn1_Click(null, e);
            }
            if (variablen.Rest_Weg_y_minus > 0)
            {
                _executer.Excecute(new MoveDownY(variablen.jog_weite, variablen.jogfeed));
            }
            MoveDownZBtn.Focus();
            _executer.Excecute(new DeviceStatus());
            StatusCheckTimer.Start();
            _guiMachine.MoveNextAndRunDispMode(Activity.ButtonClickJog);
        } // end Event: MoveDownYBtn_Click()

        /// <summary>
        /// Same flow as MoveRightXBtn_Click for Z minus, with Rest_Weg_z_minus for the step rules
        /// and the travel check.
        /// </summary>
        private void MoveDownZBtn_Click(object sender, EventArgs e)
        {
            if (this._guiMachine.CurrentBetriebsart != Betriebsart.JOG)
            {
                return;
            }
            _executer.Excecute(new DeviceStatus());
            #region Endstufe wieder sperren (Falls entsperrt)
            if (variablen.Endstufe_ist_gesperrt)
            {
                _executer.Excecute(new Enstufe_EinAus());
            }
            #endregion Endstufe wieder sperren (Falls entsperrt)
            if (variablen.Rest_Weg_z_minus < 10 && Convert.ToDouble(variablen.jog_weite, CultureInfo.InvariantCulture) > 1)
            {
                StepBtn3_Click(null, e);
            }
            if (variablen.Rest_Weg_z_minus < 1 && Convert.ToDouble(variablen.jog_weite, CultureInfo.InvariantCulture) > 0.1)
            {
                StepBtn2_Click(null, e);
            }
            if (variablen.Rest_Weg_z_minus < 0.1)
            {
                StepBtn1_Click(null, e);
            }
            if (variablen.Rest_Weg_z_minus > 0)
            {
                _executer.Excecute(new MoveDownZ(variablen.jog_weite, variablen.jogfeed));
            }
            MoveDownZBtn.Focus();
            _executer.Excecute(new DeviceStatus());
            StatusCheckTimer.Start();
            _guiMachine.MoveNextAndRunDispMode(Activity.ButtonClickJog);
        } // end Event: MoveDownZBtn_Click()

        /// <summary>
        /// Same flow as MoveRightXBtn_Click for Z plus, with Rest_Weg_z_plus for the step rules and
        /// the travel check.
        /// </summary>
        private void MoveUpZBtn_Click(object sender, EventArgs e)
        {
            if (this._guiMachine.CurrentBetriebsart != Betriebsart.JOG)
            {
                return;
            }
            _executer.Excecute(new DeviceStatus());
            #region Endstufe wieder sperren (Falls entsperrt)
            if (variablen.Endstufe_ist_gesperrt)
            {
                _executer.Excecute(new Enstufe_EinAus());
            }
            #endregion Endstufe wieder sperren (Falls entsperrt)
            if (variablen.Rest_Weg_z_plus < 10 && Convert.ToDouble(variablen.jog_weite, CultureInfo.InvariantCulture) > 1)
            {
                StepBtn3_Click(null, e);
            }
            if (variablen.Rest_Weg_z_plus < 1 && Convert.ToDouble(variablen.jog_weite, CultureInfo.InvariantCulture) > 0.1)
            {
                StepBtn2_Click(null, e);
            }
            if (variablen.Rest_Weg_z_plus < 0.1)
            {
                StepBtn1_Click(null, e);
            }
            if (variablen.Rest_Weg_z_plus > 0)
            {
                _executer.Excecute(new MoveUpZ(variablen.jog_weite, variablen.jogfeed));
            }
            MoveDownZBtn.Focus();
            _executer.Excecute(new DeviceStatus());
            StatusCheckTimer.Start();
            _guiMachine.MoveNextAndRunDispMode(Activity.ButtonClickJog);
        } // end Event: MoveUpZBtn_Click()

        /// <summary>
        /// Starts a reference run; does nothing while the executer is not open. Polling is stopped
        /// and the queue emptied before any new command, then RefNotwendig and RefAktiv are set.
        /// RefAktiv is what lets the RefFahren answer in CommandExecuter_DataReceived finish the
        /// flow.
        /// </summary>
        private async void RefBtn_Click(object sender, EventArgs e)
        {
            if (!this._executer.IsOpen)
            {
                return;
            }

            StatusCheckTimer.Stop();
            this._executer.Clear();
            this._executer.SkipCurrentInQueue();

            // Endstufe_ist_gesperrt is cleared, so the jog and stream handlers queue no
            // Enstufe_EinAus until it is set again.
            variablen.Endstufe_ist_gesperrt = false;
            variablen.RefNotwendig = true;
            variablen.RefAktiv = true;
            StatusLbl.Text = "Referenz Fahrt gestartet";
            // All six position boxes show "Ref. Fahrt" until the next status answer refreshes the
            // displays.
            xTxtBx.Text = yTxtBx.Text = zTxtBx.Text = xTxtBx_2.Text =
            yTxtBx_2.Text = zTxtBx_2.Text = "Ref. Fahrt";

            _executer.Excecute(new Reset());
            // The await does not block the UI thread; the rest of the method continues on the UI
            // thread, so Entsperren is queued one second after Reset.
            await Task.Delay(1000);
            _executer.Excecute(new Entsperren());
            _executer.Excecute(new RefFahren());
            _executer.Excecute(new DeviceStatus());
            _guiMachine.MoveNextAndRunDispMode(Activity.ButtonClickRef);
            label27.Text = "Referenzfahrt gestartet";
            textBox1.AppendText(label27.Text + "\r\n");
            gB_Spindel.Enabled = false;
        } // end Event: RefBtn_Click()
        #endregion End  >>>>>>>>>>>>>>>>>>>>>>>>>> MANUELL <<<<<<<<<<<<<<<<<<<<<<<<<<<

        
        #region  >>>>>>>>>>>>>>>>>>>>>>>>>>>>> ALLEIN <<<<<<<<<<<<<<<<<<<<<<<<<<<<<
        /// <summary>
        /// Resumes a paused program: continue and then a status request are queued, and label27
        /// shows Run at once, without waiting for the status answer.
        /// </summary>
        private void ContinueBtn_Click(object sender, EventArgs e)
        {
            this._executer.Excecute(new CncContinue());
            this._executer.Excecute(new DeviceStatus());
            Buttons_Control.Display_ContinueBtn(false);
            Buttons_Control.Display_PauseBtn(true);
            Buttons_Control.Display_Jog_Button(false);
            label27.Text = "Run";
            textBox1.AppendText(label27.Text + "\r\n");
            _guiMachine.MoveNextAndRunDispMode(Activity.ButtonClickContinue);
        } // end Event: ContinueBtn_Click()

        /// <summary>
        /// Pauses the program. Unlike ContinueBtn_Click it queues no status request, so label27
        /// shows Hold until a status answer replaces it.
        /// </summary>
        private void PauseBtn_Click(object sender, EventArgs e)
        {
            this._executer.Excecute(new CncPause());
            Buttons_Control.Display_ContinueBtn(true);
            Buttons_Control.Display_PauseBtn(false);
            Buttons_Control.Display_Jog_Button(false);
            label27.Text = "Hold";
            textBox1.AppendText(label27.Text + "\r\n");
            _guiMachine.MoveNextAndRunDispMode(Activity.ButtonClickHalt);
        } // end Event: PauseBtn_Click()

        /// <summary>
        /// The step buttons store jog_weite as invariant-format text and highlight the chosen
        /// button. The jog handlers call them with a null sender, which none of them reads.
        /// </summary>
        public void StepBtn1_Click(Object sender, EventArgs e)
        {
            variablen.jog_weite = "0.01";
            Step1Btn.BackColor = Color.LawnGreen;
            Step2Btn.BackColor = Color.LightGray;
            Step3Btn.BackColor = Color.LightGray;
            Step4Btn.BackColor = Color.LightGray;
            MoveDownZBtn.Focus();

        } // end Event: StepBtn1_Click()

        public void StepBtn2_Click(Object sender, EventArgs e)
        {
            variablen.jog_weite = "0.1";

            Step1Btn.BackColor = Color.LightGray;
            Step2Btn.BackColor = Color.LawnGreen;
            Step3Btn.BackColor = Color.LightGray;
            Step4Btn.BackColor = Color.LightGray;
            MoveDownZBtn.Focus();

        } // end Event: StepBtn2_Click()

        /// <summary>
        /// The jog handlers select this step when less than 10 remains and the current step is
        /// larger than 1.
        /// </summary>
        public void StepBtn3_Click(Object sender, EventArgs e)
        {
            variablen.jog_weite = "1";

            Step1Btn.BackColor = Color.LightGray;
            Step2Btn.BackColor = Color.LightGray;
            Step3Btn.BackColor = Color.LawnGreen;
            Step4Btn.BackColor = Color.LightGray;
            MoveDownZBtn.Focus();

        } // end Event: StepBtn3_Click()

        public void StepBtn4_Click(System.Object sender, EventArgs e)
        {
            variablen.jog_weite = "10";
            Step1Btn.BackColor = Color.LightGray;
            Step2Btn.BackColor = Color.LightGray;
            Step3Btn.BackColor = Color.LightGray;
            Step4Btn.BackColor = Color.LawnGreen;
            MoveDownZBtn.Focus();
        } // end Event: StepBtn4_Click()

        /// <summary>
        /// Lowers the feed override by 10 only from 20 upward, so 10 is the lowest value reached:
        /// 25 becomes 15, then 15 is refused. The variable and both text boxes change before the
        /// command is queued, without waiting for a reply.
        /// </summary>
        private void FeedDown10_Click(object sender, EventArgs e)
        {
            if (variablen.aktuelle_feed_rate >= 20)
            {
                variablen.aktuelle_feed_rate = variablen.aktuelle_feed_rate - 10;
                tB_akt_feed.Text = tB_akt_feed_2.Text =
                    System.Convert.ToString(variablen.aktuelle_feed_rate);
                _executer.Excecute(new FeedDown10());
            }
        } // end Event: FeedDown10_Click()
        /// <summary>
        /// Lowers by 1 only from 11 upward, keeping the same floor of 10: 11 becomes 10, and 10 is
        /// refused.
        /// </summary>
        private void FeedDown1_Click(object sender, EventArgs e)
        {
            if (variablen.aktuelle_feed_rate >= 11)
            {
                variablen.aktuelle_feed_rate = variablen.aktuelle_feed_rate - 1;
                tB_akt_feed.Text = tB_akt_feed_2.Text =
                    System.Convert.ToString(variablen.aktuelle_feed_rate);
                _executer.Excecute(new FeedDown1());
            }
        } // end Event: FeedDown1_Click()

        /// <summary>
        /// Resets the override to 100 regardless of its current value.
        /// </summary>
        private void FeedNormal_Click(object sender, EventArgs e)
        {
            variablen.aktuelle_feed_rate = 100;
            tB_akt_feed.Text = tB_akt_feed_2.Text =
                System.Convert.ToString(variablen.aktuelle_feed_rate);
            _executer.Excecute(new FeedNormal());
        } // end Event: FeedNormal_Click()

        /// <summary>
        /// Raises by 1 only up to 199, so 200 is the ceiling.
        /// </summary>
        private void FeedUp1_Click(object sender, EventArgs e)
        {
            if (variablen.aktuelle_feed_rate <= 199)
            {
                variablen.aktuelle_feed_rate = variablen.aktuelle_feed_rate + 1;
                tB_akt_feed.Text = tB_akt_feed_2.Text =
                    System.Convert.ToString(variablen.aktuelle_feed_rate);
                _executer.Excecute(new FeedUp1());
            }
        } // end Event: FeedUp1_Click()

        /// <summary>
        /// Raises by 10 only up to 190: 190 becomes 200, while 195 is refused and needs FeedUp1 for
        /// the last steps.
        /// </summary>
        private void FeedUp10Btn_Click(object sender, EventArgs e)
        {
            if (variablen.aktuelle_feed_rate <= 190)
            {
                variablen.aktuelle_feed_rate = variablen.aktuelle_feed_rate + 10;
                tB_akt_feed.Text = tB_akt_feed_2.Text =
                    System.Convert.ToString(variablen.aktuelle_feed_rate);
                _executer.Excecute(new FeedUp10());
            }
        } // end Event: FeedUp10Btn_Click()
        #endregion End  >>>>>>>>>>>>>>>>>>>>>>>>>>>>> ALLEIN <<<<<<<<<<<<<<<<<<<<<<<<<<<<<


        #region  >>>>>>>>>>>>>>>>>>>>>> COMMAND-BUTTONS <<<<<<<<<<<<<<<<<<<<<<<<
        /// <summary>
        /// Each command button queues one command. Help, parameter, zero-point and G-code queries
        /// also start StatusCheckTimer; the remaining buttons leave polling as it is.
        /// </summary>
        private void HelpBtn_Click(object sender, EventArgs e)
        {
            _executer.Excecute(new CncHelp());
            StatusCheckTimer.Start();
        } // end Event: HelpBtn_Click()

        private void SetupVariableBtn_Click(object sender, EventArgs e)
        {
            _executer.Excecute(new LeseParamterAusCNC());
            StatusCheckTimer.Start();
        } // end Event: SetupVariableBtn_Click()

        private void NullpunkteBtn_Click(object sender, EventArgs e)
        {
            _executer.Excecute(new LeseNullpunkteAusCNC());
            StatusCheckTimer.Start();
        } // end Event: NullpunkteBtn_Click()

        private void VersionBtn_Click(object sender, EventArgs e)
        {
            _executer.Excecute(new CncVersion());
        } // end Event: VersionBtn_Click()

        private void GmtsCodeBtn_Click(object sender, EventArgs e)
        {
            _executer.Excecute(new GmtsCode());
            StatusCheckTimer.Start();
        } // end Event: GmtsCodeBtn_Click()

        private void SatzNummerBtn_Click(object sender, EventArgs e)
        {
            _executer.Excecute(new SatzNummer());
        } // end Event: SatzNummerBtn_Click()

        private void SchlafmodusBtn_Click(object sender, EventArgs e)
        {
            _executer.Excecute(new Schlafmodus());
        } // end Event: SchlafmodusBtn_Click()

        private void SperrenGcodeTestBtn_Click(object sender, EventArgs e)
        {
            _executer.Excecute(new Enstufe_EinAus());
        } // end Event: SperrenGcodeTestBtn_Click()

        private void RefFahrenBtn_Click(object sender, EventArgs e)
        {
            _executer.Excecute(new RefFahren());
        } // end Event: RefFahrenBtn_Click()

        private void EntsperrenBtn_Click(object sender, EventArgs e)
        {
            _executer.Excecute(new Entsperren());
        } // end Event: EntsperrenBtn_Click()

        /// <summary>
        /// The current command is skipped first, then Reset and a dwell of 0 are queued.
        /// </summary>
        private void ResetBtn_Click(object sender, EventArgs e)
        {
            this._executer.SkipCurrentInQueue();
            _executer.Excecute(new Reset());
            _executer.Excecute(new Verweilzeit(0));
        } // end Event: ResetBtn_Click()

        private void StatusBtn_Click(object sender, EventArgs e)
        {
            _executer.Excecute(new DeviceStatus());
        } // end Event: StatusBtn_Click()
        
        /// <summary>
        /// Sets the selected zero point after confirmation. Set, read back, activate and status are
        /// queued in that order, so the read follows the new setting. aktueller_NP_nr is updated
        /// and the state machine moves on even when the answer is No.
        /// </summary>
        private void NullpunktSetBtn_Click(object sender, EventArgs e)
        {
            variablen.aktueller_NP_nr = aktiver_rb();
            DialogResult antwort = MessageBox.Show("wollen Sie den Nullpunkt >" + variablen.aktueller_NP_nr.ToString() + "< setzen ?",
                    "Frage",
                    MessageBoxButtons.YesNo);
            if (antwort == DialogResult.Yes)
            {
                _executer.Excecute(new SetzeNullpunkt_XYZ());
                _executer.Excecute(new LeseNullpunkteAusCNC());
                _executer.Excecute(new AkiviereNullpunkt());
                _executer.Excecute(new DeviceStatus());
            }
            _guiMachine.MoveNextAndRunDispMode(Activity.ButtonClickNpSet);
        } // end Event: NullpunktSetBtn_Click()
        #endregion End >>>>>>>>>>>>>>>>>> COMMAND-BUTTONS <<<<<<<<<<<<<<<<<<<<<<<<<<<<<

        private void TimerStartBtn_Click(object sender, EventArgs e)
        {
            // Set the Enabled property to true to start the timer.  
            this.StatusCheckTimer.Enabled = true;
        }

        private void TimerStopBtn_Click(object sender, EventArgs e)
        {
            // Set the Enabled property to false to stop the timer.  
            this.StatusCheckTimer.Enabled = false;
        }

    } // end Class: Form1
} // end namespace renlaRel
