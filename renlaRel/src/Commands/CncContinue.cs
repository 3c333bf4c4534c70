/*
 * Holds the one-byte instruction 0x82, flagged by IsRealTime and carrying no newline, unlike the
 * text commands.
 */
namespace renlaRel.Commands
{
    public class CncContinue : CommandBase
    {
        public CncContinue()
        {
            Instruction = new byte[] { 0x82 };
            InfoText = ">>> 0x82";
            IsRealTime = true;
        }
    }
}
