namespace renlaRel.Commands
{
    /// <summary>
    /// Inkrementelles Bewegen mit Taste Z+. Überschneidet sich mit FeedUp1,FeedUp10,FeedDown1 und FeedDown10
    /// muss daher ein Attribut, dass den Realtime-Befehl betrifft, gesetzt werden
    /// Bewegung nach oben mit jog
    /// </summary>
    public class MoveUpZ : CommandBase
{
	public MoveUpZ(string schrittWeite, string jogFeed)
		{
			// Positive Z jog in incremental mode; G91 applies only to this jog line.
			Instruction = CommandBase.ConvertToByteArray(string.Format("$J = G91 Z{0} F{1}{2}", schrittWeite, jogFeed, EnvironmentExt.NewLine));
			InfoText = string.Format(">>> $J = G91 Z{0} F{1}", schrittWeite, jogFeed);
            IsRealTime = true;
		}
}
}
