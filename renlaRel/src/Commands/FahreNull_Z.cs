/*
 * Builds a "G1Z0F400" move. Initialize must receive the form first, because the constructor stores
 * its aktiver_rb() in variablen.aktueller_NP_nr.
 */
namespace renlaRel.Commands
{
    public class FahreNull_Z : CommandBase
    {
        private static Form1 velrotro_zugriff_Form1;
        public static void Initialize(Form1 velrotro_my_Form1)
        {
            velrotro_zugriff_Form1 = velrotro_my_Form1;
        }
        public FahreNull_Z()
        {
            variablen.aktueller_NP_nr = velrotro_zugriff_Form1.aktiver_rb();
            Instruction = ConvertToByteArray("G1Z0F400" + EnvironmentExt.NewLine);
            InfoText = "Fahre Z0";
        }
    }
}
