using System.Text.RegularExpressions;

namespace renlaRel.Commands
{
	public class GmtsCode : CommandBase
	{
		public GmtsCode()
		{
			Instruction = ConvertToByteArray(string.Concat("$G", EnvironmentExt.NewLine));
			InfoText = ">>> $G";
		}

		public override void ParseReceivedData()
		{
			base.ParseReceivedData();
			if ((base.IsReceivedDataComplete))
			{
				// Switches the decimal separator to a point before any number parsing of the
				// reply.
				CustomCulture.SetCommaToPoint();
				Regex regex = new Regex("G[0-9]{2}:([-\\.0-9]+),([-\\.0-9]+),([-\\.0-9]+)", (RegexOptions.Singleline));
				string str = CommandBase.ConvertToString(ReceivedData);
                // The full raw reply is kept for other code; the regex result below is not stored.
                variablen.velrotro_merker2 = ConvertToString(ReceivedData);
                regex.Matches(str);
			}
		}
	}
}
