/*
 * Sends "$H" with a longer timeout than the base default and presets MachineStatus to RefFahrt.
 */
namespace renlaRel.Commands
{
	public class RefFahren : CommandBase
	{
		public RefFahren()
		{
			Instruction = ConvertToByteArray("$H" + EnvironmentExt.NewLine);
			InfoText = ">>> $H - Referenzfahrt";
            TimeOut_ms = 120 * 1000; // Zwei Minuten
            MachineStatus = CncMachineStatus.RefFahrt;
		}

	}
}
