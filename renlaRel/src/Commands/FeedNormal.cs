/*
 * Real-time command made of one raw byte and no line ending.
 */
namespace renlaRel.Commands
{
	public class FeedNormal : CommandBase
	{
		public FeedNormal()
		{
			Instruction = new byte[] { 0x90 };
			InfoText = ">>> 0x90";
            IsRealTime = true;
        }
	}
}
