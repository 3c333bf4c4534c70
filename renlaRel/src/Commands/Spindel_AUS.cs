/*
 * Sends M5, the G-code that stops the spindle.
 */
namespace renlaRel.Commands
{
    public class Spindel_AUS : CommandBase
    {
        public Spindel_AUS()
        {
            Instruction = ConvertToByteArray("M5" + EnvironmentExt.NewLine);
            InfoText = "Spindel AUS";
        }
    }
}
