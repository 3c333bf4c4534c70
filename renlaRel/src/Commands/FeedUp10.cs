/*
 * Single-byte real-time command; no line ending is appended.
 */
namespace renlaRel.Commands
{
	public class FeedUp10 : CommandBase
	{
		public FeedUp10()
		{
		    Instruction = new byte[] { 0x91 };
            InfoText = ">>> 0x91";
            IsRealTime = true;
        }
    }
}
