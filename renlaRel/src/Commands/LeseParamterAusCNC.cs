using renlaRel;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace renlaRel.Commands
{
    /// <summary>
    /// Einlesen der im CNC hinterlegten Parameter
    /// </summary>
    public class LeseParamterAusCNC : CommandBase
    {
        #region Properties

        /// <summary>
        /// Hält die Parameter, welche die CNC returnd.
        /// Der int Key ist die ID / Nummer des Parameters,
        /// der string Value ist der Wert des ID.
        /// </summary>
        public Dictionary<int, string> Parameter { get; set; } = new Dictionary<int, string>();

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Sends "$$" followed by the line ending; the controller answers with one "$key=value"
        /// line per stored parameter.
        /// </summary>
        public LeseParamterAusCNC()
        {
            Instruction = ConvertToByteArray("$$" + EnvironmentExt.NewLine);
            InfoText = ">>> $$";
        }

        #endregion
        /// <summary>
        /// Auslesen und analysieren der Daten.
        /// </summary>
        public override void ParseReceivedData()
        {
            // The base call must run first because it fills ReceivedData and sets
            // IsReceivedDataComplete, which the check below relies on.
            base.ParseReceivedData();

            //Sobald die Datenübertragung abgeschlossen ist
            if (IsReceivedDataComplete)
            {
                // Von der CNC wird ein "," als Punkt emfpangen. Deshalb wird das Format auf Point standardisiert.
                // Wird das CustomCulture.SetCommaToPoint() nicht aufgerufen,
                // könnte es zu einem Fehler kommen, weil von der CNC Dezimalpunkte mit "," anstatt "." zurückgesendet wird.
                CustomCulture.SetCommaToPoint();

                //Parameter sind im folgendem Format abgelegt:
                //$100=800.000
                //$101=800.000
                //$102=800.000
                //$110=6000.000
                //$111=6000.000
                //$112=6000.000

                Regex reg = new Regex(@"\$(?<key>[0-9]{1,3})=(?<value>.*)", RegexOptions.IgnoreCase);

                string receiv = ConvertToString(ReceivedData);

                // Every "$nnn=" occurrence becomes a match; keys have one to three digits, and the
                // value takes the rest of that line.
                MatchCollection paraList = reg.Matches(receiv);

                //Parameter initialisieren
                Parameter.Clear();

                // Add throws on a duplicate key, so a reply that lists the same parameter twice
                // ends the parse with an exception.
                foreach (Match para in paraList)
                {
                    // Values stay strings here; callers convert them themselves, for example
                    // "800.000" for key 100.
                    Parameter.Add(
                        Convert.ToInt32(para.Groups["key"].Value),
                        para.Groups["value"].Value);
                }
            }
        }
    }
}
