/*
 * Sends one raw byte, no line ending, with IsRealTime set to true.
 */
namespace renlaRel.Commands
{
    public class FeedUp1 : CommandBase
    {
        public FeedUp1()
        {
            Instruction = new byte[] { 0x93 };
            InfoText = ">>> 0x93";
            IsRealTime = true;
        }
    }
}
