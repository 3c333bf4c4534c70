/*
 * Holds the one-byte instruction 0x83, flagged by IsRealTime and carrying no newline, unlike the
 * text commands.
 */
namespace renlaRel.Commands
{
    public class CncPause : CommandBase
    {
        public CncPause()
        {
            Instruction = new byte[] { 0x83 };
            InfoText = ">>> 0x83";
            IsRealTime = true;
        }
    }
}
