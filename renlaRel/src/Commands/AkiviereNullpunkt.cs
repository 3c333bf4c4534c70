/*
 * Turns the zero-point number in variablen.aktueller_NP_nr into the matching G54 to G59 line and
 * info text. Number n selects G(53+n), so 3 gives "G56\n" and "Nullpunkt 3 aktiviert". The number
 * is read once, in the constructor, so a later change to it does not alter an instance already
 * built.
 */
using System.Windows.Forms;

namespace renlaRel.Commands
{
    public class AkiviereNullpunkt : CommandBase
    {

        private static Form1 velrotro_zugriff_Form1;
        public static void Initialize(Form1 velrotro_my_Form1)
        {
            velrotro_zugriff_Form1 = velrotro_my_Form1;
        }

        public AkiviereNullpunkt()
        {
            // Numbers below 1 or above 6 return before any assignment. Instruction and InfoText
            // then keep whatever CommandBase leaves in them.
            if (variablen.aktueller_NP_nr < 1) return;
            if (variablen.aktueller_NP_nr > 6) return;
            if (variablen.aktueller_NP_nr == 1)
            {
                Instruction = ConvertToByteArray("G54" + EnvironmentExt.NewLine);
                InfoText = "Nullpunkt 1 aktiviert";
            }
            if (variablen.aktueller_NP_nr == 2)
            {
                Instruction = ConvertToByteArray("G55" + EnvironmentExt.NewLine);
                InfoText = "Nullpunkt 2 aktiviert";
            }
            if (variablen.aktueller_NP_nr == 3)
            {
                Instruction = ConvertToByteArray("G56" + EnvironmentExt.NewLine);
                InfoText = "Nullpunkt 3 aktiviert";
            }
            if (variablen.aktueller_NP_nr == 4)
            {
                Instruction = ConvertToByteArray("G57" + EnvironmentExt.NewLine);
                InfoText = "Nullpunkt 4 aktiviert";
            }
            if (variablen.aktueller_NP_nr == 5)
            {
                Instruction = ConvertToByteArray("G58" + EnvironmentExt.NewLine);
                InfoText = "Nullpunkt 5 aktiviert";
            }
            if (variablen.aktueller_NP_nr == 6)
            {
                Instruction = ConvertToByteArray("G59" + EnvironmentExt.NewLine);
                InfoText = "Nullpunkt 6 aktiviert";
            }
             
        }

        
    }
}
