/*
 * Builds "$21=" followed by the value at index 21 of variablen.Parameter and "\n", plus a matching
 * info text.
 */
namespace renlaRel.Commands
{
    internal class Setze_P021 : CommandBase
    {
        public Setze_P021()
        {
            Instruction = ConvertToByteArray("$21=" + variablen.Parameter[21] + EnvironmentExt.NewLine);
            InfoText = "P21 Hardware Endschalter aktiv :$21=" + variablen.Parameter[21];
        }
    }
}
