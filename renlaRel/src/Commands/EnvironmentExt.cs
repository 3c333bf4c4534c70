/*
 * Supplies the line terminator for every text command, always "\n" whatever platform the program
 * runs on.
 */
namespace renlaRel.Commands
{

    public static class EnvironmentExt
    {
        public static string NewLine
        {
            get { return "\n"; }
        }
    }
}
