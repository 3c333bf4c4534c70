/*
 * Sends the fixed G-code line "G57" plus a newline, with a fixed info text.
 */
namespace renlaRel.Commands
{
    internal class Activate_G57 : CommandBase
    {
        public Activate_G57()
        {
            Instruction = ConvertToByteArray("G57" + EnvironmentExt.NewLine);
            InfoText = "Nullpunkt G57 aktiviert";
        }
    }
}
