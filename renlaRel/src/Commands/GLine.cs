/*
 * Represents one G-code row queued for streaming, with its source row number, its text and the
 * controller's reply. A line starts with Status None and has IsActive set while it is sent but
 * unanswered. Once a reply is assigned it counts as transferred with Ok, Error or Alarm. The
 * static helpers filter a list into active, remaining and failed lines, sum buffer lengths, and
 * build the text to send and the log output.
 */
using System.Collections.Generic;
using System.Text;
using System;
using System.IO;

namespace renlaRel.Commands
{
    public class GLine
    {
        public int RowNumber { get; set; }

        public string Text { get; set; }

        /// <summary>
        /// Counts the line ending, because the controller buffer holds it too; "G1X0" with its "\n"
        /// is 5.
        /// </summary>
        public int Length { get { return (Text + EnvironmentExt.NewLine).Length; } }

        public CncGStreamResponseStatus Status { get; set; }

        /// <summary>
        /// Combined code from the reply: the status enum value plus any number after "error:" or
        /// "alarm:".
        /// </summary>
        public int StatusNumer { get; set; }

        /// <summary>
        /// Batch number shared by all lines queued in the same fill of the controller buffer.
        /// </summary>
        public int SegmentId { get; set; }

        /// <summary>
        /// Expected dwell time; it stays 0 unless the line matches the G4-with-P pattern.
        /// </summary>
        public double Verweilzeit_ms { get; set; }

        /// <summary>
        /// Row 12 "G1X0" in batch 3 with Ok reads "12: G1X0: 3: Ok".
        /// </summary>
        public string LogText { get { return string.Format("{0}: {1}: {2}: {3}", RowNumber, Text, SegmentId, Status); } }

        public bool IsActive { get; set; }

        public bool IsTransfered { get { return (Status == CncGStreamResponseStatus.Ok || Status == CncGStreamResponseStatus.Error || Status == CncGStreamResponseStatus.Alarm); } }

        public GLine()
        {
            Status = CncGStreamResponseStatus.None;
        }

        public GLine(int rowNumber, string text)
            : this()
        {
            RowNumber = rowNumber;
            Text = text;
        }

        public static List<GLine> GetActive(List<GLine> lines)
        {
            List<GLine> active = new List<GLine>();
            foreach (GLine line in lines)
            {
                if (line.IsActive)
                {
                    active.Add(line);
                }
            }
            return active;
        }

        /// <summary>
        /// Remaining means not yet sent: neither waiting for a reply nor already answered.
        /// </summary>
        public static List<GLine> GetRemaining(List<GLine> lines)
        {
            List<GLine> remaining = new List<GLine>();
            foreach (GLine line in lines)
            {
                if (!line.IsActive && !line.IsTransfered)
                {
                    remaining.Add(line);
                }
            }
            return remaining;
        }

        public static List<GLine> GetFailed(List<GLine> lines)
        {
            List<GLine> failed = new List<GLine>();
            foreach (GLine line in lines)
            {
                if (line.Status == CncGStreamResponseStatus.Error || line.Status == CncGStreamResponseStatus.Alarm)
                {
                    failed.Add(line);
                }
            }
            return failed;
        }

        public static int GetTotalLength(List<GLine> lines)
        {
            int length = 0;
            foreach (GLine line in lines)
            {
                length += line.Length;
            }
            return length;
        }

        /// <summary>
        /// Every line gets its own line ending, so the result's length matches GetTotalLength.
        /// </summary>
        public static string GetString(List<GLine> lines)
        {
            StringBuilder sb = new StringBuilder();
            foreach (GLine line in lines)
            {
                sb.Append(line.Text + EnvironmentExt.NewLine);
            }
            return sb.ToString();
        }

        /// <summary>
        /// An empty list gives an empty string; otherwise the header shows the first line's batch
        /// number.
        /// </summary>
        public static string GetInfoString(List<GLine> lines)
        {
            StringBuilder sb = new StringBuilder();
            if (lines.Count > 0)
            {
                sb.Append(string.Format("Sende-Paket-Nr={0} =>", lines[0].SegmentId));
                foreach (GLine line in lines)
                {
                    sb.Append(line.RowNumber.ToString() + ": " + line.Text + Environment.NewLine);
                }
            }
            return sb.ToString();
        }

        public static void WriteToDisk(List<GLine> lines, string fileName)
        {
            // An existing file is overwritten.
            using (StreamWriter sw = new StreamWriter(fileName))
            {
                foreach (GLine line in lines)
                {
                    sw.WriteLine(line.LogText);
                }
            }
        }
    }
}
