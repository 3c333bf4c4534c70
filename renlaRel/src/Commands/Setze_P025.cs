/*
 * Builds "$25=" followed by the value at index 25 of variablen.Parameter and "\n". The value is
 * read once, at construction, for both the instruction and the info text.
 */
namespace renlaRel.Commands
{
    internal class Setze_P025 : CommandBase
    {
        public Setze_P025()
        {
            Instruction = ConvertToByteArray("$25=" + variablen.Parameter[25] + EnvironmentExt.NewLine);
            InfoText = "P25 Geschwindigkeit in der der Homing-Schalter gesucht wird (mm/min.) :$25=" + variablen.Parameter[25];
        }
    }
}
