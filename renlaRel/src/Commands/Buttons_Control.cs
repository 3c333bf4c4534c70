/*
 * Switches the main window between operating modes by enabling or disabling its controls and
 * recoloring its buttons, and fills labels and text boxes from values held in the static variablen
 * class. Initialize stores the Form1 instance in a static field that every other method
 * dereferences, so it must run first; otherwise the first control access throws a
 * NullReferenceException. Each Disp_Mode_* method applies a fixed pattern for one mode and hands
 * the colored buttons to Display_* helpers, which pair Enabled with a color, usually Gainsboro
 * when off and a button-specific color when on. Controls that a mode method does not set keep what
 * the previous call left, so the visible result depends on call order. The Nullpunkte and
 * Parameter methods only format and copy data from variablen into labels and text boxes.
 */
using System.Windows.Forms;

namespace renlaRel.Commands
{
    /// <summary>
    /// Has no instance state: every member is static and acts on the one form stored by Initialize,
    /// so all callers in the program share that single reference.
    /// </summary>
    public class Buttons_Control
    {
        // Übergibt ein Objekt für den Zugriff auf das Form1
        private static Form1 velrotro_zugriff_Form1;

        /// <summary>
        /// Stores the form in the static field velrotro_zugriff_Form1 that every other method
        /// reads. A second call replaces the stored form, and all later calls then act on the new
        /// one. If null is passed, every other method throws a NullReferenceException at its first
        /// control access. As with any WinForms control access, these methods belong on the thread
        /// that created the form.
        /// </summary>
        public static void Initialize(Form1 velrotro_my_Form1)
        {
            velrotro_zugriff_Form1 = velrotro_my_Form1;
        }

        // Löscht alle Eingabsfelder und Buttons.
        public static void Disp_Mode_REF()
        {
            // REF mode: StartBtn and the four set fields are locked. g_code_fenster is not set
            // here, so it keeps whatever state the previous mode left.
            velrotro_zugriff_Form1.StartBtn.Enabled = false;

            velrotro_zugriff_Form1.x_set_0.Enabled = false;
            velrotro_zugriff_Form1.y_set_0.Enabled = false;
            velrotro_zugriff_Form1.z_set_0.Enabled = false;
            velrotro_zugriff_Form1.f_set_100.Enabled = false;

            // The chained assignment gives the same placeholder text to the primary box and the _2
            // box of each axis, so no previous coordinate stays visible after this call. No other
            // mode method writes these boxes.
            velrotro_zugriff_Form1.xTxtBx.Text = velrotro_zugriff_Form1.xTxtBx_2.Text = "-.---";
            velrotro_zugriff_Form1.yTxtBx.Text = velrotro_zugriff_Form1.yTxtBx_2.Text = "-.---";
            velrotro_zugriff_Form1.zTxtBx.Text = velrotro_zugriff_Form1.zTxtBx_2.Text = "-.---";

            // The outer zero-point group stays enabled while its SET and GO sub-groups and both
            // buttons are switched off, so none of the controls in those sub-groups can be used in
            // this mode.
            velrotro_zugriff_Form1.gb_nullpunkt.Enabled = true;
            velrotro_zugriff_Form1.gb_nullpunkt_set.Enabled = false;
            velrotro_zugriff_Form1.gb_nullpunkt_go.Enabled = false;
            NP_SET_Btn(false);
            NP_GO_Btn(false);

            // REF is the only method here that sets STOP_Btn2; every other mode leaves it in
            // whatever state REF or other code gave it.
            velrotro_zugriff_Form1.STOP_Btn.Enabled = true;
            velrotro_zugriff_Form1.STOP_Btn2.Enabled = true;

            // Of the colored buttons, only RefBtn ends up enabled; speed, pause, continue, all six
            // jog and all four step buttons are switched off and shown in their disabled colors.
            Display_Speed(false);
            Display_PauseBtn(false);
            Display_ContinueBtn(false);
            Display_Jog_Button(false);               // Setzt alle JOG-Buttons auf die gleiche Farbe
            Display_Step_Button(false);
            Display_RefBtn(true);

            // The spindle group stays usable in REF, as in JOG and IDLE; the other seven mode
            // methods disable it.
            velrotro_zugriff_Form1.gB_Spindel.Enabled = true;
        }

        // Display setzen
        public static void Disp_Mode_EDIT()
        {
            // EDIT mode enables g_code_fenster and StartBtn, while all four set fields, the
            // zero-point controls, STOP_Btn and every speed, pause, continue, jog and step button
            // are off. RefBtn stays on.
            velrotro_zugriff_Form1.g_code_fenster.Enabled = true;
            velrotro_zugriff_Form1.StartBtn.Enabled = true;

            velrotro_zugriff_Form1.x_set_0.Enabled = false;
            velrotro_zugriff_Form1.y_set_0.Enabled = false;
            velrotro_zugriff_Form1.z_set_0.Enabled = false;
            velrotro_zugriff_Form1.f_set_100.Enabled = false;

            velrotro_zugriff_Form1.gb_nullpunkt.Enabled = false;
            velrotro_zugriff_Form1.gb_nullpunkt_set.Enabled = false;
            velrotro_zugriff_Form1.gb_nullpunkt_go.Enabled = false;
            NP_SET_Btn(false);
            NP_GO_Btn(false);

            // Unlike REF, STOP_Btn is disabled here, and STOP_Btn2 is not set at all.
            velrotro_zugriff_Form1.STOP_Btn.Enabled = false;

            Display_Speed(false);
            Display_PauseBtn(false);
            Display_ContinueBtn(false);
            Display_Jog_Button(false);               // Setzt alle JOG-Buttons auf die gleiche Farbe
            Display_Step_Button(false);
            Display_RefBtn(true);

            velrotro_zugriff_Form1.gB_Spindel.Enabled = false;
        }

        // Display setzen
        public static void Disp_Mode_JOG()
        {
            // JOG mode enables the most controls of any mode: g_code_fenster, StartBtn, all four
            // set fields including f_set_100, both zero-point sub-groups with their SET and GO
            // buttons, STOP_Btn, the step buttons and the spindle group.
            velrotro_zugriff_Form1.g_code_fenster.Enabled = true;
            velrotro_zugriff_Form1.StartBtn.Enabled = true;

            velrotro_zugriff_Form1.x_set_0.Enabled = true;
            velrotro_zugriff_Form1.y_set_0.Enabled = true;
            velrotro_zugriff_Form1.z_set_0.Enabled = true;
            velrotro_zugriff_Form1.f_set_100.Enabled = true;

            // Only JOG enables both zero-point sub-groups and the SET and GO buttons; every other
            // mode method switches them off.
            velrotro_zugriff_Form1.gb_nullpunkt.Enabled = true;
            velrotro_zugriff_Form1.gb_nullpunkt_set.Enabled = true;
            velrotro_zugriff_Form1.gb_nullpunkt_go.Enabled = true;
            NP_SET_Btn(true);
            NP_GO_Btn(true);

            velrotro_zugriff_Form1.STOP_Btn.Enabled = true;

            // Speed, pause and continue stay off in JOG. The jog buttons are not switched as one
            // block here but one direction at a time below.
            Display_Speed(false);
            Display_PauseBtn(false);
            Display_ContinueBtn(false);
            Display_Step_Button(false);

            // Each direction button is enabled only while its remaining travel in variablen is
            // above zero; zero or any negative value disables it. For example Rest_Weg_x_plus = 0
            // greys out X+, while Rest_Weg_x_minus = 12.5 leaves X- enabled in LightBlue. The six
            // checks are independent, so any mix of enabled and disabled directions can result.
            if (variablen.Rest_Weg_x_plus <= 0) Display_MoveRightXBtn(false);
            else Display_MoveRightXBtn(true);

            if (variablen.Rest_Weg_x_minus <= 0) Display_MoveLeftXBtn(false);
            else Display_MoveLeftXBtn(true);

            if (variablen.Rest_Weg_y_plus <= 0) Display_MoveUpYBtn(false);
            else Display_MoveUpYBtn(true);

            if (variablen.Rest_Weg_y_minus <= 0) Display_MoveDownYBtn(false);
            else Display_MoveDownYBtn(true);

            if (variablen.Rest_Weg_z_plus <= 0) Display_MoveUpZBtn(false);
            else Display_MoveUpZBtn(true);

            if (variablen.Rest_Weg_z_minus <= 0) Display_MoveDownZBtn(false);
            else Display_MoveDownZBtn(true);

            // This later call overrides the Display_Step_Button(false) above, so the step buttons
            // end up enabled and the one matching variablen.jog_weite is highlighted.
            Display_Step_Button(true);
            // Among the mode methods, RefBtn is switched off only in JOG, RUN and STOP.
            Display_RefBtn(false);

            velrotro_zugriff_Form1.gB_Spindel.Enabled = true;
        }

        // Display setzen
        public static void Disp_Mode_JOGRUN()
        {
            // JOGRUN mode disables everything it touches except STOP_Btn and RefBtn:
            // g_code_fenster, StartBtn, the set fields, the zero-point controls, speed, pause,
            // continue, jog and step buttons and the spindle group.
            velrotro_zugriff_Form1.g_code_fenster.Enabled = false;
            velrotro_zugriff_Form1.StartBtn.Enabled = false;

            // Eingabefelder im Hauptfenster
            velrotro_zugriff_Form1.x_set_0.Enabled = false;
            velrotro_zugriff_Form1.y_set_0.Enabled = false;
            velrotro_zugriff_Form1.z_set_0.Enabled = false;
            velrotro_zugriff_Form1.f_set_100.Enabled = false;

            // Nullpunkte
            velrotro_zugriff_Form1.gb_nullpunkt.Enabled = false;
            velrotro_zugriff_Form1.gb_nullpunkt_set.Enabled = false;
            velrotro_zugriff_Form1.gb_nullpunkt_go.Enabled = false;
            NP_SET_Btn(false);
            NP_GO_Btn(false);

            // STOP_Btn stays enabled while a jog move runs, since it is the only way offered here
            // to end it besides RefBtn.
            velrotro_zugriff_Form1.STOP_Btn.Enabled = true;

            Display_Speed(false);            // Speed-Buttons
            Display_PauseBtn(false);
            Display_ContinueBtn(false);
            Display_Jog_Button(false);       // Jog-Buttons
            Display_Step_Button(false);      // Schritt-Buttons
            Display_RefBtn(true);

            velrotro_zugriff_Form1.gB_Spindel.Enabled = false;
        }

        // Display setzen
        public static void Disp_Mode_RUN()
        {
            // RUN mode locks editing and start. Of the four set fields only f_set_100 stays
            // enabled.
            velrotro_zugriff_Form1.g_code_fenster.Enabled = false;
            velrotro_zugriff_Form1.StartBtn.Enabled = false;

            velrotro_zugriff_Form1.x_set_0.Enabled = false;
            velrotro_zugriff_Form1.y_set_0.Enabled = false;
            velrotro_zugriff_Form1.z_set_0.Enabled = false;
            velrotro_zugriff_Form1.f_set_100.Enabled = true;

            velrotro_zugriff_Form1.gb_nullpunkt.Enabled = false;
            velrotro_zugriff_Form1.gb_nullpunkt_set.Enabled = false;
            velrotro_zugriff_Form1.gb_nullpunkt_go.Enabled = false;
            NP_SET_Btn(false);
            NP_GO_Btn(false);

            velrotro_zugriff_Form1.STOP_Btn.Enabled = true;

            // Speed and pause are active in RUN, continue is not. The step buttons are not set
            // here, so they keep the state the previous mode left.
            Display_Speed(true);
            Display_PauseBtn(true);
            Display_ContinueBtn(false);
            Display_Jog_Button(false);       // Jog-Buttons
            Display_RefBtn(false);

            velrotro_zugriff_Form1.gB_Spindel.Enabled = false;
        }

        // Display setzen
        public static void Disp_Mode_STOP()
        {
            // STOP mode disables every control it handles except STOP_Btn and the six jog buttons.
            velrotro_zugriff_Form1.g_code_fenster.Enabled = false;
            velrotro_zugriff_Form1.StartBtn.Enabled = false;

            velrotro_zugriff_Form1.x_set_0.Enabled = false;
            velrotro_zugriff_Form1.y_set_0.Enabled = false;
            velrotro_zugriff_Form1.z_set_0.Enabled = false;
            velrotro_zugriff_Form1.f_set_100.Enabled = false;

            velrotro_zugriff_Form1.gb_nullpunkt.Enabled = false;
            velrotro_zugriff_Form1.gb_nullpunkt_set.Enabled = false;
            velrotro_zugriff_Form1.gb_nullpunkt_go.Enabled = false;
            NP_SET_Btn(false);
            NP_GO_Btn(false);

            velrotro_zugriff_Form1.STOP_Btn.Enabled = true;

            Display_Speed(false);            // Speed-Buttons
            Display_PauseBtn(false);
            Display_ContinueBtn(false);
            // All six jog buttons are enabled without the remaining-travel checks that
            // Disp_Mode_JOG applies. The step buttons are not set, so they keep the previous
            // mode's state.
            Display_Jog_Button(true);        // Jog-Buttons
            Display_RefBtn(false);

            velrotro_zugriff_Form1.gB_Spindel.Enabled = false;
        }

        // Display setzen
        public static void Disp_Mode_HALT()
        {
            // HALT mode disables STOP_Btn and every set field and zero-point control, and leaves
            // only ContinueBtn and RefBtn enabled among the colored buttons.
            velrotro_zugriff_Form1.g_code_fenster.Enabled = false;
            velrotro_zugriff_Form1.StartBtn.Enabled = false;

            velrotro_zugriff_Form1.x_set_0.Enabled = false;
            velrotro_zugriff_Form1.y_set_0.Enabled = false;
            velrotro_zugriff_Form1.z_set_0.Enabled = false;
            velrotro_zugriff_Form1.f_set_100.Enabled = false;

            velrotro_zugriff_Form1.gb_nullpunkt.Enabled = false;
            velrotro_zugriff_Form1.gb_nullpunkt_set.Enabled = false;
            velrotro_zugriff_Form1.gb_nullpunkt_go.Enabled = false;
            NP_SET_Btn(false);
            NP_GO_Btn(false);

            velrotro_zugriff_Form1.STOP_Btn.Enabled = false;

            Display_Speed(false);
            Display_PauseBtn(false);
            // Together with Disp_Mode_CHECK, this is the only mode that enables ContinueBtn.
            Display_ContinueBtn(true);
            Display_Jog_Button(false);               // Setzt alle JOG-Buttons auf die gleiche Farbe
            Display_RefBtn(true);

            velrotro_zugriff_Form1.gB_Spindel.Enabled = false;
        }

        // Display setzen
        public static void Disp_Mode_CHECK()
        {
            // CHECK mode sets exactly the same controls to the same values as Disp_Mode_HALT, so a
            // change to one pattern must be repeated in the other if the two are to stay alike.
            velrotro_zugriff_Form1.g_code_fenster.Enabled = false;
            velrotro_zugriff_Form1.StartBtn.Enabled = false;

            velrotro_zugriff_Form1.x_set_0.Enabled = false;
            velrotro_zugriff_Form1.y_set_0.Enabled = false;
            velrotro_zugriff_Form1.z_set_0.Enabled = false;
            velrotro_zugriff_Form1.f_set_100.Enabled = false;

            velrotro_zugriff_Form1.gb_nullpunkt.Enabled = false;
            velrotro_zugriff_Form1.gb_nullpunkt_set.Enabled = false;
            velrotro_zugriff_Form1.gb_nullpunkt_go.Enabled = false;
            NP_SET_Btn(false);
            NP_GO_Btn(false);

            velrotro_zugriff_Form1.STOP_Btn.Enabled = false;

            Display_Speed(false);
            Display_PauseBtn(false);
            Display_ContinueBtn(true);
            Display_Jog_Button(false);               // Setzt alle JOG-Buttons auf die gleiche Farbe
            Display_RefBtn(true);

            velrotro_zugriff_Form1.gB_Spindel.Enabled = false;
        }

        // Display setzen
        public static void Disp_Mode_NP_ANFAHREN()
        {
            // NP_ANFAHREN mode matches Disp_Mode_RUN control for control, except that RefBtn is
            // enabled here.
            velrotro_zugriff_Form1.g_code_fenster.Enabled = false;
            velrotro_zugriff_Form1.StartBtn.Enabled = false;

            velrotro_zugriff_Form1.x_set_0.Enabled = false;
            velrotro_zugriff_Form1.y_set_0.Enabled = false;
            velrotro_zugriff_Form1.z_set_0.Enabled = false;
            // f_set_100 stays enabled here, as in RUN and IDLE, while x_set_0, y_set_0 and z_set_0
            // are locked.
            velrotro_zugriff_Form1.f_set_100.Enabled = true;

            velrotro_zugriff_Form1.gb_nullpunkt.Enabled = false;
            velrotro_zugriff_Form1.gb_nullpunkt_set.Enabled = false;
            velrotro_zugriff_Form1.gb_nullpunkt_go.Enabled = false;
            NP_SET_Btn(false);
            NP_GO_Btn(false);

            velrotro_zugriff_Form1.STOP_Btn.Enabled = true;

            Display_Speed(true);
            Display_PauseBtn(true);
            Display_ContinueBtn(false);
            Display_Jog_Button(false);               // Setzt alle JOG-Buttons auf die gleiche Farbe
            Display_RefBtn(true);

            velrotro_zugriff_Form1.gB_Spindel.Enabled = false;
        }

        // Display setzen
        public static void Disp_Mode_IDLE()
        {
            // IDLE mode never sets StartBtn, so StartBtn keeps the value from the previous mode.
            // Otherwise it matches NP_ANFAHREN, except that the spindle group is enabled here.
            velrotro_zugriff_Form1.g_code_fenster.Enabled = false;
            velrotro_zugriff_Form1.x_set_0.Enabled = false;
            velrotro_zugriff_Form1.y_set_0.Enabled = false;
            velrotro_zugriff_Form1.z_set_0.Enabled = false;
            velrotro_zugriff_Form1.f_set_100.Enabled = true;

            velrotro_zugriff_Form1.gb_nullpunkt.Enabled = false;
            velrotro_zugriff_Form1.gb_nullpunkt_set.Enabled = false;
            velrotro_zugriff_Form1.gb_nullpunkt_go.Enabled = false;
            NP_SET_Btn(false);
            NP_GO_Btn(false);

            velrotro_zugriff_Form1.STOP_Btn.Enabled = true;

            Display_Speed(true);
            Display_PauseBtn(true);
            Display_ContinueBtn(false);
            Display_Jog_Button(false);               // Setzt alle JOG-Buttons auf die gleiche Farbe
            Display_RefBtn(true);

            // IDLE is one of three modes, with REF and JOG, that leave the spindle group enabled.
            velrotro_zugriff_Form1.gB_Spindel.Enabled = true;
        }

        // Display setzen (Nullpunkt SET)
        public static void NP_SET_Btn(bool aktiv)
        {
            // Disabled look: face and border both Gainsboro, so the flat border blends into the
            // face. Enabled look: DeepSkyBlue face with a RoyalBlue border. The two ifs test false
            // and true, so exactly one branch runs per call.
            if (aktiv == false)
            {
                velrotro_zugriff_Form1.NP_SET_Btn.Enabled = false;
                velrotro_zugriff_Form1.NP_SET_Btn.BackColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.NP_SET_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            }
            if (aktiv == true)
            {
                velrotro_zugriff_Form1.NP_SET_Btn.Enabled = true;
                velrotro_zugriff_Form1.NP_SET_Btn.BackColor = System.Drawing.Color.DeepSkyBlue;
                velrotro_zugriff_Form1.NP_SET_Btn.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            }
        }

        // Display setzen (Nullpunkt GO)
        public static void NP_GO_Btn(bool aktiv)
        {
            // Same scheme as NP_SET_Btn, with a Fuchsia face and a black border when enabled.
            // Display_NP_Btn sets the same colors itself, so a change in color here has to be
            // matched there to keep both paths looking alike.
            if (aktiv == false)
            {
                velrotro_zugriff_Form1.NP_GO_Btn.Enabled = false;
                velrotro_zugriff_Form1.NP_GO_Btn.BackColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.NP_GO_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            }
            if (aktiv == true)
            {
                velrotro_zugriff_Form1.NP_GO_Btn.Enabled = true;
                velrotro_zugriff_Form1.NP_GO_Btn.BackColor = System.Drawing.Color.Fuchsia;
                velrotro_zugriff_Form1.NP_GO_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            }
        }




        // Display setzen
        public static void Display_Speed(bool Enable)
        {
            // Applies one flag to all five speed buttons, in the order 10-, 1-, 100, 1+, 10+.
            // f_set_100 is not touched; Display_Speed_reset handles it.
            Display_Speed_10_minus_Btn(Enable);
            Display_Speed_1_minus_Btn(Enable);
            Display_Speed_100_Btn(Enable);
            Display_Speed_1_plus_Btn(Enable);
            Display_Speed_10_plus_Btn(Enable);
        }

        // Display setzen
        public static void Display_alles_aus()
        {
            // Switches off the jog, speed, zero-point, reference, continue and pause buttons and
            // empties the remaining-travel labels. It leaves StartBtn, STOP_Btn, the step buttons,
            // the group boxes and g_code_fenster unchanged.
            Display_Jog_Button(false);              // Alle JOG-Buttons
            Display_Speed(false);                   // Speed-Buttons
            // Display_NP_Btn(false) also disables x_set_0, y_set_0 and z_set_0, the only set
            // fields this method touches.
            Display_NP_Btn(false);                  // Nullpunkt Buttons
            Display_RefBtn(false);                  // Referenzfahrt Button
            Display_ContinueBtn(false);             // Continue Button
            Display_PauseBtn(false);                // Pause Button

            // Passing false here clears the text of all six remaining-travel labels besides
            // disabling them.
            Display_restweg_label(false);           // Restweg-Labels
        }

        // Display setzen
        public static void Display_Jog_Button(bool EIN)
        {
            // JOG-Buttons
            if (EIN == false)
            {
                // Aus
                Display_MoveUpYBtn(false);
                // Both branches call the six per-axis helpers with the same flag and ignore the
                // remaining-travel values; only Disp_Mode_JOG decides direction by direction.
                Display_MoveDownYBtn(false);
                Display_MoveRightXBtn(false);
                Display_MoveLeftXBtn(false);
                Display_MoveUpZBtn(false);
                Display_MoveDownZBtn(false);
            }
            else
            {
                // Ein
                Display_MoveUpYBtn(true);
                Display_MoveDownYBtn(true);
                Display_MoveRightXBtn(true);
                Display_MoveLeftXBtn(true);
                Display_MoveUpZBtn(true);
                Display_MoveDownZBtn(true);
            }
        }

        // Display setzen
        public static void Display_Step_Button(bool EIN)
        {
            // Schritt-Buttons
            if (EIN == false)
            {
                // Aus
                Display_Step1Btn(false);
                // Each step helper decides its highlight on its own. With the flag true, at most
                // one of the four turns LawnGreen, namely the one whose text equals
                // variablen.jog_weite; if jog_weite matches none of them, all four stay LightGray
                // while enabled.
                Display_Step2Btn(false);
                Display_Step3Btn(false);
                Display_Step4Btn(false);
            }
            else
            {
                // Ein
                Display_Step1Btn(true);
                Display_Step2Btn(true);
                Display_Step3Btn(true);
                Display_Step4Btn(true);
            }
        }

        // Display setzen für Y+
        public static void Display_MoveUpYBtn(bool Enable)
        {
            // All six axis helpers share one scheme: Gainsboro face and border when disabled,
            // LightBlue face with a Blue border when enabled.
            if (Enable == false)
            {
                velrotro_zugriff_Form1.MoveUpYBtn.Enabled = false;
                velrotro_zugriff_Form1.MoveUpYBtn.BackColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.MoveUpYBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            }
            else
            {
                velrotro_zugriff_Form1.MoveUpYBtn.Enabled = true;
                velrotro_zugriff_Form1.MoveUpYBtn.BackColor = System.Drawing.Color.LightBlue;
                velrotro_zugriff_Form1.MoveUpYBtn.FlatAppearance.BorderColor = System.Drawing.Color.Blue;
            }
        }

        // Display setzen für Y-
        public static void Display_MoveDownYBtn(bool Enable)
        {
            if (Enable == false)
            {
                velrotro_zugriff_Form1.MoveDownYBtn.Enabled = false;
                velrotro_zugriff_Form1.MoveDownYBtn.BackColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.MoveDownYBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            }
            else
            {
                velrotro_zugriff_Form1.MoveDownYBtn.Enabled = true;
                velrotro_zugriff_Form1.MoveDownYBtn.BackColor = System.Drawing.Color.LightBlue;
                velrotro_zugriff_Form1.MoveDownYBtn.FlatAppearance.BorderColor = System.Drawing.Color.Blue;
            }
        }

        // Display setzen für X+
        public static void Display_MoveRightXBtn(bool Enable)
        {
            if (Enable == false)
            {
                velrotro_zugriff_Form1.MoveRightXBtn.Enabled = false;
                velrotro_zugriff_Form1.MoveRightXBtn.BackColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.MoveRightXBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            }
            else
            {
                velrotro_zugriff_Form1.MoveRightXBtn.Enabled = true;
                velrotro_zugriff_Form1.MoveRightXBtn.BackColor = System.Drawing.Color.LightBlue;
                velrotro_zugriff_Form1.MoveRightXBtn.FlatAppearance.BorderColor = System.Drawing.Color.Blue;
            }
        }

        // Display setzen für X-
        public static void Display_MoveLeftXBtn(bool Enable)
        {
            if (Enable == false)
            {
                velrotro_zugriff_Form1.MoveLeftXBtn.Enabled = false;
                velrotro_zugriff_Form1.MoveLeftXBtn.BackColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.MoveLeftXBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            }
            else
            {
                velrotro_zugriff_Form1.MoveLeftXBtn.Enabled = true;
                velrotro_zugriff_Form1.MoveLeftXBtn.BackColor = System.Drawing.Color.LightBlue;
                velrotro_zugriff_Form1.MoveLeftXBtn.FlatAppearance.BorderColor = System.Drawing.Color.Blue;
            }
        }

        // Display setzen für Z+
        public static void Display_MoveUpZBtn(bool Enable)
        {
            if (Enable == false)
            {
                velrotro_zugriff_Form1.MoveUpZBtn.Enabled = false;
                velrotro_zugriff_Form1.MoveUpZBtn.BackColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.MoveUpZBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            }
            else
            {
                velrotro_zugriff_Form1.MoveUpZBtn.Enabled = true;
                velrotro_zugriff_Form1.MoveUpZBtn.BackColor = System.Drawing.Color.LightBlue;
                velrotro_zugriff_Form1.MoveUpZBtn.FlatAppearance.BorderColor = System.Drawing.Color.Blue;
            }
        }

        // Display setzen für Z-
        public static void Display_MoveDownZBtn(bool Enable)
        {
            if (Enable == false)
            {
                velrotro_zugriff_Form1.MoveDownZBtn.Enabled = false;
                velrotro_zugriff_Form1.MoveDownZBtn.BackColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.MoveDownZBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            }
            else
            {
                velrotro_zugriff_Form1.MoveDownZBtn.Enabled = true;
                velrotro_zugriff_Form1.MoveDownZBtn.BackColor = System.Drawing.Color.LightBlue;
                velrotro_zugriff_Form1.MoveDownZBtn.FlatAppearance.BorderColor = System.Drawing.Color.Blue;
            }
        }


        // Schritt buttons ein/aus    (Schritt 1 = 0,01mm)
        public static void Display_Step1Btn(bool Enable)
        {
            // Disabling a step button only sets its face to LightGray; its border color is not
            // changed.
            if (Enable == false)
            {
                velrotro_zugriff_Form1.Step1Btn.Enabled = false;
                velrotro_zugriff_Form1.Step1Btn.BackColor = System.Drawing.Color.LightGray;
            }
            else
            {
                velrotro_zugriff_Form1.Step1Btn.Enabled = true;
                // The comparison is against the exact text "0.01", so a value written differently,
                // for example "0.010" or "0,01", leaves this button LightGray even though it is
                // enabled.
                if (variablen.jog_weite == "0.01") velrotro_zugriff_Form1.Step1Btn.BackColor = System.Drawing.Color.LawnGreen;
                else velrotro_zugriff_Form1.Step1Btn.BackColor = System.Drawing.Color.LightGray;
            }
        }

        public static void Display_Step2Btn(bool Enable)
        {
            if (Enable == false)
            {
                velrotro_zugriff_Form1.Step2Btn.Enabled = false;
                velrotro_zugriff_Form1.Step2Btn.BackColor = System.Drawing.Color.LightGray;
            }
            else
            {
                velrotro_zugriff_Form1.Step2Btn.Enabled = true;
                // Highlighted only when jog_weite is exactly "0.1"; since each step button tests a
                // different text, two of them never light up together.
                if (variablen.jog_weite == "0.1") velrotro_zugriff_Form1.Step2Btn.BackColor = System.Drawing.Color.LawnGreen;
                else velrotro_zugriff_Form1.Step2Btn.BackColor = System.Drawing.Color.LightGray;
            }
        }

        public static void Display_Step3Btn(bool Enable)
        {
            if (Enable == false)
            {
                velrotro_zugriff_Form1.Step3Btn.Enabled = false;
                velrotro_zugriff_Form1.Step3Btn.BackColor = System.Drawing.Color.LightGray;
            }
            else
            {
                velrotro_zugriff_Form1.Step3Btn.Enabled = true;
                // Highlighted only for the text "1"; a value such as "1.0" would not match.
                if (variablen.jog_weite == "1") velrotro_zugriff_Form1.Step3Btn.BackColor = System.Drawing.Color.LawnGreen;
                else velrotro_zugriff_Form1.Step3Btn.BackColor = System.Drawing.Color.LightGray;
            }
        }

        public static void Display_Step4Btn(bool Enable)
        {
            if (Enable == false)
            {
                velrotro_zugriff_Form1.Step4Btn.Enabled = false;
                velrotro_zugriff_Form1.Step4Btn.BackColor = System.Drawing.Color.LightGray;
            }
            else
            {
                velrotro_zugriff_Form1.Step4Btn.Enabled = true;
                // Highlighted only for the text "10"; otherwise the enabled button keeps the same
                // LightGray face as a disabled one.
                if (variablen.jog_weite == "10") velrotro_zugriff_Form1.Step4Btn.BackColor = System.Drawing.Color.LawnGreen;
                else velrotro_zugriff_Form1.Step4Btn.BackColor = System.Drawing.Color.LightGray;
            }
        }

        // Display setzen REF-Button
        public static void Display_RefBtn(bool EIN)
        {
            // When enabled, RefBtn uses GreenYellow with a DarkGreen border, the same pair as
            // ContinueBtn.
            if (EIN == false)
            {
                velrotro_zugriff_Form1.RefBtn.Enabled = false;
                velrotro_zugriff_Form1.RefBtn.BackColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.RefBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            }
            else
            {
                velrotro_zugriff_Form1.RefBtn.Enabled = true;
                velrotro_zugriff_Form1.RefBtn.BackColor = System.Drawing.Color.GreenYellow;
                velrotro_zugriff_Form1.RefBtn.FlatAppearance.BorderColor = System.Drawing.Color.DarkGreen;
            }
        }

        // Display setzen NP-Buttons
        public static void Display_NP_Btn(bool EIN)
        {
            // Applies the NP_SET_Btn and NP_GO_Btn colors and the enabled state of the x, y and z
            // set fields in one call. f_set_100 and the zero-point group boxes are left as they
            // are.
            if (EIN == false)
            {
                velrotro_zugriff_Form1.NP_SET_Btn.Enabled = false;
                velrotro_zugriff_Form1.NP_SET_Btn.BackColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.NP_SET_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.NP_GO_Btn.Enabled = false;
                velrotro_zugriff_Form1.NP_GO_Btn.BackColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.NP_GO_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.x_set_0.Enabled = false;
                velrotro_zugriff_Form1.y_set_0.Enabled = false;
                velrotro_zugriff_Form1.z_set_0.Enabled = false;
            }
            else
            {
                // These are the same enabled colors that NP_SET_Btn and NP_GO_Btn set, so both
                // paths give the buttons the same look.
                velrotro_zugriff_Form1.NP_SET_Btn.Enabled = true;
                velrotro_zugriff_Form1.NP_SET_Btn.BackColor = System.Drawing.Color.DeepSkyBlue;
                velrotro_zugriff_Form1.NP_SET_Btn.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
                velrotro_zugriff_Form1.NP_GO_Btn.Enabled = true;
                velrotro_zugriff_Form1.NP_GO_Btn.BackColor = System.Drawing.Color.Fuchsia;
                velrotro_zugriff_Form1.NP_GO_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Black;
                velrotro_zugriff_Form1.x_set_0.Enabled = true;
                velrotro_zugriff_Form1.y_set_0.Enabled = true;
                velrotro_zugriff_Form1.z_set_0.Enabled = true;
            }
        }


        // Display+, Display-, Display100 setzen
        public static void Display_Speed_10_minus_Btn(bool Enable)
        {
            // The five speed helpers share one scheme: Gainsboro face and border when disabled,
            // Khaki face with a black border when enabled.
            if (Enable == false)
            {
                velrotro_zugriff_Form1.Speed_10_minus_Btn.Enabled = false;
                velrotro_zugriff_Form1.Speed_10_minus_Btn.BackColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.Speed_10_minus_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            }
            else
            {
                velrotro_zugriff_Form1.Speed_10_minus_Btn.Enabled = true;
                velrotro_zugriff_Form1.Speed_10_minus_Btn.BackColor = System.Drawing.Color.Khaki;
                velrotro_zugriff_Form1.Speed_10_minus_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            }
        }

        public static void Display_Speed_1_minus_Btn(bool Enable)
        {
            if (Enable == false)
            {
                velrotro_zugriff_Form1.Speed_1_minus_Btn.Enabled = false;
                velrotro_zugriff_Form1.Speed_1_minus_Btn.BackColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.Speed_1_minus_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            }
            else
            {
                velrotro_zugriff_Form1.Speed_1_minus_Btn.Enabled = true;
                velrotro_zugriff_Form1.Speed_1_minus_Btn.BackColor = System.Drawing.Color.Khaki;
                velrotro_zugriff_Form1.Speed_1_minus_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            }
        }

        public static void Display_Speed_100_Btn(bool Enable)
        {
            if (Enable == false)
            {
                velrotro_zugriff_Form1.Speed_100_Btn.Enabled = false;
                velrotro_zugriff_Form1.Speed_100_Btn.BackColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.Speed_100_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            }
            else
            {
                velrotro_zugriff_Form1.Speed_100_Btn.Enabled = true;
                velrotro_zugriff_Form1.Speed_100_Btn.BackColor = System.Drawing.Color.Khaki;
                velrotro_zugriff_Form1.Speed_100_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            }
        }

        public static void Display_Speed_1_plus_Btn(bool Enable)
        {
            if (Enable == false)
            {
                velrotro_zugriff_Form1.Speed_1_plus_Btn.Enabled = false;
                velrotro_zugriff_Form1.Speed_1_plus_Btn.BackColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.Speed_1_plus_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            }
            else
            {
                velrotro_zugriff_Form1.Speed_1_plus_Btn.Enabled = true;
                velrotro_zugriff_Form1.Speed_1_plus_Btn.BackColor = System.Drawing.Color.Khaki;
                velrotro_zugriff_Form1.Speed_1_plus_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            }
        }

        public static void Display_Speed_10_plus_Btn(bool Enable)
        {
            if (Enable == false)
            {
                velrotro_zugriff_Form1.Speed_10_plus_Btn.Enabled = false;
                velrotro_zugriff_Form1.Speed_10_plus_Btn.BackColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.Speed_10_plus_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            }
            else
            {
                velrotro_zugriff_Form1.Speed_10_plus_Btn.Enabled = true;
                velrotro_zugriff_Form1.Speed_10_plus_Btn.BackColor = System.Drawing.Color.Khaki;
                velrotro_zugriff_Form1.Speed_10_plus_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Only f_set_100.Enabled is switched and no color changes. The two ifs cover true and
        /// false, so exactly one assignment runs.
        /// </summary>
        public static void Display_Speed_reset(bool EIN)
        {
            if (EIN == true) velrotro_zugriff_Form1.f_set_100.Enabled = true;       // Ein-Setzen
            if (EIN == false) velrotro_zugriff_Form1.f_set_100.Enabled = false;      // Aus-Setzen
        }

        // Display setzen
        public static void Display_PauseBtn(bool Enable)
        {
            // When enabled, PauseBtn uses a Salmon face with a red border.
            if (Enable == false)
            {
                velrotro_zugriff_Form1.PauseBtn.Enabled = false;
                velrotro_zugriff_Form1.PauseBtn.BackColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.PauseBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            }
            else
            {
                velrotro_zugriff_Form1.PauseBtn.Enabled = true;
                velrotro_zugriff_Form1.PauseBtn.BackColor = System.Drawing.Color.Salmon;
                velrotro_zugriff_Form1.PauseBtn.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            }
        }

        // Display setzen
        public static void Display_ContinueBtn(bool Enable)
        {
            // Among the mode methods, ContinueBtn is enabled only by HALT and CHECK.
            if (Enable == false)
            {
                velrotro_zugriff_Form1.ContinueBtn.Enabled = false;
                velrotro_zugriff_Form1.ContinueBtn.BackColor = System.Drawing.Color.Gainsboro;
                velrotro_zugriff_Form1.ContinueBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            }
            else
            {
                velrotro_zugriff_Form1.ContinueBtn.Enabled = true;
                velrotro_zugriff_Form1.ContinueBtn.BackColor = System.Drawing.Color.GreenYellow;
                velrotro_zugriff_Form1.ContinueBtn.FlatAppearance.BorderColor = System.Drawing.Color.DarkGreen;
            }
        }

        // Display setzen
        public static void Display_ClearBtn(bool Enable)
        {
            if (Enable == false)
            {
                velrotro_zugriff_Form1.StartBtn.Enabled = true;
            }
        }

        // Display setzen
        public static void Display_ReadFileBtn(bool Enable)
        {
        }

        // Display setzen
        public static void Display_SendBtn(bool Enable)
        {
            // Copies the flag onto StartBtn.Enabled and changes no color; exactly one of the two
            // ifs runs.
            if (Enable == false)
            {
                velrotro_zugriff_Form1.StartBtn.Enabled = false;
            }
            if (Enable == true)
            {
                velrotro_zugriff_Form1.StartBtn.Enabled = true;
            }
        }

        // Display setzen
        public static void Display_restweg_label(bool sichtbar)
        {
            // Showing only re-enables the six remaining-travel labels and keeps their current
            // text. Hiding disables them and empties their text, so a later call with true shows
            // blank labels until other code writes new values.
            if (sichtbar == true)
            {
                velrotro_zugriff_Form1.lb_rest_x_minus.Enabled = true;
                velrotro_zugriff_Form1.lb_rest_x_plus.Enabled = true;
                velrotro_zugriff_Form1.lb_rest_y_minus.Enabled = true;
                velrotro_zugriff_Form1.lb_rest_y_plus.Enabled = true;
                velrotro_zugriff_Form1.lb_rest_z_minus.Enabled = true;
                velrotro_zugriff_Form1.lb_rest_z_plus.Enabled = true;
            }
            if (sichtbar == false)
            {
                velrotro_zugriff_Form1.lb_rest_x_minus.Enabled = false;
                velrotro_zugriff_Form1.lb_rest_x_minus.Text = "";
                velrotro_zugriff_Form1.lb_rest_x_plus.Enabled = false;
                velrotro_zugriff_Form1.lb_rest_x_plus.Text = "";

                velrotro_zugriff_Form1.lb_rest_y_minus.Enabled = false;
                velrotro_zugriff_Form1.lb_rest_y_minus.Text = "";
                velrotro_zugriff_Form1.lb_rest_y_plus.Enabled = false;
                velrotro_zugriff_Form1.lb_rest_y_plus.Text = "";

                velrotro_zugriff_Form1.lb_rest_z_minus.Enabled = false;
                velrotro_zugriff_Form1.lb_rest_z_minus.Text = "";
                velrotro_zugriff_Form1.lb_rest_z_plus.Enabled = false;
                velrotro_zugriff_Form1.lb_rest_z_plus.Text = "";
            }
        }

        // Display setzen
        public static void Display_Nullpunkte_Text()
        {
            // Nothing happens until variablen.nps_gelesen is true; before that the labels keep
            // whatever visibility and text they already have.
            if (variablen.nps_gelesen == true)
            {
                // Chained assignments make all 18 labels, X, Y and Z for six zero points, visible
                // together.
                velrotro_zugriff_Form1.lb_NP1_X.Visible = velrotro_zugriff_Form1.lb_NP1_Y.Visible = velrotro_zugriff_Form1.lb_NP1_Z.Visible = true;
                velrotro_zugriff_Form1.lb_NP2_X.Visible = velrotro_zugriff_Form1.lb_NP2_Y.Visible = velrotro_zugriff_Form1.lb_NP2_Z.Visible = true;
                velrotro_zugriff_Form1.lb_NP3_X.Visible = velrotro_zugriff_Form1.lb_NP3_Y.Visible = velrotro_zugriff_Form1.lb_NP3_Z.Visible = true;
                velrotro_zugriff_Form1.lb_NP4_X.Visible = velrotro_zugriff_Form1.lb_NP4_Y.Visible = velrotro_zugriff_Form1.lb_NP4_Z.Visible = true;
                velrotro_zugriff_Form1.lb_NP5_X.Visible = velrotro_zugriff_Form1.lb_NP5_Y.Visible = velrotro_zugriff_Form1.lb_NP5_Z.Visible = true;
                velrotro_zugriff_Form1.lb_NP6_X.Visible = velrotro_zugriff_Form1.lb_NP6_Y.Visible = velrotro_zugriff_Form1.lb_NP6_Z.Visible = true;

                // X is shown as NPs[i].X - p27 + p130, Y as NPs[i].Y - p27 + p131, and Z as
                // NPs[i].Z + p27. With X = 100, p27 = 5 and p130 = 2, the label reads 097.000. The
                // format pads to at least three integer digits and rounds to three decimals, so
                // -3.5 becomes -003.500 and 1234.5 becomes 1234.500. The decimal separator follows
                // the current culture.
                velrotro_zugriff_Form1.lb_NP1_X.Text = string.Format("{0:000.000}", variablen.NPs[0].X - variablen.p27 + variablen.p130);
                velrotro_zugriff_Form1.lb_NP1_Y.Text = string.Format("{0:000.000}", variablen.NPs[0].Y - variablen.p27 + variablen.p131);
                // Z adds p27 where X and Y subtract it, and Z gets no p130 or p131 term; with Z =
                // -20 and p27 = 5 the label reads -015.000.
                velrotro_zugriff_Form1.lb_NP1_Z.Text = string.Format("{0:000.000}", variablen.NPs[0].Z + variablen.p27);

                velrotro_zugriff_Form1.lb_NP2_X.Text = string.Format("{0:000.000}", variablen.NPs[1].X - variablen.p27 + variablen.p130);
                velrotro_zugriff_Form1.lb_NP2_Y.Text = string.Format("{0:000.000}", variablen.NPs[1].Y - variablen.p27 + variablen.p131);
                velrotro_zugriff_Form1.lb_NP2_Z.Text = string.Format("{0:000.000}", variablen.NPs[1].Z + variablen.p27);

                velrotro_zugriff_Form1.lb_NP3_X.Text = string.Format("{0:000.000}", variablen.NPs[2].X - variablen.p27 + variablen.p130);
                velrotro_zugriff_Form1.lb_NP3_Y.Text = string.Format("{0:000.000}", variablen.NPs[2].Y - variablen.p27 + variablen.p131);
                velrotro_zugriff_Form1.lb_NP3_Z.Text = string.Format("{0:000.000}", variablen.NPs[2].Z + variablen.p27);

                velrotro_zugriff_Form1.lb_NP4_X.Text = string.Format("{0:000.000}", variablen.NPs[3].X - variablen.p27 + variablen.p130);
                velrotro_zugriff_Form1.lb_NP4_Y.Text = string.Format("{0:000.000}", variablen.NPs[3].Y - variablen.p27 + variablen.p131);
                velrotro_zugriff_Form1.lb_NP4_Z.Text = string.Format("{0:000.000}", variablen.NPs[3].Z + variablen.p27);

                velrotro_zugriff_Form1.lb_NP5_X.Text = string.Format("{0:000.000}", variablen.NPs[4].X - variablen.p27 + variablen.p130);
                velrotro_zugriff_Form1.lb_NP5_Y.Text = string.Format("{0:000.000}", variablen.NPs[4].Y - variablen.p27 + variablen.p131);
                velrotro_zugriff_Form1.lb_NP5_Z.Text = string.Format("{0:000.000}", variablen.NPs[4].Z + variablen.p27);

                // NPs is read at indices 0 to 5, so it must hold at least six entries when
                // nps_gelesen is true.
                velrotro_zugriff_Form1.lb_NP6_X.Text = string.Format("{0:000.000}", variablen.NPs[5].X - variablen.p27 + variablen.p130);
                velrotro_zugriff_Form1.lb_NP6_Y.Text = string.Format("{0:000.000}", variablen.NPs[5].Y - variablen.p27 + variablen.p131);
                velrotro_zugriff_Form1.lb_NP6_Z.Text = string.Format("{0:000.000}", variablen.NPs[5].Z + variablen.p27);
            }
        }

        /// <summary>
        /// Each of the six radio buttons is tested on its own: a point's three labels turn Yellow
        /// when its button is checked and LightGray otherwise. The colors are set whether or not
        /// the label texts have been filled.
        /// </summary>
        public static void Display_Nullpunkte_Farbe()
        {
            if (velrotro_zugriff_Form1.rB_NP1_aktiv.Checked == true)
            {
                velrotro_zugriff_Form1.lb_NP1_X.BackColor = velrotro_zugriff_Form1.lb_NP1_Y.BackColor = velrotro_zugriff_Form1.lb_NP1_Z.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                velrotro_zugriff_Form1.lb_NP1_X.BackColor = velrotro_zugriff_Form1.lb_NP1_Y.BackColor = velrotro_zugriff_Form1.lb_NP1_Z.BackColor = System.Drawing.Color.LightGray;
            }

            if (velrotro_zugriff_Form1.rB_NP2_aktiv.Checked == true)
            {
                velrotro_zugriff_Form1.lb_NP2_X.BackColor = velrotro_zugriff_Form1.lb_NP2_Y.BackColor = velrotro_zugriff_Form1.lb_NP2_Z.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                velrotro_zugriff_Form1.lb_NP2_X.BackColor = velrotro_zugriff_Form1.lb_NP2_Y.BackColor = velrotro_zugriff_Form1.lb_NP2_Z.BackColor = System.Drawing.Color.LightGray;
            }

            if (velrotro_zugriff_Form1.rB_NP3_aktiv.Checked == true)
            {
                velrotro_zugriff_Form1.lb_NP3_X.BackColor = velrotro_zugriff_Form1.lb_NP3_Y.BackColor = velrotro_zugriff_Form1.lb_NP3_Z.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                velrotro_zugriff_Form1.lb_NP3_X.BackColor = velrotro_zugriff_Form1.lb_NP3_Y.BackColor = velrotro_zugriff_Form1.lb_NP3_Z.BackColor = System.Drawing.Color.LightGray;
            }

            if (velrotro_zugriff_Form1.rB_NP4_aktiv.Checked == true)
            {
                velrotro_zugriff_Form1.lb_NP4_X.BackColor = velrotro_zugriff_Form1.lb_NP4_Y.BackColor = velrotro_zugriff_Form1.lb_NP4_Z.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                velrotro_zugriff_Form1.lb_NP4_X.BackColor = velrotro_zugriff_Form1.lb_NP4_Y.BackColor = velrotro_zugriff_Form1.lb_NP4_Z.BackColor = System.Drawing.Color.LightGray;
            }

            if (velrotro_zugriff_Form1.rB_NP5_aktiv.Checked == true)
            {
                velrotro_zugriff_Form1.lb_NP5_X.BackColor = velrotro_zugriff_Form1.lb_NP5_Y.BackColor = velrotro_zugriff_Form1.lb_NP5_Z.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                velrotro_zugriff_Form1.lb_NP5_X.BackColor = velrotro_zugriff_Form1.lb_NP5_Y.BackColor = velrotro_zugriff_Form1.lb_NP5_Z.BackColor = System.Drawing.Color.LightGray;
            }

            if (velrotro_zugriff_Form1.rB_NP6_aktiv.Checked == true)
            {
                velrotro_zugriff_Form1.lb_NP6_X.BackColor = velrotro_zugriff_Form1.lb_NP6_Y.BackColor = velrotro_zugriff_Form1.lb_NP6_Z.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                velrotro_zugriff_Form1.lb_NP6_X.BackColor = velrotro_zugriff_Form1.lb_NP6_Y.BackColor = velrotro_zugriff_Form1.lb_NP6_Z.BackColor = System.Drawing.Color.LightGray;
            }
        }


        // Display setzen
        // Parameter in die Parameter-Boxen eintragen
        public static void Display_Parameter_Text()
        {
            // Copies selected entries of variablen.Parameter straight into text boxes with the
            // same number: indices 0 to 6, 10 to 13, 20 to 27, 30 to 32, 100 to 102, 110 to 112,
            // 120 to 122 and 130 to 132. Parameter must therefore reach at least index 132. The
            // copy is one way; this method writes nothing from the boxes back into Parameter.
            velrotro_zugriff_Form1.textBox_par0.Text = variablen.Parameter[0];
            velrotro_zugriff_Form1.textBox_par1.Text = variablen.Parameter[1];
            velrotro_zugriff_Form1.textBox_par2.Text = variablen.Parameter[2];
            velrotro_zugriff_Form1.textBox_par3.Text = variablen.Parameter[3];
            velrotro_zugriff_Form1.textBox_par4.Text = variablen.Parameter[4];
            velrotro_zugriff_Form1.textBox_par5.Text = variablen.Parameter[5];
            velrotro_zugriff_Form1.textBox_par6.Text = variablen.Parameter[6];

            velrotro_zugriff_Form1.textBox_par10.Text = variablen.Parameter[10];
            velrotro_zugriff_Form1.textBox_par11.Text = variablen.Parameter[11];
            velrotro_zugriff_Form1.textBox_par12.Text = variablen.Parameter[12];
            velrotro_zugriff_Form1.textBox_par13.Text = variablen.Parameter[13];

            velrotro_zugriff_Form1.textBox_par20.Text = variablen.Parameter[20];
            velrotro_zugriff_Form1.textBox_par21.Text = variablen.Parameter[21];
            velrotro_zugriff_Form1.textBox_par22.Text = variablen.Parameter[22];
            velrotro_zugriff_Form1.textBox_par23.Text = variablen.Parameter[23];
            velrotro_zugriff_Form1.textBox_par24.Text = variablen.Parameter[24];
            velrotro_zugriff_Form1.textBox_par25.Text = variablen.Parameter[25];
            velrotro_zugriff_Form1.textBox_par26.Text = variablen.Parameter[26];
            velrotro_zugriff_Form1.textBox_par27.Text = variablen.Parameter[27];

            velrotro_zugriff_Form1.textBox_par30.Text = variablen.Parameter[30];
            velrotro_zugriff_Form1.textBox_par31.Text = variablen.Parameter[31];
            velrotro_zugriff_Form1.textBox_par32.Text = variablen.Parameter[32];

            // The numbering jumps from 32 to 100; indices in between have no box here and are not
            // shown by this method.
            velrotro_zugriff_Form1.textBox_par100.Text = variablen.Parameter[100];
            velrotro_zugriff_Form1.textBox_par101.Text = variablen.Parameter[101];
            velrotro_zugriff_Form1.textBox_par102.Text = variablen.Parameter[102];

            velrotro_zugriff_Form1.textBox_par110.Text = variablen.Parameter[110];
            velrotro_zugriff_Form1.textBox_par111.Text = variablen.Parameter[111];
            velrotro_zugriff_Form1.textBox_par112.Text = variablen.Parameter[112];

            velrotro_zugriff_Form1.textBox_par120.Text = variablen.Parameter[120];
            velrotro_zugriff_Form1.textBox_par121.Text = variablen.Parameter[121];
            velrotro_zugriff_Form1.textBox_par122.Text = variablen.Parameter[122];

            velrotro_zugriff_Form1.textBox_par130.Text = variablen.Parameter[130];
            velrotro_zugriff_Form1.textBox_par131.Text = variablen.Parameter[131];
            velrotro_zugriff_Form1.textBox_par132.Text = variablen.Parameter[132];
        }
    }
}
