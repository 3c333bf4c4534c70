/*
 * Builds "$24=" followed by the value at index 24 of variablen.Parameter and "\n". The value is
 * read once, at construction, for both the instruction and the info text.
 */
namespace renlaRel.Commands
{
    internal class Setze_P024 : CommandBase
    {
        public Setze_P024()
        {
            Instruction = ConvertToByteArray("$24=" + variablen.Parameter[24] + EnvironmentExt.NewLine);
            InfoText = "P24 Geschwindigkeit, in der der Endschalter genau eingestellt wird (mm/min.) :$24=" + variablen.Parameter[24];
        }
    }
}
