/*
 * Reads the zero points reported for "$#" into a list of Nullpunkt records. After the base parse
 * marks the reply complete, each "Gnn:x,y,z" entry becomes one record, numbered from 1 in reply
 * order. The event-args class carries a copy of such a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace renlaRel.Commands
{
    /// <summary>
    /// Mit dem Befehl $# vom CNC-Controller die Nullpunkte auslesen
    /// </summary>
    public class LeseNullpunkteAusCNC : CommandBase
    {
        public List<Nullpunkt> Nullpunkte { get; set; } = new List<Nullpunkt>(); // Initialisierung gegen Nullreferenz

        public LeseNullpunkteAusCNC()
        {
            Instruction = ConvertToByteArray("$#" + EnvironmentExt.NewLine);
            InfoText = "Nullpunkte auslesen ($#)";
        }

        public override void ParseReceivedData()
        {
            base.ParseReceivedData();
            if (base.IsReceivedDataComplete)
            {
                CustomCulture.SetCommaToPoint();
                Regex regex = new Regex("G[0-9]{2}:([-\\.0-9]+),([-\\.0-9]+),([-\\.0-9]+)", RegexOptions.Singleline);
                string str = CommandBase.ConvertToString(ReceivedData);
                MatchCollection matches = regex.Matches(str);
                // The list is rebuilt on each complete parse; "G54:10.000,-5.000,0.000" alone
                // gives Nr 1, X 10, Y -5, Z 0.
                Nullpunkte.Clear();
                int nr = 1;
                foreach (Match match in matches)
                {
                    Nullpunkt nullpunkt = new Nullpunkt { Nr = nr, X = Convert.ToDouble(match.Groups[1].Value), Y = Convert.ToDouble(match.Groups[2].Value), Z = Convert.ToDouble(match.Groups[3].Value) };
                    Nullpunkte.Add(nullpunkt);
                    nr++;
                }
            }
        }
    }

    public class Nullpunkt
    {
        public int Nr           { get; set; }
        public double X         { get; set; }
        public double Y         { get; set; }
        public double Z         { get; set; }
    }
    public class NullpunkteAusCncReceivedEventArgs : EventArgs
    {
        public NullpunkteAusCncReceivedEventArgs() { }
        public NullpunkteAusCncReceivedEventArgs(List<Nullpunkt> nullpunkte)
        {
            // ToArray copies, so later changes to the source list do not reach the event.
            Nullpunkte = nullpunkte.ToArray();
        }
        public Nullpunkt[] Nullpunkte { get; private set; }
    }
}
