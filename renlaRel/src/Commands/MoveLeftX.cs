namespace renlaRel.Commands
{
    /// <summary>
    /// Inkrementelles Bewegen mit Taste X-. Überschneidet sich mit FeedUp1,FeedUp10,FeedDown1 und FeedDown10
    /// muss daher ein Attribut, dass den Realtime-Befehl betrifft, gesetzt werden
    /// Bewegung nach links mit jog
    /// </summary>

    public class MoveLeftX : CommandBase
{
	public MoveLeftX(string schrittWeite, string jogFeed)
		{
			// Negative X jog; a step given with its own sign ends up with two signs.
			Instruction = CommandBase.ConvertToByteArray(string.Format("$J = G91 X-{0} F{1}{2}", schrittWeite, jogFeed, EnvironmentExt.NewLine));
			InfoText = string.Format(">>> $J = G91 X-{0} F{1}", schrittWeite, jogFeed);
            IsRealTime = true;
		}
}
}
