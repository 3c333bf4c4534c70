namespace renlaRel
{
    /// <summary>
    /// Inputs that drive the switch between operating modes.
    /// </summary>
    public enum Activity
    {
        ButtonClickRef,
        ButtonClickRefAbgeschlossen,
        ButtonClickStop,
        ButtonClickJog,
        ButtonClickNpSet,
        ButtonClickNpAnfahren,
        RunAbgeschlossen,
        ButtonClickEdit,
        ButtonClickHalt,
        ButtonClickContinue,
        ButtonClickStartNC,
        CheckGCodeNegativ,
        CheckGCodePositiv,
        JogMouseHover,
        FromStatusRun,
    }

    /// <summary>
    /// Operating modes of the panel; NONE comes last, after IDLE (8), so its value is 9.
    /// </summary>
    public enum Betriebsart
    {
        REF,
        EDIT,
        JOG,
        JOGRUN,
        RUN,
        STOP,
        HALT,
        CHECK,
        IDLE,
        NONE
    }

    /// <summary>
    /// Gibt an wie oder ob die Port Detection schließen
    /// oder wiederholen soll.
    /// </summary>
    public enum PortAuswahlResult
    {
        /// <summary>
        /// Gibt an, dass die Anwendung geschlossen werden soll.
        /// </summary>
        ApplicationClose,

        /// <summary>
        /// Gibt an, dass ausgehend von den Suchergebnissen,
        /// eine erneute Suche ausgeführt werden soll.
        /// </summary>
        AutoScanRepeat,

        /// <summary>
        /// Gibt an, dass COM-Port manuell angegeben werden soll.
        /// </summary>
        PortManualInput
    };

}
