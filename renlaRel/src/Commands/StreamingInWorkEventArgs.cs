/*
 * Reports the current CNC line number while streaming. The parameterless constructor leaves it at
 * 0, and handlers may change it afterwards.
 */
using System;

namespace renlaRel.Commands
{
    public class StreamingInWorkEventArgs : EventArgs
    {
        public StreamingInWorkEventArgs()
        {
        }

        public StreamingInWorkEventArgs(int cnc_Zeilen_Nummer)
        {
            Aktuelle_Cnc_Zeilen_Nummer = cnc_Zeilen_Nummer;
        }

        public int Aktuelle_Cnc_Zeilen_Nummer { get; set; }
    }
}
