/*
 * Writes the fixed setting "$10=1", independent of the value at index 10 of variablen.Parameter
 * that Setze_P010 sends.
 */
namespace renlaRel.Commands
{
    internal class akiviere_mpos : CommandBase
    {
        public akiviere_mpos()
        {
            Instruction = ConvertToByteArray("$10=1" + EnvironmentExt.NewLine);
            InfoText = "Koordinaten auf mPos gesetzt";
        }
    }
}
