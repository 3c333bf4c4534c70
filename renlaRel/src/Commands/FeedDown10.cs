/*
 * Sends a single raw byte without line ending, marked as real-time.
 */
namespace renlaRel.Commands
{
	public class FeedDown10 : CommandBase
	{
		public FeedDown10()
		{
			Instruction = new byte[] { 0x92 };
			InfoText = ">>> 0x92";
            IsRealTime = true;
        }
	}
}
