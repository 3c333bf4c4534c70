/*
 * Builds a command that makes the current X position the X zero of the work coordinate system
 * chosen on Form1. The constructor calls Form1.aktiver_rb() through the static reference, so
 * Initialize must run before any instance is created. The chosen number is stored in
 * variablen.aktueller_NP_nr before the range check, so it is kept even when no command is built.
 */
using renlaRel;

namespace renlaRel.Commands
{
    public class SetzeNullpunkt_X : CommandBase
    {
        private static Form1 velrotro_zugriff_Form1;

        public static void Initialize(Form1 velrotro_my_Form1)

        {
            velrotro_zugriff_Form1 = velrotro_my_Form1;
        }

        public SetzeNullpunkt_X() : base()
        {
            variablen.aktueller_NP_nr = velrotro_zugriff_Form1.aktiver_rb();

            // Abfrage auf gültige Nullpunkt-Nr. 1-6 N54-N59
            if (variablen.aktueller_NP_nr < 1) return;
            // Outside 1 to 6 the constructor returns without assigning Instruction or InfoText
            // here.
            if (variablen.aktueller_NP_nr > 6) return;

            // G10 L20 Pn sets the offset of coordinate system n so the current position takes the
            // given value. For example, number 4 gives "G10P4L20X0" and changes only X.
            if (variablen.aktueller_NP_nr == 1)
            {
                Instruction = ConvertToByteArray("G10P1L20X0" + EnvironmentExt.NewLine);
                InfoText = "Nullpunkt 1 X neu gesetzt";
            }

            if (variablen.aktueller_NP_nr == 2)
            {
                Instruction = ConvertToByteArray("G10P2L20X0" + EnvironmentExt.NewLine);
                InfoText = "Nullpunkt 2 X neu gesetzt";
            }

            if (variablen.aktueller_NP_nr == 3)
            {
                Instruction = ConvertToByteArray("G10P3L20X0" + EnvironmentExt.NewLine);
                InfoText = "Nullpunkt 3 X neu gesetzt";
            }

            if (variablen.aktueller_NP_nr == 4)
            {
                Instruction = ConvertToByteArray("G10P4L20X0" + EnvironmentExt.NewLine);
                InfoText = "Nullpunkt 4 X neu gesetzt";
            }

            if (variablen.aktueller_NP_nr == 5)
            {
                Instruction = ConvertToByteArray("G10P5L20X0" + EnvironmentExt.NewLine);
                InfoText = "Nullpunkt 5 X neu gesetzt";
            }

            if (variablen.aktueller_NP_nr == 6)
            {
                Instruction = ConvertToByteArray("G10P6L20X0" + EnvironmentExt.NewLine);
                InfoText = "Nullpunkt 6 X neu gesetzt";
            }
        }
    }
}
