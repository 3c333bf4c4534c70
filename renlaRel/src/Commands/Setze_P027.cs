/*
 * Builds "$27=" followed by the value at index 27 of variablen.Parameter and "\n", plus a matching
 * info text.
 */
namespace renlaRel.Commands
{
    internal class Setze_P027 : CommandBase
    {
        public Setze_P027()
        {
            Instruction = ConvertToByteArray("$27=" + variablen.Parameter[27] + EnvironmentExt.NewLine);
            InfoText = "P27 ELS Freifahren neu gesetzt :$27=" + variablen.Parameter[27];
        }
    }
}
