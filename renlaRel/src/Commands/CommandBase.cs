/*
 * Base for every controller command. A subclass sets the Instruction bytes and InfoText in its
 * constructor, and ReceivedData holds the reply bytes. ParseReceivedData reads the reply as
 * lower-case ASCII text and derives MachineStatus, StatusNumber and ResponseStatus from keywords
 * in it. It marks the command complete once "ok" or "error" appears. Subclasses that override
 * parsing reuse the static parse and conversion helpers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace renlaRel.Commands
{
    public abstract class CommandBase
	{
		public byte[] Instruction { get; set; }
        public List<byte> ReceivedData { get; set; }
		public string InfoText { get; set; }    // erzeugt >>> G01 X-10
		public CncMachineStatus MachineStatus { get; set; }
		public CncResponseStatus ResponseStatus { get; set; } = CncResponseStatus.None;
		public int StatusNumber { get; set; }
		/// <summary>
		/// The base parser sets this true once the reply holds "ok" or "error"; overriding
		/// subclasses set it by their own rules.
		/// </summary>
		public bool IsReceivedDataComplete { get; set; }
        public bool IsRealTime { get; set; }
        public bool IsStreaming { get; set; }
        /// <summary>
        /// Reply timeout in milliseconds; the base constructor sets 10000 (10 s), and subclasses
        /// may change it.
        /// </summary>
        public double TimeOut_ms { get; set; }

        public CommandBase()
        {
            ReceivedData = new List<byte>();
            MachineStatus = CncMachineStatus.None;
            IsReceivedDataComplete = false;
            IsRealTime = false;
            TimeOut_ms = 10000;
        }

        public virtual void ParseReceivedData()
        {
            // "<Jog|WPos:100.000,0.000,0.000>ok"
            string receivedData = ConvertToString(ReceivedData).ToLower();
            MachineStatus = ParseMachineStatus(receivedData);
            // Combines the enum value with the code after the keyword: "alarm:3" gives (int)Alarm
            // + 3, and statuses that carry no number add 0.
            StatusNumber = (int)MachineStatus + ParseStatusNumber(MachineStatus, receivedData);
            // The combined number is also copied into variablen.velrotro_Fehlercode on every
            // parse.
            variablen.velrotro_Fehlercode = StatusNumber;
            ResponseStatus = ParseResponseStatus(receivedData);
            IsReceivedDataComplete = (ResponseStatus == CncResponseStatus.Ok || ResponseStatus == CncResponseStatus.Error);
        }

		public static CncResponseStatus ParseResponseStatus(string value)
		{
			value = value.ToLower();
			// Checked in this order, so text containing both "ok" and "error" counts as Ok.
			if (value.Contains("ok"))
				return CncResponseStatus.Ok;
			if (value.Contains("error"))
				return CncResponseStatus.Error;

			return CncResponseStatus.None;
		}

		/// <summary>
		/// The first keyword found in this order wins: "&lt;Jog|WPos:...&gt;ok" gives Jog, and text
		/// with both "idle" and "alarm" gives Idle. With no keyword the result is None.
		/// </summary>
		public static CncMachineStatus ParseMachineStatus(string value)
		{
			value = value.ToLower();
			if (value.Contains("idle"))
				return CncMachineStatus.Idle;
			if (value.Contains("jog"))
				return CncMachineStatus.Jog;
			if (value.Contains("run"))
				return CncMachineStatus.Run;
			if (value.Contains("stop"))
				return CncMachineStatus.Stop;
			if (value.Contains("error"))
				return CncMachineStatus.Error;
			if (value.Contains("alarm"))
				return CncMachineStatus.Alarm;
            if (value.Contains("hold"))
                return CncMachineStatus.Hold;
            if (value.Contains("reffahrt"))
                return CncMachineStatus.RefFahrt;
            if (value.Contains("timeout"))
                return CncMachineStatus.TimeOut;
            if (value.Contains("door"))
                return CncMachineStatus.Door;
            if (value.Contains("sleep"))
                return CncMachineStatus.Sleep;
            if (value.Contains("check"))
                return CncMachineStatus.Check;
            
            return CncMachineStatus.None;
		}

        public static int ParseStatusNumber(CncMachineStatus status, string value)
        {
            int number = 0;
            // Only Alarm, Hold and Door take a number; every other status, Error included, yields
            // 0.
            if (status == CncMachineStatus.Alarm || status == CncMachineStatus.Hold || status == CncMachineStatus.Door)
            {
                Regex regex = new Regex("(error|alarm|hold|door):([0-9]+)", RegexOptions.IgnoreCase);
                MatchCollection matches = regex.Matches(value);
                if (matches.Count > 0)
                {
                    // Takes the digits of the first keyword:number pair in the text, so "hold:1"
                    // gives 1; if TryParse fails, number is 0.
                    Int32.TryParse(matches[0].Groups[2].Value, out number);
                }
            }
            return number;
        }

        public static byte[] ConvertToByteArray(string value)
        {
            // ASCII encoding: characters outside 7-bit ASCII become "?" in both directions.
            return new ASCIIEncoding().GetBytes(value);
        }
        public static string ConvertToString(byte[] value)
        {
            return new ASCIIEncoding().GetString(value);
        }
        public static string ConvertToString(List<byte> value)
        {
            return ConvertToString(value.ToArray());
        }
    }

}
