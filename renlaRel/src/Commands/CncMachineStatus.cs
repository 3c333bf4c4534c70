namespace renlaRel.Commands
{
    /// <summary>
    /// Ergebnisliste von möglichen
    /// Rückgabewert der ConsolenApp / CNC-Control
    /// </summary>
    public enum CncMachineStatus
    {
        /// <summary>
        /// Values are spaced in hundreds. None is 1100 here as well as in both response enums, so
        /// all three share that value.
        /// </summary>
        Idle = 100,
        Jog = 200,
        Run = 300,
        Stop = 400,
        Error = 500,
        Alarm = 600,
        Hold = 700,
        RefFahrt = 800,
        TimeOut = 900,
        Door = 1000,
        None = 1100,
        Sleep = 1200,
        Check = 1300
    }
}
