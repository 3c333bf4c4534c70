namespace renlaRel.Commands
{
    /// <summary>
    /// Inkrementelles Bewegen mit Taste X+. Überschneidet sich mit FeedUp1,FeedUp10,FeedDown1 und FeedDown10
    /// muss daher ein Attribut, dass den Realtime-Befehl betrifft, gesetzt werden
    /// Bewegung nach rechts mit jog
    /// </summary>
    
    public class MoveRightX : CommandBase
{
	public MoveRightX(string schrittWeite, string jogFeed)
		{
			// Positive X jog; the step text is sent as given, so its sign decides the direction.
			Instruction = CommandBase.ConvertToByteArray(string.Format("$J = G91 X{0} F{1}{2}", schrittWeite, jogFeed, EnvironmentExt.NewLine));
			InfoText = string.Format(">>> $J = G91 X{0} F{1}", schrittWeite, jogFeed);
            IsRealTime = true;
		}
}
}
