namespace renlaRel.Commands
{
    /// <summary>
    /// Inkrementelles Bewegen mit Taste Y-. Überschneidet sich mit FeedUp1,FeedUp10,FeedDown1 und FeedDown10
    /// muss daher ein Attribut, dass den Realtime-Befehl betrifft, gesetzt werden
    /// Bewegung unten mit jog
    /// </summary>
    
    public class MoveDownY : CommandBase
{
	public MoveDownY(string schrittWeite, string jogFeed)
		{
			// The minus sign is put in front of the step, so a step that is already negative gives
			// a double minus.
			Instruction = CommandBase.ConvertToByteArray(string.Format("$J = G91 Y-{0} F{1}{2}", schrittWeite, jogFeed, EnvironmentExt.NewLine));
			InfoText = string.Format(">>> $J = G91 Y-{0} F{1}", schrittWeite, jogFeed);
            IsRealTime = true;
		}
}
}
