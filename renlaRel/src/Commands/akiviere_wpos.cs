/*
 * Writes the fixed setting "$10=0", independent of the value at index 10 of variablen.Parameter
 * that Setze_P010 sends.
 */
namespace renlaRel.Commands
{
    internal class akiviere_wpos : CommandBase
    {
        public akiviere_wpos()
        {
            Instruction = ConvertToByteArray("$10=0" + EnvironmentExt.NewLine);
            InfoText = "Koordinaten auf wPos gesetzt";
        }
    }
}
