/*
 * Converts the machine position held in variablen into work coordinates and writes positions and
 * remaining travel to text boxes and labels on Form1. Initialize must store the form before any
 * other method runs, since each of them dereferences it. wpos_rechnen fills the
 * variablen.aktuelle_wpos_* values that wpos_anzeigen then shows. It uses -999 as a marker for
 * "zero points not read", which the display turns into "-.---". mpos_anzeigen and rest_anzeigen
 * work only from the machine position and fixed travel limits.
 */
using renlaRel;
using System;
using System.Windows.Forms;

namespace renlaRel.Commands
{
    public class Restweg
    {
        private static Form1 velrotro_zugriff_Form1;

        public static void Initialize(Form1 velrotro_my_Form1)
        {
            velrotro_zugriff_Form1 = velrotro_my_Form1;
        }

        public static void wpos_rechnen()
        {
            // Without read zero points there is no offset to subtract, so the -999 marker is
            // stored instead.
            if (variablen.nps_gelesen)
            {
                // The selected zero point number is 1-based while NPs is indexed from 0, so number
                // 3 reads NPs[2].
                int idx = velrotro_zugriff_Form1.aktiver_rb() - 1; //eins zurücksetzen, da Array mit 0 beginnt

                //Umrechnung von Machine Position (MPos) auf Work Position (WPos)
                variablen.aktuelle_wpos_x = variablen.aktuelle_mpos_x
                                            - variablen.NPs[idx].X
                                           + variablen.p27 - variablen.p130;

                // Every axis uses the same formula; for example MPos 50, zero point 20, p27 2 and
                // p131 1 give 50 - 20 + 2 - 1 = 31.
                variablen.aktuelle_wpos_y = variablen.aktuelle_mpos_y
                                            - variablen.NPs[idx].Y
                                            + variablen.p27 - variablen.p131;

                variablen.aktuelle_wpos_z = variablen.aktuelle_mpos_z
                                            - variablen.NPs[idx].Z
                                            + variablen.p27 - variablen.p132;
            }
            else
            {
                // -999 is the value wpos_anzeigen checks for on each axis.
                variablen.aktuelle_wpos_x = -999;
                variablen.aktuelle_wpos_y = -999;
                variablen.aktuelle_wpos_z = -999;
                velrotro_zugriff_Form1.xTxtBx.Text = velrotro_zugriff_Form1.zTxtBx_2.Text = "-.---";
            }
        }

        public static void wpos_anzeigen()
        {
            // Format "000.000" pads to three integer and three decimal digits: 5.5 becomes
            // "005.500" and -5.5 becomes "-005.500".
            velrotro_zugriff_Form1.xTxtBx.Text = string.Format("{0:000.000}", variablen.aktuelle_wpos_x);
            velrotro_zugriff_Form1.yTxtBx.Text = string.Format("{0:000.000}", variablen.aktuelle_wpos_y);
            velrotro_zugriff_Form1.zTxtBx.Text = string.Format("{0:000.000}", variablen.aktuelle_wpos_z);

            //Duplikat: wpos im Tab Online
            velrotro_zugriff_Form1.xTxtBx_2.Text = velrotro_zugriff_Form1.xTxtBx.Text;
            velrotro_zugriff_Form1.yTxtBx_2.Text = velrotro_zugriff_Form1.yTxtBx.Text;
            velrotro_zugriff_Form1.zTxtBx_2.Text = velrotro_zugriff_Form1.zTxtBx.Text;

            // The formatted number is overwritten here, so both copies show "-.---" for a marked
            // axis; the equality test works because -999 is stored exactly.
            if (variablen.aktuelle_wpos_x == -999)
            {
                velrotro_zugriff_Form1.xTxtBx.Text = velrotro_zugriff_Form1.xTxtBx_2.Text = "-.---";
            }

            if (variablen.aktuelle_wpos_y == -999)
            {
                velrotro_zugriff_Form1.yTxtBx.Text = velrotro_zugriff_Form1.yTxtBx_2.Text = "-.---";
            }

            if (variablen.aktuelle_wpos_z == -999)
            {
                velrotro_zugriff_Form1.zTxtBx.Text = velrotro_zugriff_Form1.zTxtBx_2.Text = "-.---";
            }
        }

        public static void mpos_anzeigen()
        {
            // Shows the raw machine position in the same padded format, with no zero-point offset
            // applied.
            velrotro_zugriff_Form1.mposx.Text = string.Format("{0:000.000}", variablen.aktuelle_mpos_x);
            velrotro_zugriff_Form1.mposy.Text = string.Format("{0:000.000}", variablen.aktuelle_mpos_y);
            velrotro_zugriff_Form1.mposz.Text = string.Format("{0:000.000}", variablen.aktuelle_mpos_z);
        }

        /// <summary>
        /// Remaining travel in the minus direction is taken as the machine position itself. In the
        /// plus direction it is the travel konstanten.my_MF70_Verfahweg_x/_y/_z (155, 73, 63) minus
        /// that position; for example, X at 55 leaves 100.
        /// </summary>
        public static void rest_anzeigen()

        {
            // Because the minus-side distance is the position itself, a negative machine position
            // yields a negative remaining travel.
            variablen.Rest_Weg_x_minus = variablen.aktuelle_mpos_x;
            variablen.Rest_Weg_y_minus = variablen.aktuelle_mpos_y;
            variablen.Rest_Weg_z_minus = variablen.aktuelle_mpos_z;

            variablen.Rest_Weg_x_plus = konstanten.my_MF70_Verfahweg_x - variablen.Rest_Weg_x_minus;
            variablen.Rest_Weg_y_plus = konstanten.my_MF70_Verfahweg_y - variablen.Rest_Weg_y_minus;
            variablen.Rest_Weg_z_plus = konstanten.my_MF70_Verfahweg_z - variablen.Rest_Weg_z_minus;

            // The labels are written only after all six values are computed, so they reflect a
            // single position reading.
            velrotro_zugriff_Form1.lb_rest_x_minus.Text = string.Format("{0:000.000}", variablen.Rest_Weg_x_minus);
            velrotro_zugriff_Form1.lb_rest_y_minus.Text = string.Format("{0:000.000}", variablen.Rest_Weg_y_minus);
            velrotro_zugriff_Form1.lb_rest_z_minus.Text = string.Format("{0:000.000}", variablen.Rest_Weg_z_minus);

            velrotro_zugriff_Form1.lb_rest_x_plus.Text = string.Format("{0:000.000}", variablen.Rest_Weg_x_plus);
            velrotro_zugriff_Form1.lb_rest_y_plus.Text = string.Format("{0:000.000}", variablen.Rest_Weg_y_plus);
            velrotro_zugriff_Form1.lb_rest_z_plus.Text = string.Format("{0:000.000}", variablen.Rest_Weg_z_plus);
        }
    }
}
