/*
 * Sends one raw byte with no line ending, flagged as a real-time command.
 */
namespace renlaRel.Commands
{
	public class FeedDown1 : CommandBase
	{
		public FeedDown1()
		{
			Instruction = new byte[] { 0x94 }; 
			InfoText = ">>> 0x94";
            IsRealTime = true;
        }
	}
}
