/*
 * Builds "$2=" followed by the value at index 2 of variablen.Parameter and "\n", plus a matching
 * info text.
 */
namespace renlaRel.Commands
{
    internal class Setze_P002 : CommandBase
    {
        public Setze_P002()
        {
            Instruction = ConvertToByteArray("$2=" + variablen.Parameter[2] + EnvironmentExt.NewLine);
            InfoText = "P2 invertiere STEP nach Maske Z Y X :$2=" + variablen.Parameter[2];
        }
    }
}
