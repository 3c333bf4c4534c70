/*
 * Command that sends "$SLP" with a line ending to the controller.
 */
namespace renlaRel.Commands
{
	public class Schlafmodus : CommandBase
    {
        public Schlafmodus()
        {
            Instruction = ConvertToByteArray("$SLP" + EnvironmentExt.NewLine);
            InfoText = ">>> $SLP";
        }
    }
}
