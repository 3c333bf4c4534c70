/*
 * Requests the controller status with "?" and reads the reply text in ParseReceivedData. The parse
 * extracts the X, Y, Z position and the X/Y/Z pin flags, and it decides whether the reply is
 * complete. All six values are reset on each parse, so a reply without a field yields 0 or false
 * rather than the earlier reading.
 */
using System.Text.RegularExpressions;

namespace renlaRel.Commands
{
    public class DeviceStatus : CommandBase
    {
        public double X { get; private set; }
        public double Y { get; private set; }
        public double Z { get; private set; }

        public bool XRefSwitch { get; private set; }
        public bool YRefSwitch { get; private set; }
        public bool ZRefSwitch { get; private set; }

        public DeviceStatus()
        {
            Instruction = ConvertToByteArray("?" + EnvironmentExt.NewLine);
            InfoText = ">>> ?";
        }

        public override void ParseReceivedData()
        {
            base.ParseReceivedData();
            CustomCulture.SetCommaToPoint();
            // The pattern is unanchored and case-insensitive, so any field ending in "Pos:"
            // matches. For example, "MPos:1.000,-2.500,0.000|" gives X=1, Y=-2.5, Z=0, and only
            // the first match is used.
            var coordsRegEx = new Regex("Pos:([-\\.0-9]+),([-\\.0-9]+),([-\\.0-9]+)\\|", RegexOptions.IgnoreCase);
            var switchRegEx = new Regex("Pn:([X-Z]+)", RegexOptions.IgnoreCase);
            var response = ConvertToString(ReceivedData);
            var coordsMatches = coordsRegEx.Matches(response);
            X = Y = Z = 0;
            if (coordsMatches.Count > 0)
            {
                X = ParseValue(coordsMatches[0].Groups[1].Value);
                Y = ParseValue(coordsMatches[0].Groups[2].Value);
                Z = ParseValue(coordsMatches[0].Groups[3].Value);
            }

            var switchMatches = switchRegEx.Matches(response);
            // For example, "Pn:XZ" sets XRefSwitch and ZRefSwitch and leaves YRefSwitch false.
            XRefSwitch = YRefSwitch = ZRefSwitch = false;
            if (switchMatches.Count > 0)
            {
                XRefSwitch = switchMatches[0].Groups[1].Value.ToUpper().Contains("X");
                YRefSwitch = switchMatches[0].Groups[1].Value.ToUpper().Contains("Y");
                ZRefSwitch = switchMatches[0].Groups[1].Value.ToUpper().Contains("Z");
            }

            // In these states, the reply counts as complete only once a ">" is present. Other
            // states leave the flag as it was before this check.
            if (MachineStatus == CncMachineStatus.Run ||
                MachineStatus == CncMachineStatus.Idle ||
                MachineStatus == CncMachineStatus.Hold)
            {
                IsReceivedDataComplete = response.Contains(">");
            }

            // A reply containing "[MSG:" is complete whatever the machine state.
            if (response.Contains("[MSG:"))
            {
                IsReceivedDataComplete = true;
            }
        }

        /// <summary>
        /// Returns 0 for text the pattern admits but TryParse rejects, such as "1.2.3". TryParse
        /// reads with the current culture.
        /// </summary>
        private double ParseValue(string value)
        {
            if (double.TryParse(value, out var result))
            {
                return result;
            }

            return 0;
        }
    }
}
