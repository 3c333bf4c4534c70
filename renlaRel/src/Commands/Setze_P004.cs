/*
 * Builds "$4=" followed by the value at index 4 of variablen.Parameter and "\n", plus a matching
 * info text.
 */
namespace renlaRel.Commands
{
    internal class Setze_P004 : CommandBase
    {
        public Setze_P004()
        {
            Instruction = ConvertToByteArray("$4=" + variablen.Parameter[4] + EnvironmentExt.NewLine);
            InfoText = "P4 invertiere STEP nach Maske Z Y X :$4=" + variablen.Parameter[4];
        }
    }
}
