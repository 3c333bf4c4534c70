/*
 * Event data that bundles a command with an information text, a machine status and a status
 * number; the setters are private, so values are fixed at construction.
 */
using System;

namespace renlaRel.Commands
{
    public class SerialDataEventArgs : EventArgs
    {
        public CommandBase Befehl { get; private set; }
        public string InformationText { get; private set; }
        public CncMachineStatus Status { get; private set; }
        public int StatusNumber { get; private set; }
        /// <summary>
        /// Leaves all properties at their defaults.
        /// </summary>
        public SerialDataEventArgs() { }
        public SerialDataEventArgs(CommandBase befehl, string informationText, CncMachineStatus status, int number)
            : base()
        {
            Befehl = befehl;
            InformationText = informationText;
            Status = status;
            StatusNumber = number;
        }
    }
}
