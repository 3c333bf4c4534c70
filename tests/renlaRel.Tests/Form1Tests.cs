/*
 * Tests Form1 and its helpers one piece at a time: the mode state machine enabling and disabling
 * controls, settings saved to and reloaded from user.config, the G-code editor's line count and
 * jump, parsing of the factory parameter resource into commands, drawing a G-code path into the
 * picture box, and the angle reduction in zeichnen. The form tests reach Form1 members by name
 * strings through TestHilfen.Feld and TestHilfen.Rufe, so renaming those members in Form1 breaks
 * these tests.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using renlaRel.Commands;
using renlaRel.Properties;
using Utilities.GUI;
using Xunit;

namespace renlaRel.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void Betriebsarten_schalten_die_Bedienelemente_von_Form1()
        {
            using (var form = new Form1(new startup_warten()))
            {
                var maschine = TestHilfen.Feld<GuiStateMachine>(form, "_guiMachine");
                // Start: REF pattern, nothing may be zeroed or started yet
                Assert.Equal(Betriebsart.REF, maschine.CurrentBetriebsart);
                Assert.False(form.x_set_0.Enabled);
                Assert.False(form.StartBtn.Enabled);

                // MoveNextAndRunDispMode returns the new mode and also applies its control
                // pattern, so each assert after it checks the display of that mode.
                Assert.Equal(Betriebsart.JOG, maschine.MoveNextAndRunDispMode(Activity.ButtonClickRefAbgeschlossen));
                Assert.True(form.x_set_0.Enabled);
                Assert.True(form.gb_nullpunkt_set.Enabled);

                Assert.Equal(Betriebsart.EDIT, maschine.MoveNextAndRunDispMode(Activity.ButtonClickEdit));
                Assert.False(form.STOP_Btn.Enabled);
                Assert.False(form.gb_nullpunkt.Enabled);

                // Not allowed from EDIT: the mode and the controls stay
                Assert.Equal(Betriebsart.EDIT, maschine.MoveNextAndRunDispMode(Activity.ButtonClickHalt));
                Assert.False(form.STOP_Btn.Enabled);

                // From EDIT, starting NC moves to CHECK, and a negative check result returns to
                // EDIT.
                Assert.Equal(Betriebsart.CHECK, maschine.MoveNextAndRunDispMode(Activity.ButtonClickStartNC));
                Assert.Equal(Betriebsart.EDIT, maschine.MoveNextAndRunDispMode(Activity.CheckGCodeNegativ));
            }
        }

        [Fact]
        public void Einstellungen_werden_gespeichert_und_wieder_geladen()
        {
            // The finally block resets and reloads the settings, so the values written here do not
            // reach other tests that read user.config.
            try
            {
                variablen.form1_breit = 1234;
                variablen.grafik_zoom = 2.5;
                variablen.grafik_color_bahn_oben = Color.Orange;
                variablen.grafik_bahn_unten_show = false;
                // The round trip goes from variablen through save_settings into user.config;
                // Reload and load_settings then bring the values back into variablen.
                Form1.save_settings();

                // Overwriting the values first proves that the asserts below see what
                // load_settings read, not what was left in memory.
                variablen.form1_breit = 0;
                variablen.grafik_zoom = 0;
                variablen.grafik_color_bahn_oben = Color.Empty;
                variablen.grafik_bahn_unten_show = true;
                // Reload drops the in-memory Settings values so the saved file is read again.
                Settings.Default.Reload();
                Form1.load_settings();

                Assert.Equal(1234, variablen.form1_breit);
                Assert.Equal(2.5, variablen.grafik_zoom);
                // Colours are compared by ToArgb because Color equality also compares the name,
                // and a colour read back from settings can differ from the named Color.Orange in
                // that alone.
                Assert.Equal(Color.Orange.ToArgb(), variablen.grafik_color_bahn_oben.ToArgb());
                Assert.False(variablen.grafik_bahn_unten_show);

                // A start without user.config reads the defaults; saving only the port then, as
                // the port scan does, keeps the colours
                string testhost = Path.GetFileName(Assembly.GetEntryAssembly().Location) + "_";
                // Only user.config files whose path contains the test host's executable name
                // followed by an underscore are deleted, so config files of other programs under
                // LocalApplicationData stay untouched.
                foreach (string datei in Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "user.config", SearchOption.AllDirectories)
                                                  .Where(d => d.Contains(testhost)))
                {
                    File.Delete(datei);
                }
                Settings.Default.Reload();
                Form1.load_settings();
                // Saving only COM_Port after loading the defaults must not store empty colours;
                // the background read back is still white.
                Settings.Default.COM_Port = "/dev/ttyACM0";
                Settings.Default.Save();
                Settings.Default.Reload();
                Assert.Equal(Color.White.ToArgb(), Settings.Default.grafik_color_hintergrund.ToArgb());
            }
            finally
            {
                // Reset writes the defaults back, and load_settings carries them into variablen
                // for the tests that follow.
                Settings.Default.Reset();
                Form1.load_settings();
            }
        }

        [Fact]
        public void G_Code_Editor_zaehlt_Zeilen_und_springt_zur_Zeile()
        {
            using (var fenster = new Form())
            {
                var editor = new GCodeEditor { Dock = DockStyle.Fill };
                fenster.Controls.Add(editor);
                fenster.Show();
                editor.Text = string.Join("\n", Enumerable.Range(1, 40).Select(i => "G1 X" + i));

                Assert.Equal(40, editor.Lines.Length);
                // The inner controls are found by name with searchAllChildren set, so renaming the
                // controls inside GCodeEditor breaks these lookups.
                Assert.Equal("40 Zeilen", editor.Controls.Find("m_rowCountLbl", true)[0].Text);

                // The user types the line number beside "Springen" and clicks it
                editor.Controls.Find("m_lineJumpTb", true)[0].Text = "25";
                ((Button)editor.Controls.Find("m_JumpToLineBtn", true)[0]).PerformClick();
                // The selected text proves that the jump counts lines from 1.
                Assert.Equal("G1 X25", ((TextBox)editor.Controls.Find("m_editor", true)[0]).SelectedText);

                // Jumping back up and to the first line stays inside the text
                editor.MarkLine(1);
                // MarkLine(1) selects the first line, the lower end of the range.
                Assert.Equal("G1 X1", ((TextBox)editor.Controls.Find("m_editor", true)[0]).SelectedText);
            }
        }

        [Fact]
        public void Werkseinstellungen_ergeben_je_Parameter_einen_Befehl()
        {
            // Each parameter line of the Factory_SetUp_MF70 resource becomes one command; 34 is
            // the number of parameters the test expects in it.
            var befehle = EEPromParameterParser.Parse(Resources.Factory_SetUp_MF70);

            Assert.Equal(34, befehle.Count);
            // CommandBase.ConvertToString turns the instruction bytes back into text, including
            // the trailing \n.
            Assert.Equal("$0=10\n", CommandBase.ConvertToString(befehle[0].Instruction));
            Assert.Contains(befehle, b => CommandBase.ConvertToString(b.Instruction) == "$130=155.000\n");
            Assert.Contains(befehle, b => CommandBase.ConvertToString(b.Instruction) == "$132=63.000\n");
        }

        [Fact]
        public void NC_Grafik_zeichnet_die_Bahn_oben_und_unten()
        {
            using (var form = new Form1(new startup_warten()))
            {
                // These globals fix zoom, pan, colours and visible layers, so the pixel positions
                // below do not depend on values left by other tests.
                variablen.nps_gelesen = false;
                variablen.grafik_zoom = 1;
                variablen.grafik_panX = variablen.grafik_panY = 0;
                variablen.grafik_color_hintergrund = Color.White;
                variablen.grafik_color_bahn_oben = Color.Lime;
                variablen.grafik_color_bahn_unten = Color.Blue;
                variablen.grafik_bahn_oben_show = variablen.grafik_bahn_unten_show = true;
                variablen.grafik_bett_show = false;
                form.pictureBox1.Size = new Size(310, 146);   // 2 Bildpunkte je mm
                // Without zero points the path starts at machine zero (top right of the bed)
                form.g_code_fenster.Text = "G0 X-100 Y-10 Z5\r\nG1 Z-1 F100\r\nG1 X-100 Y-60 (Tasche)";

                // The drawing method is called by name; it reads g_code_fenster and renders into
                // pictureBox1.Image, which is read back as a Bitmap.
                TestHilfen.Rufe(form, "zeichne_gcode_aus_datei");

                // At 2 px per mm with machine zero at the top right, X -50 lies 100 px left of 310
                // (column 210) and Y -5 lies 10 px below the top (row 146 - 136 = 10); X -100
                // gives column 110, and row 86 is Y -43, which lies on the cut from Y -10 to Y
                // -60.
                var bild = (Bitmap)form.pictureBox1.Image;
                // G0 from 0,0 to -100,-10 above the work piece: (55 + 45) / 2 ... at x=-50,y=-5
                Assert.Equal(Color.Lime.ToArgb(), bild.GetPixel(210, 146 - 136).ToArgb());
                // G1 down the Y axis at x=-100 below zero: pixel column 110
                Assert.Equal(Color.Blue.ToArgb(), bild.GetPixel(110, 146 - 60).ToArgb());
                // Pixel (300, 140) lies near the bottom right, away from the path, and keeps the
                // background colour.
                Assert.Equal(Color.White.ToArgb(), bild.GetPixel(300, 140).ToArgb());
            }
        }

        [Fact]
        public void Winkel_wird_auf_die_Teilung_zurueckgefuehrt()
        {
            // The second argument gives the pitch as 360 divided by it (4 gives 90, 6 gives 60);
            // direction (1, 1) is 45 degrees, already inside 0 .. 90; the trailing 6 is the number
            // of decimal places Assert.Equal compares.
            Assert.Equal(45, zeichnen.winkel(0, 4, 1, 1), 6);
            // 90 + 10 = 100 degrees, pitch 90
            Assert.Equal(10, zeichnen.winkel(10, 4, 0, 1), 6);
            // negative angles come back into 0 .. pitch: -45 with pitch 60 gives 15
            Assert.Equal(15, zeichnen.winkel(0, 6, 1, -1), 6);
        }
    }
}
