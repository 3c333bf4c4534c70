/*
 * Sends M7, the G-code that turns mist coolant on.
 */
namespace renlaRel.Commands
{
    public class Wasser_EIN : CommandBase
    {
        public Wasser_EIN()
        {
            Instruction = ConvertToByteArray("M7" + EnvironmentExt.NewLine);
            InfoText = "Kühlwasser EIN";
        }
    }
}
