namespace renlaRel.Commands
{
    /// <summary>
    /// Inkrementelles Bewegen mit Taste Z-. Überschneidet sich mit FeedUp1,FeedUp10,FeedDown1 und FeedDown10
    /// muss daher ein Attribut, dass den Realtime-Befehl betrifft, gesetzt werden
    /// Bewegung nach unten mit jog
    /// </summary>

    public class MoveDownZ : CommandBase
{
	public MoveDownZ(string schrittWeite, string jogFeed)
		{
			// Negative Z jog; the minus is added here and not in the caller's step value.
			Instruction = CommandBase.ConvertToByteArray(string.Format("$J = G91 Z-{0} F{1}{2}", schrittWeite, jogFeed, EnvironmentExt.NewLine));
			InfoText = string.Format(">>> $J = G91 Z-{0} F{1}", schrittWeite, jogFeed);
            IsRealTime = true;
        }
}
}
