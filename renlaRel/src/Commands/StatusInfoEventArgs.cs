/*
 * Carries one position report: X, Y, Z, three reference switch flags, a CncMachineStatus and a
 * status number. All of these are set only through the constructor.
 */
using System;

namespace renlaRel.Commands {

    public class StatusInfoEventArgs : EventArgs {

        public double X { get; private set; }

        public double Y { get; private set; }

        public double Z { get; private set; }

        public Boolean XRefSwitch { get; private set; }

        public Boolean YRefSwitch { get; private set; }

        public Boolean ZRefSwitch { get; private set; }

        public CncMachineStatus Status { get; private set; }

        public int StatusNumber { get; private set; }

        /// <summary>
        /// Leaves every value at its default; Status is then 0, which matches no named
        /// CncMachineStatus value.
        /// </summary>
        public StatusInfoEventArgs()
            : base() { }

        /// <summary>
        /// statusNumber is optional and stays 0 when the caller omits it.
        /// </summary>
        public StatusInfoEventArgs(double x, double y, double z, 
                                   Boolean xRef, Boolean yRef, Boolean zRef, 
                                   CncMachineStatus status, int statusNumber = 0)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
            this.XRefSwitch = xRef;
            this.YRefSwitch = yRef;
            this.ZRefSwitch = zRef;
            this.Status = status;
            this.StatusNumber = statusNumber;
        }

    } // </ StatusInfoEventArgs >
} // </ namespace >
