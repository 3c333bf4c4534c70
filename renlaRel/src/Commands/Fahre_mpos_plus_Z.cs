/*
 * Builds a rapid "G0Z" move to variablen.merker_ziel_Z. The value is read once at construction, so
 * later changes do not alter this command's bytes.
 */
namespace renlaRel.Commands
{
    public class Fahre_mpos_plus_Z : CommandBase
    {
        private static Form1 velrotro_zugriff_Form1;
        public static void Initialize(Form1 velrotro_my_Form1)
        {
            velrotro_zugriff_Form1 = velrotro_my_Form1;
        }
        public Fahre_mpos_plus_Z()
        {
            //fahre mpos Z + x (unskaliert)
            Instruction = ConvertToByteArray("G0Z" + variablen.merker_ziel_Z + EnvironmentExt.NewLine);
            InfoText = "Fahre Z" + variablen.merker_ziel_Z;
        }
    }
}
