namespace renlaRel.Commands
{
    /// <summary>
    /// Inkrementelles Bewegen mit Taste Y+. Überschneidet sich mit FeedUp1,FeedUp10,FeedDown1 und FeedDown10
    /// muss daher ein Attribut, dass den Realtime-Befehl betrifft, gesetzt werden
    /// Bewegung nach oben mit jog
    /// </summary>
	public class MoveUpY : CommandBase
	{
		public MoveUpY(string schrittWeite, string jogFeed)
		{
			// The spaces around the equals sign are sent as they are; step and feed are inserted
			// without checking or unit conversion.
			Instruction = CommandBase.ConvertToByteArray(string.Format("$J = G91 Y{0} F{1}{2}", schrittWeite, jogFeed, EnvironmentExt.NewLine));
			InfoText = string.Format(">>> $J = G91 Y{0} F{1}", schrittWeite, jogFeed);
            IsRealTime = true;
		}
	}
}
