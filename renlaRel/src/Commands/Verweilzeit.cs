namespace renlaRel.Commands
{
    /// <summary>
    /// Delay / Verweilzeit ausführen. Sendet G4 p<seconds> an den
    /// Grbl Controller.
    /// </summary>
    public class Verweilzeit : CommandBase
    {
        public Verweilzeit(int delay_msec)
        {
            // Zero or negative delays become 1 ms, so G4 always gets a positive value.
            delay_msec = (delay_msec <= 0) ? 1 : delay_msec;

            // G4 sendet ein Delay / Verweilzeit
            // P Seconds
            float s = delay_msec / 1000.0f;

            // The seconds are written with three decimals; for example, 1500 ms gives "G4P1.500",
            // and the timeout becomes 10000 + 1650 ms.
            Instruction = ConvertToByteArray(
                    string.Format("G4P{0:0.000}" + EnvironmentExt.NewLine, s));

            InfoText = string.Format("Verweilzeit mit {0:0.000} Sekunden.", s);

            // 2015-02-24 The Timeout will be set with Respect to the given delay.
            // Plus 10 Percent to give the machine the chance to feedback the
            // done delay. Otherwise it would be a Race just based on Timing.
            // The default timeout of CommandBase stays on top for the round trip and for motion
            // still queued before the dwell.
            TimeOut_ms += delay_msec * 1.1;
        }
    }
}
