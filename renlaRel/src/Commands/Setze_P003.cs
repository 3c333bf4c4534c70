/*
 * Builds "$3=" followed by the value at index 3 of variablen.Parameter and "\n", plus a matching
 * info text.
 */
namespace renlaRel.Commands
{
    internal class Setze_P003 : CommandBase
    {
        public Setze_P003()
        {
            Instruction = ConvertToByteArray("$3=" + variablen.Parameter[3] + EnvironmentExt.NewLine);
            InfoText = "P3 invertiere DIR nach Maske Z Y X :$3=" + variablen.Parameter[3];
        }
    }
}
