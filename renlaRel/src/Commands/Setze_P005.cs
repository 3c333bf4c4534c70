/*
 * Builds "$5=" followed by the value at index 5 of variablen.Parameter and "\n", plus a matching
 * info text.
 */
namespace renlaRel.Commands
{
    internal class Setze_P005 : CommandBase
    {
        public Setze_P005()
        {
            Instruction = ConvertToByteArray("$5=" + variablen.Parameter[5] + EnvironmentExt.NewLine);
            InfoText = "P5 invertiere Endschalter nach Maske Z Y X :$5=" + variablen.Parameter[5];
        }
    }
}
