using System;
using System.Text.RegularExpressions;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Beinhaltet die Machine Position
    /// </summary>
    public abstract class Status
    {
        public abstract string MessageText { get; }

        public String X { get; set; }
        public String Y { get; set; }
        public String Z { get; set; }

        /// <summary>
        /// Accepts both MPos and WPos, with or without a minus sign. If there is no match, all
        /// three are left as "0".
        /// </summary>
        public void ExtractPosition(string input)
        {
            /*
             * Regex for finding the position -> Values inside <> example: <Idle|MPos:4.995,2.112,5.000|FS:0,0>
             * Each group -?[0-9.]{1,} matches a number, negative ones too
             */

            Regex reg = new Regex(@"Pos:(-?[0-9.]{1,}),(-?[0-9.]{1,}),(-?[0-9.]{1,})", RegexOptions.IgnoreCase);
            MatchCollection m;

            m = reg.Matches(input);
            // Resets first, so values from an earlier report never carry over.
            X = "0"; Y = "0"; Z = "0";

            if (m.Count > 0)
            {
                X = m[0].Groups[1].Value;
                Y = m[0].Groups[2].Value;
                Z = m[0].Groups[3].Value;
            }
        }
    }
}
