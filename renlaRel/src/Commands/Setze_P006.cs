/*
 * Builds "$6=" followed by the value at index 6 of variablen.Parameter and "\n", plus a matching
 * info text.
 */
namespace renlaRel.Commands
{
    internal class Setze_P006 : CommandBase
    {
        public Setze_P006()
        {
            Instruction = ConvertToByteArray("$6=" + variablen.Parameter[6] + EnvironmentExt.NewLine);
            InfoText = "P6 invertiere Probe Pin :$6=" + variablen.Parameter[6];
        }
    }
}
