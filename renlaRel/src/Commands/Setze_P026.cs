/*
 * Builds "$26=" followed by the value at index 26 of variablen.Parameter and "\n", plus a matching
 * info text.
 */
namespace renlaRel.Commands
{
    internal class Setze_P026 : CommandBase
    {
        public Setze_P026()
        {
            Instruction = ConvertToByteArray("$26=" + variablen.Parameter[26] + EnvironmentExt.NewLine);
            InfoText = "P26 ELS entprellen in msec :$26=" + variablen.Parameter[26];
        }
    }
}
