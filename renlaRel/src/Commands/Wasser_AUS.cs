/*
 * Sends M9, the G-code that turns all coolant off.
 */
namespace renlaRel.Commands
{
    public class Wasser_AUS : CommandBase
    {
        public Wasser_AUS()
        {
            Instruction = ConvertToByteArray("M9" + EnvironmentExt.NewLine);
            InfoText = "Kühlwasser AUS";
        }
    }
}
