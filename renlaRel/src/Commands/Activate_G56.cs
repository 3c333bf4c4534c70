/*
 * Sends the fixed G-code line "G56" plus a newline, with a fixed info text.
 */
namespace renlaRel.Commands
{
    internal class Activate_G56 : CommandBase
    {
        public Activate_G56()
        {
            Instruction = ConvertToByteArray("G56" + EnvironmentExt.NewLine);
            InfoText = "Nullpunkt G56 aktiviert";
        }
    }
}
