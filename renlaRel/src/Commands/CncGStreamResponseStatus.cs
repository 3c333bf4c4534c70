using System.IO.Ports;
using renlaRel;

namespace renlaRel.Commands
{
    /// <summary>
    /// Enthält mögliche zustände des CNC
    /// </summary>
    public enum CncGStreamResponseStatus
    {
        /// <summary>
        /// Ergebnis passt nicht.
        /// </summary>
        None = 1100,

        /// <summary>
        /// Okay, Ergebnis ist ok.
        /// </summary>
        Ok = 1,

        /// <summary>
        /// Ausgang nach Fehler; error:N wird als 100 + N gespeichert, so dass error:5 den Code 105
        /// und damit konstanten.fehler[5] ergibt.
        /// </summary>
        Error = 100,
        /// <summary>
        /// Alarm has the same number as CncMachineStatus.Alarm.
        /// </summary>
        Alarm = 600
    }
}
