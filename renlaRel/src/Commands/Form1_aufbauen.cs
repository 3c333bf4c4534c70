/*
 * Applies stored layout settings to the main form. Initialize must hand over the form before
 * init_Form1_aufbauen runs, since every step goes through that static reference. In custom mode
 * the developer, status and position controls are hidden, and the window size is taken from
 * variablen. Form1.load_settings then runs, and only afterwards are the G-code and graphics box
 * positions and sizes read from variablen.
 */
using System.Drawing;
using renlaRel;

namespace renlaRel.Commands
{
    //Datenlogik für die Form1
    public class Form1_aufbauen
    {
        private static Form1 velrotro_zugriff_Form1;
        public static void Initialize(Form1 velrotro_my_Form1)
        {
            velrotro_zugriff_Form1 = velrotro_my_Form1;
        }
        public static void init_Form1_aufbauen()
        {
            //Bei Custom_Mode Überschreibung der Parameter aus der Datei nc-control.ini
            if (variablen.Custom_Mode == true)
            {
                velrotro_zugriff_Form1.textBox_rx.Visible = false;
                velrotro_zugriff_Form1.gB_Entwickler_Befehle.Visible = false;
                velrotro_zugriff_Form1.gB_Speed.Visible = false;
                velrotro_zugriff_Form1.mposx.Visible = false;
                velrotro_zugriff_Form1.mposy.Visible = false;
                velrotro_zugriff_Form1.mposz.Visible = false;
                velrotro_zugriff_Form1.button9.Visible = false;
                velrotro_zugriff_Form1.button30.Visible = false;
                velrotro_zugriff_Form1.StatusTxtBx.Visible = false;
                velrotro_zugriff_Form1.chkBx_Endstufe_Aktiv.Visible = false;
                velrotro_zugriff_Form1.StatusLbl.Visible = false;
                velrotro_zugriff_Form1.gB_Status.Visible = false;
                // Only custom mode overrides the window size; otherwise the form keeps its own
                // size.
                velrotro_zugriff_Form1.Width = variablen.form1_breit;
                velrotro_zugriff_Form1.Height = variablen.form1_hoch;

            }
            Form1.load_settings();

            //Nachladen der Werte die im Backup des Form1 gespeichert sind
            velrotro_zugriff_Form1.gB_G_Code.Location = new Point(variablen.g_code_box_posX, variablen.g_code_box_posY);
            velrotro_zugriff_Form1.gB_G_Code.Size = new Size(variablen.g_code_box_breit, variablen.g_code_box_hoch);
            // Inner controls stay smaller than their group boxes: a 400 x 300 G-code box gives a
            // 370 x 260 text window.
            velrotro_zugriff_Form1.g_code_fenster.Size = new Size(variablen.g_code_box_breit - 30, variablen.g_code_box_hoch - 40);
            velrotro_zugriff_Form1.gb_nc_grafik.Location = new Point(variablen.grafik_box_posX, variablen.grafik_box_posY);
            velrotro_zugriff_Form1.gb_nc_grafik.Size = new Size(variablen.grafik_box_breit, variablen.grafik_box_hoch);
            // Same idea with other margins: a 500 x 400 graphics box gives a 480 x 360 picture.
            velrotro_zugriff_Form1.pictureBox1.Size = new Size(variablen.grafik_box_breit - 20, variablen.grafik_box_hoch - 40);
            velrotro_zugriff_Form1.pictureBox1.BackColor = variablen.grafik_color_hintergrund;
        }
    }
}
