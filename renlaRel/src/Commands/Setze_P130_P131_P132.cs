/*
 * Commands that write settings 130, 131 and 132 from variablen.Parameter, reading each value when
 * the command is constructed, plus one that sends "G54". The classes have no access modifier, so
 * they are internal to the assembly.
 */
using System.Windows.Forms;

namespace renlaRel.Commands
{
    class Setze_P130 : CommandBase
    {
        public Setze_P130()
        {
            Instruction = ConvertToByteArray("$130=" + variablen.Parameter[130] + EnvironmentExt.NewLine);

            InfoText = "P130 max. Verfahrweg X neu gesetzt :$130=" + variablen.Parameter[130];

        }

    }
    class Setze_P131 : CommandBase
    {
        public Setze_P131()
        {
            Instruction = ConvertToByteArray("$131=" + variablen.Parameter[131] + EnvironmentExt.NewLine);

            InfoText = "P131 max. Verfahrweg Y neu gesetzt :$131=" + variablen.Parameter[131];
        }

    }
    class Setze_P132 : CommandBase
    {
        public Setze_P132()
        {
            Instruction = ConvertToByteArray("$132=" + variablen.Parameter[132] + EnvironmentExt.NewLine);

            InfoText = "P132 max. Verfahrweg Z neu gesetzt :$132=" + variablen.Parameter[132];

        }

    }
    /// <summary>
    /// Sends only "G54" with a line ending; no stored value is read.
    /// </summary>
    class Activate_G54 : CommandBase
    {
        public Activate_G54()
        {
            Instruction = ConvertToByteArray("G54" + EnvironmentExt.NewLine);

            InfoText = "Nullpunkt G54 aktiviert";

        }
    }
}
