/*
 * Builds "$22=" followed by the value at index 22 of variablen.Parameter and "\n", plus a matching
 * info text.
 */
namespace renlaRel.Commands
{
    internal class Setze_P022 : CommandBase
    {
        public Setze_P022()
        {
            Instruction = ConvertToByteArray("$22=" + variablen.Parameter[22] + EnvironmentExt.NewLine);
            InfoText = "P22 Homing aktiv :$22=" + variablen.Parameter[22];
        }
    }
}
