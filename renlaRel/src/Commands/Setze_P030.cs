/*
 * Builds "$30=" followed by the value at index 30 of variablen.Parameter and "\n", plus a matching
 * info text.
 */
namespace renlaRel.Commands
{
    internal class Setze_P030 : CommandBase
    {
        public Setze_P030()
        {
            Instruction = ConvertToByteArray("$30=" + variablen.Parameter[30] + EnvironmentExt.NewLine);
            InfoText = "P30 max Spindel speed U/min neu gesetzt :$30=" + variablen.Parameter[30];
        }
    }
}
