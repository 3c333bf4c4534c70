/*
 * Streams a G-code program to the controller in chunks that fit its receive buffer. The
 * constructor splits the program into GLine rows and queues the first chunk in Instruction. Each
 * ParseReceivedData call matches the "ok", "error" or "alarm" replies, in order, to the lines
 * still waiting and keeps any partial reply for the next call. It then either stops at the first
 * failed line or queues the next chunk. CreateInstructions does the buffer accounting and sets the
 * completion flag and the timeout. The segment counter and the logger are static, so all streams
 * share them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using NLog;

namespace renlaRel.Commands
{
    public class GStream : CommandBase
    {
        /// <summary>
        /// 24 hours in milliseconds (86,400,000), also the lower bound for the dwell-based timeout.
        /// </summary>
        private const int DEFAULT_TIMEOUT_MS = 24 * 60 * 60 * 1000;  // 24 Stunden

        /// <summary>
        /// Byte budget for the controller buffer; lines are queued only while active plus new line
        /// lengths stay below it.
        /// </summary>
        public int FreeSpaceArduino { get; set; }

        public List<GLine> Lines { get; set; }

        public string InformationText { get; set; }
        
        public bool IsTesting { get; set; }

        public int ActiveLineNumber { get; set; }

        public int ErrorLineNumber { get; set; }

        /// <summary>
        /// Matches G, then 4, then P in that order and captures the first digit run after the P,
        /// read as seconds.
        /// </summary>
        private Regex _regx = new Regex("G.*?4.*?P.*?([0-9]+)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
   

        public GStream(string gcodes, int freeSpaceArduino)
		{
            TimeOut_ms = DEFAULT_TIMEOUT_MS;
            // ExtractLines is virtual and called from the constructor, so an override runs before
            // a subclass's own constructor body.
            Lines = ExtractLines(gcodes);
            FreeSpaceArduino = freeSpaceArduino;
            List<GLine> instructions = CreateInstructions();
			Instruction = ConvertToByteArray(GLine.GetString(instructions));
			InfoText = GLine.GetInfoString(instructions);
			MachineStatus = CncMachineStatus.Run;
            // A new stream is the test run; the real run that follows sets IsTesting to false.
            IsTesting = true;
        }

		/// <summary>
		/// Hides the static CommandBase.ParseResponseStatus inside this class and adds "alarm";
		/// "ok" wins when several keywords appear.
		/// </summary>
		public CncGStreamResponseStatus ParseResponseStatus(string value)
		{
			value = value.ToLower();
			if (value.Contains("ok"))
			{
				return CncGStreamResponseStatus.Ok;
			}
			else if (value.Contains("error"))
			{
				return CncGStreamResponseStatus.Error;
			}
			else if (value.Contains("alarm"))
			{
				return CncGStreamResponseStatus.Alarm;
			}
			return CncGStreamResponseStatus.None;
		}

		public static int ParseStatusNumber(CncGStreamResponseStatus status, string value)
		{
			int number = 0;
			// Only Error and Alarm take a number; "ok" rows give 0.
			if (status == CncGStreamResponseStatus.Alarm || status == CncGStreamResponseStatus.Error)
			{
				Regex regex = new Regex("(error|alarm):([0-9]+)", RegexOptions.IgnoreCase);
				MatchCollection matches = regex.Matches(value);
				if (matches.Count > 0)
				{
					Int32.TryParse(matches[0].Groups[2].Value, out number);
				}
			}
			return number;
		}

        /// <summary>
        /// Static, so batch numbers continue across all GStream instances; starts at 1.
        /// </summary>
        static private int _SegmentIdCounter = 1;
        static private NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        public override void ParseReceivedData()
        {
            List<GLine> instructions = GLine.GetActive(Lines);
            string receivedData = ConvertToString(ReceivedData);
            _log.Debug("Sende-Paket-Nr={0} => GStream ReceivedData: {1}", _SegmentIdCounter - 1, receivedData);
            // Splitting on the newline characters with RemoveEmptyEntries drops the empty pieces
            // between CR and LF.
            string[] values = receivedData.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            // The buffer is emptied and refilled below only with unfinished fragments, so consumed
            // replies are not parsed twice.
            ReceivedData.Clear();
            List<Tuple<CncGStreamResponseStatus, int>> statusses = new List<Tuple<CncGStreamResponseStatus, int>>();
            foreach (string value in values)
            {
                _log.Debug("'" + value + "' wird geparst.");
                CncGStreamResponseStatus status = ParseResponseStatus(value);
                if (status == CncGStreamResponseStatus.Ok || status == CncGStreamResponseStatus.Alarm || status == CncGStreamResponseStatus.Error)
                {
                    // The enum value is added to the parsed code, so error:20 is stored as
                    // (int)Error + 20 = 120.
                    int number = (int)status + ParseStatusNumber(status, value);
                    statusses.Add(new Tuple<CncGStreamResponseStatus, int>(status, number));
                }
                else if (!value.ToLower().Contains("grbl"))
                {
                    // A piece without a status keyword is kept as a partial reply:
                    // "ok\r\nok\r\nerr" yields two statuses and puts "err" back for later bytes to
                    // complete. Rows containing "grbl" are dropped.
                    _log.Debug("Unvollständiger Status in ReceivedData zurück schieben: {0}", value);
                    ReceivedData.AddRange(ConvertToByteArray(value));
                }
            }
            _log.Debug("GStream ReceivedData nach Parsing: {0}", ConvertToString(ReceivedData));
            _log.Debug(string.Format("{0} Status geparst.", statusses.Count));
            // The i-th status goes to the i-th active line in Lines order; surplus statuses are
            // only logged.
            for (int i = 0; i < statusses.Count; i++)
            {
                if (i < instructions.Count)
                {
                    _log.Debug("Zeile {0} mit Status {1} verarbeitet.", instructions[i].RowNumber, statusses[i].Item1);
                    // Clearing IsActive removes this line's bytes from the buffer count in the
                    // next CreateInstructions.
                    instructions[i].IsActive = false;
                    instructions[i].Status = statusses[i].Item1;
                    instructions[i].StatusNumer = statusses[i].Item2;
                }
                else
                {
                    _log.Debug("Status {0} geht verloren.", statusses[i].Item1);
                }
            }
            // The first failed line in Lines order decides the reported row and number.
            List<GLine> failedLines = GLine.GetFailed(Lines);
            if (failedLines.Count > 0)
            {
                ResponseStatus = CncResponseStatus.Error;
                StatusNumber = failedLines[0].StatusNumer;
                InformationText = string.Format("Fehler im G-Code in Zeile {0}", failedLines[0].RowNumber);
                ErrorLineNumber = failedLines[0].RowNumber;
                variablen.velrotro_Fehlercode2 = Convert.ToInt16(failedLines[0].StatusNumer);
                _log.Error("Fehler im G-Code in Zeile {0}: {1}|{2}", failedLines[0].RowNumber, failedLines[0].Status, failedLines[0].StatusNumer);
                IsReceivedDataComplete = true;
            }
            else
            {
                // Refilling the buffer also updates IsReceivedDataComplete, which is true only
                // once every line has been sent and acknowledged.
                List<GLine> nextInstructions = CreateInstructions();
                if (IsReceivedDataComplete)
                {
                    ResponseStatus = CncResponseStatus.Ok;
                }
                else
                {
                    // When no remaining line fits yet, the list is empty and Instruction becomes
                    // zero bytes.
                    Instruction = ConvertToByteArray(GLine.GetString(nextInstructions));
                    InfoText = GLine.GetInfoString(nextInstructions);
                }
            }
        }

		protected virtual List<GLine> ExtractLines(string gcodes)
		{
			List<GLine> lines = new List<GLine>();
			// Splits on "\n" (a CRLF row keeps its "\r" until Trim); empty rows are dropped below
			// but still count as rows, keeping RowNumber tied to the file row.
			string[] gcodeLines = gcodes.Split(EnvironmentExt.NewLine.ToCharArray());
			int rowNumber = 0;
			foreach (string gcode in gcodeLines)
			{
				rowNumber++;
				string line = gcode;
				// Kommentare entfernen
				int index = gcode.IndexOf(';');
				if (index == 0)
				{
					line = string.Empty; // Zeile ist ein Kommentar
				}
				else if (index > 0)
				{
					line = gcode.Substring(0, index);
				}
				line = line.Trim().Trim(Environment.NewLine.ToCharArray());
				// Unlike EEPromParameterParser, rows containing "$" are dropped, so setting
				// commands never enter the stream.
				if (!String.IsNullOrEmpty(line) && !line.Contains("$"))
				{
					lines.Add(new GLine(rowNumber, line));
				}
			}
			return lines;
		}

        private List<GLine> CreateInstructions()
        {
            List<GLine> active = GLine.GetActive(Lines);
            List<GLine> remaining = GLine.GetRemaining(Lines);
            List<GLine> instructions = new List<GLine>();
            // Set before the loop: nothing is left unsent and no sent line still waits for its
            // reply, so errors on the last lines are not missed.
            this.IsReceivedDataComplete = remaining.Count == 0 && active.Count == 0;
            int instSize = GLine.GetTotalLength(active);
            foreach (GLine line in remaining)
            {
                instSize += line.Length;
                // Strictly below the budget: with FreeSpaceArduino 128 and 100 bytes active,
                // "G1X10" (6 bytes with its ending) brings the sum to 106 and fits, while a sum
                // reaching 128 would not.
                if (instSize < this.FreeSpaceArduino)
                {
                    line.IsActive = true;
                    line.SegmentId = _SegmentIdCounter;
                    instructions.Add(line);
                    this.ActiveLineNumber = line.RowNumber;
                    var match = _regx.Matches(line.Text);
                    if (match.Count > 0)
                    {
                        double sec;
                        if (Double.TryParse(match[0].Groups[1].Value, out sec))
                        {
                            // Dwell plus one second of margin: "G4 P2" gives 2 * 1000 + 1000 =
                            // 3000 ms.
                            line.Verweilzeit_ms = sec * 1000 + 1000;
                            _log.Debug("G4 Befehl mit Zeitverzögerung={0} ms gefunden.", line.Verweilzeit_ms);
                        }
                    }
                    _log.Debug("{2}Zeile {0} - '{1}' hat Platz im Arduino-Buffer.", line.RowNumber, line.Text, (this.IsTesting ? "Test aktiv: " : ""));
                }
                else
                {
                    _log.Debug("Arduino-Buffer hat Limit erreicht: {0}", (instSize - line.Length));
                    // The counter moves on only when a line does not fit, so lines queued together
                    // share one SegmentId, and a call that fits everything leaves the counter
                    // unchanged.
                    if (_SegmentIdCounter > Int32.MaxValue)
                    {
                        _SegmentIdCounter = 1;
                    }
                    _SegmentIdCounter++;
                    // Stopping at the first line that does not fit keeps program order; later,
                    // shorter lines are not pulled ahead.
                    break;
                }
            }
            // The timeout covers the dwell of every line in the buffer, new and active, but never
            // drops below 24 hours.
            var verweilzeit_instructions_ms = instructions.Select(p => p.Verweilzeit_ms).Sum();
            var verweilzeit_active_ms = active.Select(p => p.Verweilzeit_ms).Sum();
            var verweilzeit_summe_ms = verweilzeit_instructions_ms + verweilzeit_active_ms;
            if (verweilzeit_summe_ms > DEFAULT_TIMEOUT_MS) {
                this.TimeOut_ms = verweilzeit_summe_ms;
                _log.Debug("TimeOut aus Summe der Verweilzeit auf {0} ms gesetzt.", verweilzeit_summe_ms);
            }
            else
            {
                this.TimeOut_ms = DEFAULT_TIMEOUT_MS;
                _log.Debug("Standard-TimeOut={0} ms gesetzt.", DEFAULT_TIMEOUT_MS);
            }
            return instructions;
        }
    }
}
