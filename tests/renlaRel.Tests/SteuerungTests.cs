/*
 * Drives the whole program against the controller that answers at the port named in
 * GRBL_STANDIN_PORT. GestartetesProgramm starts Form1 once for the SteuerungTests class through
 * xUnit's IClassFixture, waits until start-up has read the parameters, and collects the info text
 * of each instruction the CommandExecuter reports as posted. The tests then work the form like a
 * user, by button clicks, keys routed to MainFrm_KeyUp and handlers called by name, and they poll
 * the displayed labels with TestHilfen.Warte. DialogBeantworter scopes answer the dialogs opened
 * meanwhile and keep their texts. Because all SteuerungTests share one machine state, most of them
 * begin with a reference run to reach JOG whatever the previous test left; two further classes
 * start their own Form1, shown modally and with a port scan that finds nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using renlaRel.Commands;
using Xunit;

namespace renlaRel.Tests
{
    /// <summary>
    /// The program as a user starts it: Form1 shown, its port scan finds the stand-in controller
    /// at /dev/ttyACM0 and reads version, zero points and parameters.
    /// </summary>
    public sealed class GestartetesProgramm : IDisposable
    {
        /// <summary>
        /// It is passed to Form1 and shown first; the start-up test expects it hidden once the scan
        /// is done.
        /// </summary>
        public readonly startup_warten Splash = new startup_warten();
        public readonly Form1 Form;
        /// <summary>
        /// Holds the info texts of posted instructions in send order; it is filled from the
        /// executer's event and read by the tests, so every access here locks on it.
        /// </summary>
        public readonly List<string> Gesendet = new List<string>();

        public GestartetesProgramm()
        {
            TestHilfen.WinFormsKontext();
            // The variable is set before Form1 is created and shown, because its port scan runs at
            // start-up; PortAuswahlTests sets it to a blank to make the scan fail.
            Environment.SetEnvironmentVariable("GRBL_STANDIN_PORT", "/dev/ttyACM0");
            Splash.Show();
            Form = new Form1(Splash);
            // Subscribed before Show, so the instructions of the start-up scan are recorded too.
            Executer.InstructionPosted += (s, e) => { lock (Gesendet) { Gesendet.Add(e.InformationText); } };
            Form.Show();
            // A filled textBox_par132 is taken as the sign that the parameter read, and with it
            // start-up, has finished; up to 20 s are allowed.
            TestHilfen.Warte(() => Form.textBox_par132.Text.Length > 0, 20000);
        }

        /// <summary>
        /// Both properties read the field by name on each access, so they always return the form's
        /// current objects.
        /// </summary>
        public CommandExecuter Executer => TestHilfen.Feld<CommandExecuter>(Form, "_executer");

        public GuiStateMachine Maschine => TestHilfen.Feld<GuiStateMachine>(Form, "_guiMachine");

        public bool WarteAufIdle()
        {
            // Idle alone is not enough: mposx still shows 000.000 until a status report with a
            // real position has been displayed.
            return TestHilfen.Warte(() => Form.label27.Text == "Idle" && Form.mposx.Text != "000.000", 20000);
        }

        /// <summary>
        /// Reference run from RefBtn (after STOP where another mode is active), confirmed like the
        /// user does; ends in JOG on zero point 1.
        /// </summary>
        public void Referenzfahrt()
        {
            // The scope answers the completion message of the reference run and keeps its text for
            // the assert below.
            using (var dialoge = new DialogBeantworter())
            {
                Form.tabControl1.SelectedTab = Form.MaschineHand;
                // STOP brings any other mode back to REF (see the STOP test), and from REF the
                // RefBtn starts the run.
                if (Maschine.CurrentBetriebsart != Betriebsart.REF)
                {
                    Form.STOP_Btn.PerformClick();
                }
                Form.RefBtn.PerformClick();
                // The failure message lists mode, status line, dialog texts and RefBtn state, so a
                // timeout shows where the run got stuck.
                Assert.True(TestHilfen.Warte(() => dialoge.Texte.Count > 0 && Maschine.CurrentBetriebsart == Betriebsart.JOG, 20000),
                            Maschine.CurrentBetriebsart + " " + Form.label27.Text + " " + string.Join("|", dialoge.Texte) + " ref=" + Form.RefBtn.Enabled + Form.RefBtn.Visible);
                Assert.Contains("Referenz Fahren ist abgeschlossen", dialoge.Texte[0]);
                Assert.True(WarteAufIdle());
                // A yellow X label of zero point 1 shows that zero point is active at the end of
                // the run.
                Assert.True(TestHilfen.Warte(() => Form.lb_NP1_X.BackColor == Color.Yellow));
            }
        }

        public void Taste(Keys taste)
        {
            // The key goes straight to the form's KeyUp handler by name, not through the keyboard,
            // so the form does not need focus.
            TestHilfen.Rufe(Form, "MainFrm_KeyUp", Form, new KeyEventArgs(taste));
        }

        /// <summary>
        /// xUnit disposes a class fixture once, after every test of the class has run.
        /// </summary>
        public void Dispose()
        {
            Executer.Stop();
            Form.Dispose();
            Splash.Dispose();
        }
    }

    /// <summary>
    /// One GestartetesProgramm instance serves every test in this class, and xUnit runs tests of
    /// one class one after another, so each test sees the machine state the earlier ones left.
    /// </summary>
    public class SteuerungTests : IClassFixture<GestartetesProgramm>
    {
        private readonly GestartetesProgramm _p;
        private readonly Form1 _form;

        public SteuerungTests(GestartetesProgramm programm)
        {
            TestHilfen.WinFormsKontext();
            _p = programm;
            _form = programm.Form;
        }

        [Fact]
        public void Start_findet_die_Steuerung_und_liest_Version_Nullpunkte_und_Parameter()
        {
            // Each assert checks one stage of start-up: the title names the found port, CncVersion
            // holds the version reply, the parameter box and p130/p27 hold the parameter read, and
            // NPs holds the zero points.
            Assert.Contains("/dev/ttyACM0", _form.Text);
            Assert.StartsWith("[grbl-mf70", variablen.CncVersion);
            Assert.Equal("155.000", _form.textBox_par130.Text);
            Assert.Equal(155, variablen.p130);
            Assert.Equal(1, variablen.p27);
            Assert.Equal(9, variablen.NPs.Length);
            Assert.False(_p.Splash.Visible);
        }

        [Fact]
        public void Referenzfahrt_endet_in_JOG_und_STOP_oder_Leertaste_verlangt_eine_neue()
        {
            // After the run zero point 1 is active; with p27 = 1 and p130 = 155, the shown 154.000
            // means its stored X is 0 (0 - 1 + 155 = 154).
            _p.Referenzfahrt();
            // Zero point 1 (G54 at the machine's top end) shown as the program counts: X - p27 + p130
            Assert.Equal("154.000", _form.lb_NP1_X.Text);
            // Only the labels of the active zero point are yellow; the others stay light grey.
            Assert.Equal(Color.LightGray, _form.lb_NP2_X.BackColor);
            Assert.Equal("-001.000", _form.xTxtBx.Text);

            // STOP drops back to REF, and the status line asks for a new reference run.
            _form.STOP_Btn.PerformClick();
            Assert.Equal(Betriebsart.REF, _p.Maschine.CurrentBetriebsart);
            Assert.Equal("Alarm - Referenzfahrt notwendig", _form.label27.Text);

            using (var dialoge = new DialogBeantworter())
            {
                _form.RefBtn.PerformClick();
                Assert.True(TestHilfen.Warte(() => _form.label27.Text == "Referenzfahrt gestartet"));
                // Space during a running reference run is refused with a message, and the mode
                // stays REF.
                _p.Taste(Keys.Space);
                Assert.Contains(dialoge.Texte, t => t.Contains("Leer Taste fordert STOP bei Betriebsart Referenzfahrt"));
                Assert.Equal(Betriebsart.REF, _p.Maschine.CurrentBetriebsart);
            }
        }

        [Fact]
        public void Jog_in_alle_Richtungen_mit_Knopf_und_Taste()
        {
            _p.Referenzfahrt();
            // Step4Btn selects the 10 mm step.
            _form.Step4Btn.PerformClick();
            Assert.Equal("10", variablen.jog_weite);

            // Each entry jogs once, names the position label that must change and the value it
            // must reach: X and Y move 10 mm each way, Z goes down with Next and up with Prior.
            var schritte = new (Action Jog, Func<string> Anzeige, string Erwartet)[]
            {
                (() => TestHilfen.Rufe(_form, "MoveLeftXBtn_Click", _form, EventArgs.Empty), () => _form.mposx.Text, "143.000"),
                (() => _p.Taste(Keys.Down), () => _form.mposy.Text, "061.000"),
                (() => _p.Taste(Keys.Next), () => _form.mposz.Text, "051.000"),
                (() => _p.Taste(Keys.Right), () => _form.mposx.Text, "153.000"),
                (() => TestHilfen.Rufe(_form, "MoveUpYBtn_Click", _form, EventArgs.Empty), () => _form.mposy.Text, "071.000"),
                // 12 mm left to the top: the step drops to 10 - fine steps only near the end
                (() => _p.Taste(Keys.Prior), () => _form.mposz.Text, "061.000"),
            };
            foreach (var schritt in schritte)
            {
                // Waiting for JOG and Idle first makes each step start from a finished move, so
                // the expected positions add up.
                Assert.True(TestHilfen.Warte(() => _p.Maschine.CurrentBetriebsart == Betriebsart.JOG && _form.label27.Text == "Idle"));
                schritt.Jog();
                Assert.True(TestHilfen.Warte(() => schritt.Anzeige() == schritt.Erwartet), schritt.Erwartet + " / " + schritt.Anzeige());
            }

            // 2 mm of travel left towards X plus: the step is reduced to 1 mm
            Assert.True(TestHilfen.Warte(() => _p.Maschine.CurrentBetriebsart == Betriebsart.JOG && _form.label27.Text == "Idle"));
            // From X 153 with $130 = 155 only 2 mm remain, so the 10 mm step is cut to 1 mm and
            // the jog ends at 154.
            _p.Taste(Keys.Right);
            Assert.Equal("1", variablen.jog_weite);
            Assert.True(TestHilfen.Warte(() => _form.mposx.Text == "154.000"));

            // A finer step chosen by the user is kept near the end (2 mm left towards Z plus)
            Assert.True(TestHilfen.Warte(() => _p.Maschine.CurrentBetriebsart == Betriebsart.JOG && _form.label27.Text == "Idle"));
            // With 0.01 chosen, the 2 mm left from Z 61 to $132 = 63 do not change the step, and Z
            // ends at 61.010.
            _form.Step1Btn.PerformClick();
            _p.Taste(Keys.Prior);
            Assert.Equal("0.01", variablen.jog_weite);
            Assert.True(TestHilfen.Warte(() => _form.mposz.Text == "061.010"), _form.mposz.Text);
        }

        [Fact]
        public void Nullpunkt_waehlen_setzen_achsweise_nullen_und_anfahren()
        {
            _p.Referenzfahrt();
            TestHilfen.Rufe(_form, "MoveLeftXBtn_Click", _form, EventArgs.Empty);
            // Waiting for mposx to leave 153.000, the X after the reference run, makes sure the
            // jog has taken place.
            Assert.True(TestHilfen.Warte(() => _p.Maschine.CurrentBetriebsart == Betriebsart.JOG && _form.label27.Text == "Idle" && _form.mposx.Text != "153.000"));

            // Checking rB_NP2_aktiv makes zero point 2 the active one, shown by its yellow labels.
            _form.rB_NP2_aktiv.Checked = true;
            Assert.True(TestHilfen.Warte(() => _form.lb_NP2_X.BackColor == Color.Yellow));
            using (var dialoge = new DialogBeantworter())
            {
                // Setting stores the current machine position as the active zero point; the
                // confirmation names it as Nullpunkt >2<.
                TestHilfen.Rufe(_form, "NullpunktSetBtn_Click", _form, EventArgs.Empty);
                Assert.Contains(dialoge.Texte, t => t.Contains("Nullpunkt >2<"));
            }
            // The new zero point 2 is the current machine position
            Assert.True(TestHilfen.Warte(() => _form.lb_NP2_X.Text == _form.mposx.Text && _form.xTxtBx.Text == "000.000"));

            // Jog away, then zero X alone with Ctrl+X
            Assert.True(TestHilfen.Warte(() => _p.Maschine.CurrentBetriebsart == Betriebsart.JOG && _form.label27.Text == "Idle"));
            TestHilfen.Rufe(_form, "MoveLeftXBtn_Click", _form, EventArgs.Empty);
            Assert.True(TestHilfen.Warte(() => _form.label27.Text == "Idle" && _form.xTxtBx.Text != "000.000"));
            using (new DialogBeantworter())
            {
                // Ctrl+X zeroes X only: zero point 2 takes the machine X, while its Y keeps the
                // earlier value, which is checked after the approach below.
                _p.Taste(Keys.Control | Keys.X);
            }
            Assert.True(TestHilfen.Warte(() => _form.xTxtBx.Text == "000.000" && _form.lb_NP2_X.Text == _form.mposx.Text));
            string y_vorher = _form.lb_NP2_Y.Text;

            // Approach it from elsewhere: Z up at NP 6, then X/Y and Z of NP 2
            TestHilfen.Rufe(_form, "MoveDownYBtn_Click", _form, EventArgs.Empty);
            Assert.True(TestHilfen.Warte(() => _form.label27.Text == "Idle" && _form.yTxtBx.Text != "000.000"));
            // The handler approaches the active zero point, so all three work coordinates end at
            // 000.000.
            TestHilfen.Rufe(_form, "NP_GO_Btn_Click", _form, EventArgs.Empty);
            Assert.True(TestHilfen.Warte(() => _form.xTxtBx.Text == "000.000" && _form.yTxtBx.Text == "000.000" && _form.zTxtBx.Text == "000.000" && _form.label27.Text == "Idle"));
            // Approaching does not change the stored zero point.
            Assert.Equal(y_vorher, _form.lb_NP2_Y.Text);
        }

        [Fact]
        public void G_Code_laeuft_nach_der_Pruefung_und_Fehler_werden_gemeldet()
        {
            _p.Referenzfahrt();
            _form.tabControl1.SelectedTab = _form.Online;
            // Seven lines that end at X -30, Y -20 and Z -5 (the last G0), the values checked once
            // the run is finished.
            _form.g_code_fenster.Text = "G90 G0 X-10 Y-10 Z-5\nG1 Z-8 F600\nG1 X-20\nG1 Y-20\nG1 X-30\nG1 X-30 Y-20\nG0 Z-5";
            // With pg_ende_auswahl_1 checked, the end of the run asks whether to start again; the
            // answer function says No to that question and returns null for every other text.
            _form.pg_ende_auswahl_1.Checked = true;
            using (var dialoge = new DialogBeantworter(t => t.Contains("nochmal") ? DialogResult.No : (DialogResult?)null))
            {
                TestHilfen.Rufe(_form, "g_code_fenster_Click", _form, EventArgs.Empty);   // the user clicks into the editor
                _form.StartBtn.PerformClick();
                // Start runs the check pass first, so the status turns to Run in RUN mode only
                // afterwards, hence the longer wait.
                Assert.True(TestHilfen.Warte(() => _form.label27.Text == "Run" && _p.Maschine.CurrentBetriebsart == Betriebsart.RUN, 10000));

                // Pause holds the machine, Continue lets it finish
                _form.PauseBtn.PerformClick();
                // Pause switches the mode at once, while the status line shows Hold only after a
                // later report.
                Assert.Equal(Betriebsart.HALT, _p.Maschine.CurrentBetriebsart);
                Assert.True(TestHilfen.Warte(() => _form.label27.Text == "Hold"));
                // The status polls go on while holding; once the display has caught up, nothing moves
                TestHilfen.Warte(() => false, 1000);
                // Positions sampled 1.5 s apart must be equal while the machine is held.
                string angehalten = _form.xTxtBx.Text + _form.yTxtBx.Text;
                TestHilfen.Warte(() => false, 1500);
                Assert.Equal(angehalten, _form.xTxtBx.Text + _form.yTxtBx.Text);
                _form.ContinueBtn.PerformClick();
                // Continue returns to RUN at once.
                Assert.Equal(Betriebsart.RUN, _p.Maschine.CurrentBetriebsart);

                // Z -005.000 is the target of the last line, so Idle with that Z marks the end of
                // the program.
                Assert.True(TestHilfen.Warte(() => _form.label27.Text == "Idle" && _form.zTxtBx.Text == "-005.000", 30000));
                Assert.Equal("-030.000", _form.xTxtBx.Text);
                Assert.Equal("-020.000", _form.yTxtBx.Text);
                // End of program: asked whether to run it again, "No" returns to manual mode
                Assert.True(TestHilfen.Warte(() => dialoge.Texte.Any(t => t.Contains("nochmal starten"))));
                // Answering No returns the form to the MaschineHand tab with Start enabled again.
                Assert.Equal(_form.MaschineHand, _form.tabControl1.SelectedTab);
                Assert.True(_form.StartBtn.Enabled);
                Assert.DoesNotContain(dialoge.Texte, t => t.StartsWith("Fehler"));
            }
            _form.pg_ende_auswahl_1.Checked = false;
            _form.tabControl1.SelectedTab = _form.Online;

            // An unknown word in line 3: the check pass stops, marks the line and names grbl's error 20
            _form.g_code_fenster.Text = "G90 G0 X-10\nG0 Y-10\nG1 X-20 W5 F100\nG0 Z-2";
            using (var dialoge = new DialogBeantworter())
            {
                TestHilfen.Rufe(_form, "g_code_fenster_Click", _form, EventArgs.Empty);   // the user clicks into the editor
                _form.StartBtn.PerformClick();
                Assert.True(TestHilfen.Warte(() => dialoge.Texte.Any(t => t.StartsWith("Fehler")), 15000), string.Join("|", dialoge.Texte));
                // The error message names the line and the text konstanten.fehler holds for grbl's
                // error 20.
                Assert.Contains(dialoge.Texte, t => t.Contains("Zeile 3") && t.Contains(konstanten.fehler[20]));
                // The offending line is selected in the editor's inner TextBox.
                Assert.Equal("G1 X-20 W5 F100", ((TextBox)_form.g_code_fenster.Controls.Find("m_editor", true)[0]).SelectedText);
            }

            // Comments only: the check reports it once, as an error, and the reset and unlock go out
            var enden = new List<StreamingFinishedEventArgs>();
            // The handler locks the list because the test thread reads it as well.
            EventHandler<StreamingFinishedEventArgs> merken = (s, e) => { lock (enden) { enden.Add(e); } };
            _p.Executer.StreamingFinished += merken;
            _form.g_code_fenster.Text = "; nur Kommentar";
            // Clearing Gesendet first limits the Entsperren check to instructions sent after this
            // start.
            lock (_p.Gesendet) { _p.Gesendet.Clear(); }
            using (var dialoge = new DialogBeantworter())
            {
                TestHilfen.Rufe(_form, "g_code_fenster_Click", _form, EventArgs.Empty);
                _form.StartBtn.PerformClick();
                Assert.True(TestHilfen.Warte(() => dialoge.Texte.Any(t => t.StartsWith("Fehler"))), string.Join("|", dialoge.Texte));
                Assert.True(TestHilfen.Warte(() => { lock (_p.Gesendet) { return _p.Gesendet.Contains(new Entsperren().InfoText); } }));
                // The short wait gives a second StreamingFinished time to arrive, so the
                // single-element assert below can catch a double report.
                TestHilfen.Warte(() => false, 300);
            }
            Assert.Equal(new[] { CncResponseStatus.Error }, enden.Select(e => e.Status).ToArray());

            // An error on the line after a dwell ends the stream, not the "ok" before the dwell
            _p.Referenzfahrt();
            enden.Clear();
            // The GStream goes straight to the executer with IsTesting false, so it is streamed
            // for execution, not as the check pass.
            _p.Executer.Excecute(new GStream("G90 G0 X-10\nG4 P0.3\nG1 X-20 W5 F100", variablen.ArduinoFreeSpace) { IsTesting = false });
            Assert.True(TestHilfen.Warte(() => enden.Count > 0));
            _p.Executer.StreamingFinished -= merken;
            Assert.Equal(CncResponseStatus.Error, enden[0].Status);
            Assert.Equal(3, enden[0].ErrorRowNumber);

            // A target beyond the travel: the controller raises ALARM:2 and the program says so
            _form.tabControl1.SelectedTab = _form.Online;
            // X -500 lies far beyond the travel; either the program's own limit message or alarm
            // number 602 (600 + ALARM:2) is accepted.
            _form.g_code_fenster.Text = "G90 G0 X-10\nG0 X-500";
            using (var dialoge = new DialogBeantworter())
            {
                TestHilfen.Rufe(_form, "g_code_fenster_Click", _form, EventArgs.Empty);   // the user clicks into the editor
                _form.StartBtn.PerformClick();
                Assert.True(TestHilfen.Warte(() => dialoge.Texte.Any(t => t.Contains("Maschinengrenze") || t.StartsWith("ALARM:602")), 15000), string.Join("|", dialoge.Texte));
            }
        }

        [Fact]
        public void Vorschub_Override_bleibt_zwischen_10_und_200_Prozent_Spindel_und_Kuehlung()
        {
            // Clicking past the limit shows that the override stops at 200, and a further 1 % step
            // leaves it there as well.
            for (int i = 0; i < 12; i++)
            {
                TestHilfen.Rufe(_form, "FeedUp10Btn_Click", _form, EventArgs.Empty);
            }
            Assert.Equal("200", _form.tB_akt_feed.Text);
            TestHilfen.Rufe(_form, "FeedUp1_Click", _form, EventArgs.Empty);
            Assert.Equal("200", _form.tB_akt_feed_2.Text);
            // Twenty 10 % steps down from 200 would pass zero; the value stops at 10, and a
            // further 1 % step keeps it there.
            for (int i = 0; i < 20; i++)
            {
                TestHilfen.Rufe(_form, "FeedDown10_Click", _form, EventArgs.Empty);
            }
            TestHilfen.Rufe(_form, "FeedDown1_Click", _form, EventArgs.Empty);
            Assert.Equal("10", _form.tB_akt_feed.Text);
            // The handler sets the override and aktuelle_feed_rate back to 100.
            TestHilfen.Rufe(_form, "f_set_100_Click", _form, EventArgs.Empty);
            Assert.Equal(100, variablen.aktuelle_feed_rate);

            lock (_p.Gesendet) { _p.Gesendet.Clear(); }
            // Each checkbox change sends one instruction, checkBox1 for the spindle and checkBox2
            // for the coolant, on when checked and off when cleared, in click order.
            _form.checkBox1.Checked = true;
            _form.checkBox2.Checked = true;
            _form.checkBox1.Checked = false;
            _form.checkBox2.Checked = false;
            Assert.True(TestHilfen.Warte(() => { lock (_p.Gesendet) { return _p.Gesendet.Count >= 4; } }));
            Assert.Equal(new[] { new Spindel_EIN().InfoText, new Wasser_EIN().InfoText, new Spindel_AUS().InfoText, new Wasser_AUS().InfoText },
                         _p.Gesendet.Take(4));
        }

        [Fact]
        public void Parameter_27_schreiben_Werkseinstellung_und_Reset_nach_Alarm()
        {
            // Not a number: nothing is written, the box shows the stored value again
            _form.textBox_par27.Text = "abc";
            using (var dialoge = new DialogBeantworter())
            {
                // Clicking the parameter's label is what writes the box's value to the controller.
                TestHilfen.Rufe(_form, "label_par27_Click", _form, EventArgs.Empty);
                Assert.Contains(dialoge.Texte, t => t.Contains("keine Zahl"));
            }
            // After the refusal the box shows the value held in variablen.Parameter[27].
            Assert.Equal(variablen.Parameter[27], _form.textBox_par27.Text);

            _form.textBox_par27.Text = "2.500";
            using (var dialoge = new DialogBeantworter())
            {
                TestHilfen.Rufe(_form, "label_par27_Click", _form, EventArgs.Empty);
                // The confirmation quotes the written value between > and <.
                Assert.Contains(dialoge.Texte, t => t.Contains(">2.500<"));
            }
            Assert.Equal(2.5, variablen.p27);
            // Read back from the controller into the Parameter tab
            _form.textBox_par27.Text = "";
            Assert.True(TestHilfen.Warte(() => _form.textBox_par27.Text == "2.500"));

            // Ctrl+F sends the factory settings; read again they give $27=1
            _p.Referenzfahrt();
            using (new DialogBeantworter())
            {
                _p.Taste(Keys.Control | Keys.F);
            }
            // Reading the parameters again brings the factory value 1.000 into the box and into
            // p27.
            TestHilfen.Rufe(_form, "SetupVariableBtn_Click", _form, EventArgs.Empty);
            Assert.True(TestHilfen.Warte(() => _form.textBox_par27.Text == "1.000" && variablen.p27 == 1));

            // An alarm, then "Reset nach Alarm" leaves the machine needing a reference run
            _p.Referenzfahrt();
            using (var dialoge = new DialogBeantworter())
            {
                // G0 X-900 lies beyond the travel, so the controller raises ALARM:2 while the
                // command runs.
                _p.Executer.Excecute(new GLineBefehl("G0 X-900"));
                // The program numbers alarms as CncMachineStatus.Alarm (600) + N
                Assert.True(TestHilfen.Warte(() => dialoge.Texte.Contains("ALARM:602: Es wurde ein Alarm gemeldet. Referenzfahrt notwendig")), string.Join("|", dialoge.Texte));
            }
            _form.tabControl1.SelectedTab = _form.Parameter;
            // button9 on the Parameter tab is the reset after an alarm; afterwards RefNotwendig is
            // set and RefBtn is enabled for a new run.
            _form.button9.PerformClick();
            Assert.True(variablen.RefNotwendig);
            Assert.True(_form.RefBtn.Enabled);

            // The NC reset on the Entwickler tab unlocks the controller after an alarm as well
            _p.Referenzfahrt();
            using (new DialogBeantworter())
            {
                _p.Executer.Excecute(new GLineBefehl("G0 Y-900"));
                Assert.True(TestHilfen.Warte(() => _form.label27.Text.StartsWith("Alarm")));
            }
            _form.tabControl1.SelectedTab = _form.Entwickler;
            // The NC reset brings the status line back to Idle.
            _form.ResetNcBtn.PerformClick();
            Assert.True(TestHilfen.Warte(() => _form.label27.Text == "Idle"), _form.label27.Text);
        }

        [Fact]
        public void Strg_N_liest_die_Firmware_und_Strg_L_loescht_das_Protokoll_oder_zeigt_die_Service_Mail()
        {
            _p.Referenzfahrt();
            using (var dialoge = new DialogBeantworter(t => DialogResult.No))
            {
                // Ctrl+N reads the firmware information; its dialog is answered No, and Firmware
                // and AchsenAnzahl are filled from the reply.
                _p.Taste(Keys.Control | Keys.N);
                Assert.Contains(dialoge.Texte, t => t.Contains("Fertigungs Datum: 2019-03-15"));
            }
            Assert.Equal("grbl-mf70", variablen.Firmware);
            // AchsenAnzahl stays the two-digit text "03", not a number.
            Assert.Equal("03", variablen.AchsenAnzahl);

            // A log file written here lets the test see Ctrl+L delete it when the question is
            // answered Yes.
            File.WriteAllText(konstanten.Log_FileName, "Protokoll");
            using (new DialogBeantworter(t => DialogResult.Yes))
            {
                _p.Taste(Keys.Control | Keys.L);
            }
            Assert.False(File.Exists(konstanten.Log_FileName));

            string mail = null;
            // Answered No, Ctrl+L opens a form instead; the callback keeps its text and closes it,
            // so the test does not block.
            using (new DialogBeantworter(t => DialogResult.No, f => { mail = f.Text; f.Close(); }))
            {
                _p.Taste(Keys.Control | Keys.L);
            }
            Assert.StartsWith("Support - Anfrage", mail);
        }

        [Fact]
        public void Entwickler_Knoepfe_senden_ihre_Befehle_und_schalten_Anzeige_und_Timer()
        {
            // Asleep, the controller answers no line: the version query times out and says so. The
            // Reset button wakes it, and the dwell it sends after the reset is answered in time.
            _form.tabControl1.SelectedTab = _form.Entwickler;
            // Stopping StatusCheckTimer first keeps the periodic status queries off while the
            // controller sleeps.
            _form.TimerStopBtn.PerformClick();
            bool entsperrt = false;
            // The handler notes whether any received reply belongs to an Entsperren command.
            EventHandler<SerialDataEventArgs> merken = (s, e) => entsperrt |= e.Befehl is Entsperren;
            _p.Executer.DataReceived += merken;
            using (var dialoge = new DialogBeantworter())
            {
                _form.SchlafmodusBtn.PerformClick();
                _form.VersionBtn.PerformClick();
                Assert.True(TestHilfen.Warte(() => dialoge.Texte.Any(t => t.Contains("TimeOut")), 15000));
                _form.ResetBtn.PerformClick();
                _form.EntsperrenBtn.PerformClick();
                Assert.True(TestHilfen.Warte(() => entsperrt), string.Join("|", dialoge.Texte));
                TestHilfen.Warte(() => false, 300);
                // After a short grace period the only dialog must be the timeout of the version
                // query; reset and unlock add none.
                Assert.Equal(new[] { "Fehler: Bei Befehl " + new CncVersion().InfoText + " gab es ein TimeOut." }, dialoge.Texte);
            }
            _p.Executer.DataReceived -= merken;

            lock (_p.Gesendet) { _p.Gesendet.Clear(); }
            _form.tabControl1.SelectedTab = _form.Entwickler;
            // Four buttons, each sending one query; the recorded order must match the click order.
            foreach (var knopf in new[] { _form.VersionBtn, _form.HelpBtn, _form.GmtsCodeBtn, _form.NullpunkteBtn })
            {
                knopf.PerformClick();
            }
            Assert.True(TestHilfen.Warte(() => { lock (_p.Gesendet) { return _p.Gesendet.Count >= 4; } }));
            Assert.Equal(new[] { new CncVersion().InfoText, new CncHelp().InfoText, new GmtsCode().InfoText, new LeseNullpunkteAusCNC().InfoText },
                         _p.Gesendet.Take(4));

            // The display-mode buttons set a mode directly: EDIT disables STOP and REF enables it
            // again.
            _form.bt_Disp_Mode_EDIT.PerformClick();
            Assert.False(_form.STOP_Btn.Enabled);
            _form.bt_Disp_Mode_REF.PerformClick();
            Assert.True(_form.STOP_Btn.Enabled);

            _form.TimerStartBtn.PerformClick();
            Assert.True(_form.StatusCheckTimer.Enabled);
            _form.TimerStopBtn.PerformClick();
            Assert.False(_form.StatusCheckTimer.Enabled);
        }
    }

    /// <summary>One G-code line as the executer queues it.</summary>
    internal class GLineBefehl : CommandBase
    {
        /// <summary>
        /// EnvironmentExt.NewLine is appended so the controller receives a complete line, while
        /// InfoText keeps the bare line.
        /// </summary>
        public GLineBefehl(string zeile)
        {
            Instruction = ConvertToByteArray(zeile + EnvironmentExt.NewLine);
            InfoText = zeile;
        }
    }

    /// <summary>
    /// Runs Form1 modally, as the application does; ShowDialog blocks the test thread until the
    /// form closes, so the steps run from a Timer tick inside its message loop.
    /// </summary>
    public class ModalesHauptfensterTests
    {
        [Fact]
        public void Nullpunkt_setzen_laesst_das_Fenster_offen_und_Schliessen_speichert_die_Einstellungen()
        {
            TestHilfen.WinFormsKontext();
            Environment.SetEnvironmentVariable("GRBL_STANDIN_PORT", "/dev/ttyACM0");
            using (var splash = new startup_warten())
            using (var form = new Form1(splash))
            using (var dialoge = new DialogBeantworter(t => DialogResult.Yes))
            {
                bool offenNachNullpunkt = false;
                // The WinForms Timer ticks on the UI thread, and it fires once because its handler
                // stops it first.
                var ablauf = new Timer { Interval = 100 };
                ablauf.Tick += (s, e) =>
                {
                    ablauf.Stop();
                    TestHilfen.Warte(() => form.textBox_par132.Text.Length > 0, 20000);
                    TestHilfen.Rufe(form, "NullpunktSetBtn_Click", form, EventArgs.Empty);
                    TestHilfen.Warte(() => false, 500);
                    // Visible read after setting a zero point shows that the confirmation did not
                    // close the window.
                    offenNachNullpunkt = form.Visible;
                    // form1_breit is changed just before closing, so the assert below can see that
                    // closing saved the settings.
                    variablen.form1_breit = 1111;
                    form.Close();
                };
                splash.Show();
                ablauf.Start();
                // As Program.Main shows it
                form.ShowDialog();

                Assert.True(offenNachNullpunkt);
                Assert.Contains(dialoge.Texte, t => t.Contains("Nullpunkt >"));
                // The close question appears once and the Yes answer lets the window close.
                Assert.Single(dialoge.Texte, t => t.Contains("Programm beenden"));
                // Reload reads the saved file; Reset and load_settings then restore the defaults
                // for other tests.
                Properties.Settings.Default.Reload();
                Assert.Equal(1111, Properties.Settings.Default.form1_breit);
                Properties.Settings.Default.Reset();
                Form1.load_settings();
            }
        }
    }

    /// <summary>
    /// Form1 with a port scan that finds nothing: the port dialog appears, the user types another
    /// port and the program connects there.
    /// </summary>
    public class PortAuswahlTests
    {
        [Fact]
        public void Ohne_Steuerung_bietet_der_Port_Dialog_einen_eingegebenen_Port_an()
        {
            TestHilfen.WinFormsKontext();
            // With the variable blank, the scan finds no controller and Form1 opens
            // PortAuswahlForm.
            Environment.SetEnvironmentVariable("GRBL_STANDIN_PORT", " ");
            using (var splash = new startup_warten())
            using (var form = new Form1(splash))
            {
                string infoText = null;
                // Only a form callback is given; it keeps the dialog's InfoText, enters the port
                // and confirms it.
                using (new DialogBeantworter(null, dialog =>
                {
                    var auswahl = (PortAuswahlForm)dialog;
                    infoText = auswahl.InfoText;
                    // The controller is plugged in at another port, which the user types in
                    Environment.SetEnvironmentVariable("GRBL_STANDIN_PORT", "/dev/ttyUSB3");
                    auswahl.Controls.OfType<ComboBox>().Single().Text = "/dev/ttyUSB3";
                    auswahl.Controls.OfType<Button>().Single(b => b.Text == "Port übernehmen").PerformClick();
                }))
                {
                    form.Show();
                    Assert.True(TestHilfen.Warte(() => form.textBox_par132.Text.Length > 0, 30000));
                }
                Assert.Equal("Autoscan hat keine Steuerung gefunden - Bitte wählen Sie", infoText);
                // The chosen port is saved in Settings and shown in the title; Reset afterwards
                // removes it for other tests.
                Assert.Equal("/dev/ttyUSB3", Properties.Settings.Default.COM_Port);
                Assert.Contains("/dev/ttyUSB3", form.Text);
                Properties.Settings.Default.Reset();
            }
            // Closed with the window, the port can be opened again
            var executer = new CommandExecuter();
            // The test passes when Initialize, Start and Stop on a fresh executer for the same
            // port complete without an exception.
            executer.Initialize("/dev/ttyUSB3");
            executer.Start();
            executer.Stop();
        }
    }
}
