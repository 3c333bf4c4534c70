/*
 * Event data for a serial port search: one class carries the port name reported when the search
 * finishes, the other a progress value together with a port name.
 */
using System;
using System.IO.Ports;

namespace renlaRel.Commands
{
    public class PortSearchFinishedEventArgs : EventArgs
    {
        public string PortName { get; private set; }
        /// <summary>
        /// Leaves PortName null.
        /// </summary>
        public PortSearchFinishedEventArgs() { }
        public PortSearchFinishedEventArgs(string portName)
            : base()
        {
            PortName = portName;
        }
    }
    public class PortSearchProgressEventArgs : EventArgs
    {
        public int ProgressValue { get; private set; }
        public string PortName { get; private set; }
        public PortSearchProgressEventArgs() { }
        public PortSearchProgressEventArgs(int progressValue, string portName)
            : base()
        {
            ProgressValue = progressValue;
            PortName = portName;
        }
    }
}
