/*
 * Builds "$10=" followed by the value at index 10 of variablen.Parameter and "\n", plus a matching
 * info text.
 */
namespace renlaRel.Commands
{
    internal class Setze_P010 : CommandBase
    {
        public Setze_P010()
        {
            Instruction = ConvertToByteArray("$10=" + variablen.Parameter[10] + EnvironmentExt.NewLine);
            InfoText = "P10 Art der Status Melung nach ? :$10=" + variablen.Parameter[10];
        }
    }
}
