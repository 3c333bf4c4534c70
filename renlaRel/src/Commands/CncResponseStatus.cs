namespace renlaRel.Commands
{
    /// <summary>
    /// Enthält mögliche zustände des CNC
    /// </summary>
    public enum CncResponseStatus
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
        /// Ausgang nach Fehler.
        /// </summary>
        Error = 600
    }
}
