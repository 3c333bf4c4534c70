/*
 * Builds a command that makes the current position the zero of X, Y and Z together in the work
 * coordinate system chosen on Form1. The constructor calls Form1.aktiver_rb() through the static
 * reference set by Initialize, so Initialize must run before the first instance is created. The
 * number is stored in variablen.aktueller_NP_nr. Only 1 to 6 match a branch; for example, 2 gives
 * "G10 P2 L20 X0 Y0 Z0".
 */
using renlaRel;

namespace renlaRel.Commands
{
    /// <summary>
    /// NC-Command um den aktuellen Punkt als Nullpunkt zu adressieren
    /// </summary>
    public class SetzeNullpunkt_XYZ : CommandBase
    {
        private static Form1 velrotro_zugriff_Form1;

        public static void Initialize(Form1 velrotro_my_Form1)

        {
            velrotro_zugriff_Form1 = velrotro_my_Form1;
        }

        public SetzeNullpunkt_XYZ()
            : base()
        {
            variablen.aktueller_NP_nr = velrotro_zugriff_Form1.aktiver_rb();

            // Unlike the single-axis commands there is no early return, but any number outside 1
            // to 6 still matches no branch and leaves Instruction and InfoText unassigned here.
            if (variablen.aktueller_NP_nr == 1)
            {
                Instruction = ConvertToByteArray("G10 P1 L20 X0 Y0 Z0" + EnvironmentExt.NewLine);
                InfoText = "Nullpunkt 1 neu gesetzt";
            }

            if (variablen.aktueller_NP_nr == 2)
            {
                Instruction = ConvertToByteArray("G10 P2 L20 X0 Y0 Z0" + EnvironmentExt.NewLine);
                InfoText = "Nullpunkt 2 neu gesetzt";
            }

            if (variablen.aktueller_NP_nr == 3)
            {
                Instruction = ConvertToByteArray("G10 P3 L20 X0 Y0 Z0" + EnvironmentExt.NewLine);
                InfoText = "Nullpunkt 3 neu gesetzt";
            }

            if (variablen.aktueller_NP_nr == 4)
            {
                Instruction = ConvertToByteArray("G10 P4 L20 X0 Y0 Z0" + EnvironmentExt.NewLine);
                InfoText = "Nullpunkt 4 neu gesetzt";
            }

            if (variablen.aktueller_NP_nr == 5)
            {
                Instruction = ConvertToByteArray("G10 P5 L20 X0 Y0 Z0" + EnvironmentExt.NewLine);
                InfoText = "Nullpunkt 5 neu gesetzt";
            }

            if (variablen.aktueller_NP_nr == 6)
            {
                Instruction = ConvertToByteArray("G10 P6 L20 X0 Y0 Z0" + EnvironmentExt.NewLine);
                InfoText = "Nullpunkt 6 neu gesetzt";
            }
        }
    }
}
