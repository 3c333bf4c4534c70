/*
 * Sends the fixed G-code line "G58" plus a newline, with a fixed info text.
 */
namespace renlaRel.Commands
{
    internal class Activate_G58 : CommandBase
    {
        public Activate_G58()
        {
            Instruction = ConvertToByteArray("G58" + EnvironmentExt.NewLine);
            InfoText = "Nullpunkt G58 aktiviert";
        }
    }
}
