/*
 * Builds "$13=" followed by the value at index 13 of variablen.Parameter and "\n", plus a matching
 * info text.
 */
namespace renlaRel.Commands
{
    internal class Setze_P013 : CommandBase
    {
        public Setze_P013()
        {
            Instruction = ConvertToByteArray("$13=" + variablen.Parameter[13] + EnvironmentExt.NewLine);
            InfoText = "P13 Interperetation 0=mm  1=Zoll :$13=" + variablen.Parameter[13];
        }
    }
}
