/*
 * Holds an alarm report from the controller. ExtractAlarmCode pulls the alarm number out of a
 * reply line, and MessageText turns it into a fixed German description through GetCodeToDetail.
 * Position parsing comes from the Status base class.
 */
using System;
using System.Text.RegularExpressions;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Beinhaltet die Machine Position des Machine Status
    /// </summary>
    public class AlarmStatus : Status
    {
        #region Properties

        public int AlarmCode { get; set; }

        public override string MessageText
        {
            get
            {
                // For example, AlarmCode 1 yields "Alarm (Alarm 1 - HARD LIMIT)".
                return String.Format("Alarm ({0})", GetCodeToDetail(this.AlarmCode));
            }
        }

        #endregion

        /// <summary>
        /// Findet die Error-Code Nummer
        /// </summary>
        public void ExtractAlarmCode(string input)
        {
            // Takes the first run of one or two digits anywhere in the text: "ALARM:9" gives 9,
            // and "ALARM:123" gives 12 because the pattern stops after two digits.
            Regex reg = new Regex(@"([0-9]{1,2})");
            MatchCollection m;

            m = reg.Matches(input);

            if(m.Count  > 0)
            {
                this.AlarmCode = Convert.ToInt16 (m[0].Groups[1].Value);
                return;
            }

            // Text without any digit gives -1, which GetCodeToDetail reports as an unknown alarm.
            AlarmCode = -1;
        }
        public string GetCodeToDetail (int errorCode)
        {
            // Only codes 1 to 9 have their own text; 0, negative codes and anything above 9 fall
            // to the default.
            switch (errorCode)
            {
                case 1:
                    return "Alarm 1 - HARD LIMIT";
                case 2:
                    return "Alarm 2 - SOFT LIMIT \r\n";
                case 3:
                    return "Alarm 3 - RESET BEIM VERFAHREN - POSITION UNGENAU";
                case 4:
                    return "Alarm 4 - PROBE FEHLER";
                case 5:
                    return "Alarm 5 - Ref.Fahrt in Parametern gesperrt";
                case 6:
                    return "Alarm 6 - RESET BEIM REFFAHREN";
                case 7:
                    return "Alarm 7 - DOOR OPEN BEIM REFERENZFAHREN";
                case 8:
                    return "Alarm 8 - REF FEHLER MIT SCHALTER"; //früher Alarm 8 Cycle
                case 9:
                    return "Alarm 9 - REF FEHLER ENDSCHALTER NICHT GEFUNDEN"; //früher Alarm 9	Macro trigger failure
                default:
                    return "Unbekannter Alarm";
            } 
        }
    }
}
