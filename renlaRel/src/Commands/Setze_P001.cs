/*
 * Builds "$1=" followed by the value at index 1 of variablen.Parameter and "\n". The value is read
 * once, at construction.
 */
namespace renlaRel.Commands
{
    internal class Setze_P001 : CommandBase
    {
        public Setze_P001()
        {
            Instruction = ConvertToByteArray("$1=" + variablen.Parameter[1] + EnvironmentExt.NewLine);
            InfoText = "P1 Abschalten der Endstufen nach msec. (Schlafmodus) :$1=" + variablen.Parameter[1];
        }
    }
}
