/*
 * Builds "$12=" followed by the value at index 12 of variablen.Parameter and "\n", plus a matching
 * info text.
 */
namespace renlaRel.Commands
{
    internal class Setze_P012 : CommandBase
    {
        public Setze_P012()
        {
            Instruction = ConvertToByteArray("$12=" + variablen.Parameter[12] + EnvironmentExt.NewLine);
            InfoText = "P12 Auflösung Kreis zu Gerade :$12=" + variablen.Parameter[12];
        }
    }
}
