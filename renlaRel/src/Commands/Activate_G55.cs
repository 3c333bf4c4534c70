/*
 * Sends the fixed G-code line "G55" plus a newline, with a fixed info text.
 */
namespace renlaRel.Commands
{
    internal class Activate_G55 : CommandBase
    {
        public Activate_G55()
        {
            Instruction = ConvertToByteArray("G55" + EnvironmentExt.NewLine);
            InfoText = "Nullpunkt G55 aktiviert";
        }
    }
}
