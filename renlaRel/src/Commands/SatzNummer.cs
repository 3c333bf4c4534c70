/*
 * Command that sends the line "$N" to the controller.
 */
namespace renlaRel.Commands
{
	public class SatzNummer : CommandBase
	{
		public SatzNummer()
		{
			Instruction = ConvertToByteArray("$N" + EnvironmentExt.NewLine);
			InfoText = ">>> $N";
		}
	}
}
