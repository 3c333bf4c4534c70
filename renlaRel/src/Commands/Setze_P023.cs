/*
 * Builds "$23=" followed by the value at index 23 of variablen.Parameter and "\n", plus a matching
 * info text.
 */
namespace renlaRel.Commands
{
    internal class Setze_P023 : CommandBase
    {
        public Setze_P023()
        {
            Instruction = ConvertToByteArray("$23=" + variablen.Parameter[23] + EnvironmentExt.NewLine);
            InfoText = "P23 Richtung der REF Fahrt nach Maske [ZYX] :$23=" + variablen.Parameter[23];
        }
    }
}
