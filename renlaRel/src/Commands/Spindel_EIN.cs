/*
 * Sends M3, the G-code that starts the spindle clockwise.
 */
namespace renlaRel.Commands
{
    public class Spindel_EIN : CommandBase
    {
        public Spindel_EIN()
        {
            Instruction = ConvertToByteArray("M3" + EnvironmentExt.NewLine);
            InfoText = "Spindel EIN";
        }
    }
}
