/*
 * Sends the fixed G-code line "G59" plus a newline, with a fixed info text.
 */
namespace renlaRel.Commands
{
    internal class Activate_G59 : CommandBase
    {
        public Activate_G59()
        {
            Instruction = ConvertToByteArray("G59" + EnvironmentExt.NewLine);
            InfoText = "Nullpunkt G59 aktiviert";
        }
    }
}
