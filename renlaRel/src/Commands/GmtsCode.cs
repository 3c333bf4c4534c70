namespace renlaRel.Commands
{
	public class GmtsCode : CommandBase
	{
		public GmtsCode()
		{
			Instruction = ConvertToByteArray("$G" + EnvironmentExt.NewLine);
			InfoText = ">>> $G";
		}

		public override void ParseReceivedData()
		{
			base.ParseReceivedData();
			if (base.IsReceivedDataComplete)
			{
				// Switches the decimal separator to a point before any number parsing of the
				// reply.
				CustomCulture.SetCommaToPoint();
                // The full raw reply is kept for other code.
                variablen.velrotro_merker2 = ConvertToString(ReceivedData);
			}
		}
	}
}
