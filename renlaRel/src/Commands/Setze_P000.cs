/*
 * Builds "$0=" followed by the value at index 0 of variablen.Parameter and "\n", plus a matching
 * info text.
 */
namespace renlaRel.Commands
{
    internal class Setze_P000 : CommandBase
    {
        public Setze_P000()
        {
            Instruction = ConvertToByteArray("$0=" + variablen.Parameter[0] + EnvironmentExt.NewLine);
            InfoText = "P0 Impulsbreite in usec. :$0=" + variablen.Parameter[0];
        }
    }
}
