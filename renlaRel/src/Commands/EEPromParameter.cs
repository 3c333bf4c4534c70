/*
 * Wraps one parameter line, sending it with a line ending and an "EEProm:" info text.
 */
namespace renlaRel.Commands
{
    public class EEPromParameter : CommandBase
    {

        public EEPromParameter(string parameter)
        {
            Instruction = ConvertToByteArray(parameter + EnvironmentExt.NewLine);
            InfoText = "EEProm: " + parameter;
        }
    }
}
