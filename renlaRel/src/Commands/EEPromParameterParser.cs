/*
 * Turns multi-line parameter text into one EEPromParameter command per meaningful line.
 * ExtractLines strips everything from the first ";" on and trims the rest. It keeps only non-empty
 * lines, each with its 1-based row number. Parse wraps each kept line's text in the same order.
 */
using System;
using System.Collections.Generic;

namespace renlaRel.Commands
{
    public static class EEPromParameterParser
    {
        public static List<EEPromParameter> Parse(string gcodes)
        {
            List<GLine> gLines = ExtractLines(gcodes);
            List <EEPromParameter> eEPromParameters = new List<EEPromParameter>();
            foreach(var gLine in gLines)
            {
                eEPromParameters.Add(new EEPromParameter(gLine.Text));
            }
            return eEPromParameters;
        }

        public static List<GLine> ExtractLines(string gcodes)
        {
            List<GLine> gLines = new List<GLine>();
            // Empty rows are dropped but still advance the row count.
            string[] gcodeLines = gcodes.Split(EnvironmentExt.NewLine.ToCharArray());
            int rowNumber = 0;
            foreach (string gcode in gcodeLines)
            {
                rowNumber++;
                string line = gcode;
                int index = gcode.IndexOf(';');
                // A ";" in the first column makes the whole row a comment; "$1=25 ;x" keeps
                // "$1=25".
                if (index == 0)
                {
                    line = string.Empty; // Zeile ist ein Kommentar
                }
                else if (index > 0)
                {
                    line = gcode.Substring(0, index);
                }
                line = line.Trim().Trim(Environment.NewLine.ToCharArray());
                // Unlike GStream.ExtractLines, lines containing "$" are kept here.
                if (!string.IsNullOrEmpty(line))
                {
                    gLines.Add(new GLine(rowNumber, line));
                }
            }
            return gLines;
        }
    }
}
