/*
 * Command that sends the line "$X" to the controller.
 */
namespace renlaRel.Commands
{
	public class Entsperren : CommandBase
	{
		public Entsperren()
		{
			Instruction = ConvertToByteArray("$X" + EnvironmentExt.NewLine);
			InfoText = ">>> $X";
		}
	}
}
