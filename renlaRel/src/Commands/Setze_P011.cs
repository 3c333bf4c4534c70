/*
 * Builds "$11=" followed by the value at index 11 of variablen.Parameter and "\n". The value is
 * read once, at construction.
 */
namespace renlaRel.Commands
{
    internal class Setze_P011 : CommandBase
    {
        public Setze_P011()
        {
            Instruction = ConvertToByteArray("$11=" + variablen.Parameter[11] + EnvironmentExt.NewLine);
            InfoText = "P11 Geschwindigkeit bei Übergang Gerade zur Kurve :$11=" + variablen.Parameter[11];
        }
    }
}
