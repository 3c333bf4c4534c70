/*
 * Command that sends the line "$" to the controller.
 */
namespace renlaRel.Commands
{
	public class CncHelp : CommandBase
	{
		public CncHelp()
		{
			Instruction = ConvertToByteArray("$" + EnvironmentExt.NewLine);
			InfoText = ">>> $";
		}
	}
}
