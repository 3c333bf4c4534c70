/*
 * Builds "$20=" followed by the value at index 20 of variablen.Parameter and "\n", plus a matching
 * info text.
 */
namespace renlaRel.Commands
{
    internal class Setze_P020 : CommandBase
    {
        public Setze_P020()
        {
            Instruction = ConvertToByteArray("$20=" + variablen.Parameter[20] + EnvironmentExt.NewLine);
            InfoText = "P20 Softlimits aktiv :$20=" + variablen.Parameter[20];
        }
    }
}
